#region

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A picture with a toolbar to take it from the gallery (a file) or clear it. The webcam,
    /// scanner and download buttons need devices and services this machine lacks; they are shown
    /// as the window asks but stay disabled.
    /// </summary>
    public class ImageControl : UserControl
    {
        private readonly PictureBox m_Picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        private readonly ToolStrip m_Toolbar = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripButton m_Gallery = new ToolStripButton("...") { ToolTipText = "Gallery" };
        private readonly ToolStripButton m_Webcam = new ToolStripButton("Webcam") { Enabled = false };
        private readonly ToolStripButton m_Scan = new ToolStripButton("Scan") { Enabled = false };
        private readonly ToolStripButton m_Download = new ToolStripButton("Download") { Enabled = false };
        private readonly ToolStripButton m_Clear = new ToolStripButton("X") { ToolTipText = "Clear" };
        private byte[] m_ImageData;

        public ImageControl()
        {
            m_Toolbar.Items.AddRange(new ToolStripItem[] { m_Gallery, m_Webcam, m_Scan, m_Download, m_Clear });
            Controls.Add(m_Picture);
            Controls.Add(m_Toolbar);
            m_Gallery.Click += (s, e) => PickFromGallery();
            m_Clear.Click += (s, e) => { _ImageData = null; _ImagePath = null; };
        }

        /// <summary>
        /// The picture's file contents, or null.
        /// </summary>
        public byte[] _ImageData
        {
            get => m_ImageData;
            set
            {
                m_ImageData = value;
                m_Picture.Image = ((value != null) && (value.Length > 0)) ? Image.FromStream(new MemoryStream(value)) : null;
            }
        }

        /// <summary>
        /// The file the picture came from.
        /// </summary>
        public string _ImagePath { get; set; }

        public bool _HasImage
        {
            get => m_ImageData != null;
            set
            {
                if (!value)
                {
                    _ImageData = null;
                }
            }
        }

        public Size _PhotographFrameSize { get; set; }

        public bool _ShowToolbar { get => m_Toolbar.Visible; set => m_Toolbar.Visible = value; }
        public bool _ShowGallaryButton { get => m_Gallery.Visible; set => m_Gallery.Visible = value; }
        public bool _ShowWebcamButton { get => m_Webcam.Visible; set => m_Webcam.Visible = value; }
        public bool _ShowScanButton { get => m_Scan.Visible; set => m_Scan.Visible = value; }
        public bool _ShowDownloadButton { get => m_Download.Visible; set => m_Download.Visible = value; }
        public bool _EnableGallaryButton { get => m_Gallery.Enabled; set => m_Gallery.Enabled = value; }
        public bool _EnableWebcamButton { get; set; }
        public bool _EnableScanButton { get; set; }
        public bool _EnableDownloadButton { get; set; }

        private void PickFromGallery()
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
            {
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    _ImageData = File.ReadAllBytes(dlg.FileName);
                    _ImagePath = dlg.FileName;
                }
            }
        }
    }
}
