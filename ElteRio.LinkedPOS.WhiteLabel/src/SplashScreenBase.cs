/*
 * Shows a borderless splash window, clipped to a shape with two rounded corners, that displays
 * startup messages and closes with a stored return code. The constructor builds the outline,
 * OnLoad fills in the title and version and subscribes UpdateProgressMessage to
 * CEvents.OnStartupMessage, and OnClosing removes that subscription. UpdateProgressMessage and
 * CloseSplashScreen both hand their work to CUtility.InvokeUIMethod and share m_SyncLocker and
 * m_IsClosing, so once closing has begun no later message is written to the label.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.WhiteLabel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace ElteRio.LinkedPOS.WhiteLabel
{
    public class SplashScreenBase : System.Windows.Forms.Form
    {
        protected enEdition m_Edition;
        protected enClientMode m_ClientMode;

        protected bool m_IsClosing;
        protected Thread m_LoadingThread;
        /// <summary>
        /// Static, so one lock is shared by every instance of this form and its subclasses.
        /// </summary>
        protected static object m_SyncLocker = new object();
        protected enReturnCode m_ReturnCode;
        protected bool m_MessageDisplayed = false;

        private IContainer components;
        private Panel pnlMain;
        private Label lblMessage;
        private System.Windows.Forms.Timer timerChangeColor;
        private Label lblVersion;

        public enReturnCode ReturnCode
        {
            get { return m_ReturnCode; }
        }

        public bool MessageDisplayed
        {
            get { return m_MessageDisplayed; }
        }

        public SplashScreenBase()
        {
            InitializeComponent();
            WL.Apply(this);
            // The field initializers for m_Corner and WindowShape run before this body, so both
            // are ready here. For a width of 500, the top-right arc's 75-pixel box starts at
            // x=426. Only the top-right and bottom-left corners get arcs; the other two corners
            // stay square.
            WindowShape.AddLine(0, 0, Width - m_Corner + 1, 0);
            WindowShape.AddArc(Width - m_Corner + 1, 0, m_Corner, m_Corner, 270.0f, 90.0f);
            WindowShape.AddLine(Width, m_Corner, Width, Height);
            WindowShape.AddLine(Width, Height, m_Corner, Height);
            WindowShape.AddArc(-1, Height - m_Corner, m_Corner, m_Corner, -270.0f, 90.0f);
            WindowShape.AddLine(0, Height - m_Corner, 0, 0);
            this.Region = new Region(WindowShape);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
            // The title shows only the name, the edition and Major.Minor, because the format
            // string has placeholders for just the first four arguments.
            this.Text = String.Format(
                                "{0} {1} v{2}.{3}",
                                WLConstants.POSName,
                                m_Edition.ToString(),
                                POSConstants.AppInfo.Major,
                                POSConstants.AppInfo.Minor,
                                POSConstants.AppInfo.Build,
                                POSConstants.AppInfo.Revision);
            lblVersion.Text = String.Format("v{0}.{1}.{2}", POSConstants.AppInfo.Major, POSConstants.AppInfo.Minor, POSConstants.AppInfo.Build);

            // OnClosing removes a new delegate with the same target and method, which matches and
            // removes this one.
            CEvents.OnStartupMessage += new StartupMessage(UpdateProgressMessage);

            this.BringToFront();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            if (DesignMode)
                return;
            try
            {
                CEvents.OnStartupMessage -= new StartupMessage(UpdateProgressMessage);
            }
            catch
            { 
            }
        }

        protected void timerChangeColor_Tick(object sender, EventArgs e)
        {
        }

        protected string m_LanguageISO = "EN";

        protected void UpdateProgressMessage(string _Message)
        {
            // Whitespace-only messages are ignored, so the label keeps its previous text.
            if (string.IsNullOrWhiteSpace(_Message))
                return;
            if (m_IsClosing)
                return;
            if (IsDisposed)
                return;
            var control = (Form)this;
            CUtility.InvokeUIMethod(control, () =>
            {
                try
                {
                    if (!control.IsDisposed && !lblMessage.IsDisposed)
                    {
                        lock (m_SyncLocker)
                        {
                            // CloseSplashScreen sets m_IsClosing under this same lock, so checking
                            // it again here stops a message from landing after closing began. This
                            // return leaves only the lambda.
                            if (m_IsClosing)
                                return;

                            if (!control.IsDisposed && !lblMessage.IsDisposed && !m_IsClosing)
                            {
                                lblMessage.Text = _Message;
                            }
                        }
                    }
                }
                catch
                {
                }
            });

        }

        protected void CloseSplashScreen(enReturnCode retrunCode)
        {
            // The code is stored before the disposed check, so ReturnCode reflects the request
            // even if the form is already gone.
            m_ReturnCode = retrunCode;
            if (IsDisposed)
                return;
            var control = (Form)this;

            CUtility.InvokeUIMethod(control, () =>
            {
                try
                {
                    if (!control.IsDisposed)
                    {
                        lock (m_SyncLocker)
                        {
                            if (!control.IsDisposed)
                            {
                                // The flag is set before Close so messages arriving during the
                                // close are dropped. DialogResult is OK for every return code;
                                // callers tell outcomes apart only through ReturnCode.
                                this.m_IsClosing = true;
                                control.DialogResult = DialogResult.OK;
                                control.Close();
                            }
                        }
                    }
                }
                catch
                {
                }
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lblVersion's text set here is replaced in OnLoad with the version values from
        /// POSConstants.AppInfo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnlMain = new Panel();
            this.lblMessage = new Label();
            this.timerChangeColor = new System.Windows.Forms.Timer(this.components);
            this.lblVersion = new Label();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImage = ElteRio.LinkedPOS.WhiteLabel.Properties.Resources.splash_screen;
            this.pnlMain.BackgroundImageLayout = ImageLayout.Zoom;
            this.pnlMain.Controls.Add(this.lblVersion);
            this.pnlMain.Controls.Add(this.lblMessage);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(500, 350);
            this.pnlMain.TabIndex = 3;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = Color.Transparent;
            this.lblMessage.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = Color.FromArgb(155, 80, 238);
            this.lblMessage.Location = new Point(186, 302);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(287, 38);
            this.lblMessage.TabIndex = 3;
            this.lblMessage.Text = "Loading...";
            // 
            // timerChangeColor
            // 
            this.timerChangeColor.Enabled = true;
            this.timerChangeColor.Tick += new EventHandler(this.timerChangeColor_Tick);
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = Color.Transparent;
            this.lblVersion.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = Color.FromArgb(155, 80, 238);
            this.lblVersion.Location = new Point(315, 244);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(57, 17);
            this.lblVersion.TabIndex = 7;
            this.lblVersion.Text = "v26.2.0.0";
            this.lblVersion.TextAlign = ContentAlignment.TopRight;
            // 
            // SplashScreenBase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(500, 350);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = WLConstants.SystemIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashScreenBase";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LINKEDPOS";
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Width and height in pixels of the box each corner arc is drawn in.
        /// </summary>
        private int m_Corner = 75;
        private GraphicsPath WindowShape = new GraphicsPath();
    }
}
