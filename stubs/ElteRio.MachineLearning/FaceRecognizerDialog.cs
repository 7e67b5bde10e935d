// Stand-in: face recognition through the camera. There is no camera on this machine: the window
// says so and never recognizes a face.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ElteRio.MachineLearning.Face
{
    public delegate void FaceRecognized(int FaceId, string FaceName, Image FaceImage);

    public class FaceRecognizerDialog : Form
    {
        public FaceRecognizerDialog()
        {
            Text = "Face Recognition";
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "No camera found." });
        }

        public int VideoDeviceIndex { get; set; }
        public bool ContinueRecognizing { get; set; }

        public event FaceRecognized OnFaceRecognized
        {
            add { }
            remove { }
        }

        public void Train(List<int> _FaceIds, Dictionary<int, string> _FaceNames, List<Image> _Images)
        {
        }
    }
}
