using System.Windows.Forms;

namespace iGrabber
{
    /// <summary>
    /// Shows album art at full size when the art on either tab is clicked.
    /// </summary>
    public partial class frmDialog : Form
    {
        public frmDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the art file that the main window has just written, so each call shows the newest
        /// image.
        /// </summary>
        /// <param name="path">The art file to show.</param>
        public void DisplayArt(string path)
        {
            pctArt.Load(path);
        }
    }
}
