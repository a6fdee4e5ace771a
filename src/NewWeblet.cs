/*
 * Dialog that gets the path of a weblet package, typed in or picked with Browse; WebletFile
 * returns the box's text as it stands, with no check that the file exists.
 */
using System;
using System.Windows.Forms;

namespace Obrefen.EIPDDK.WebServiceUis
{
    /// <summary>
    /// Asks for the weblet package to upload.
    /// </summary>
    public partial class NewWeblet : Form
    {
        public NewWeblet()
        {
            InitializeComponent();
        }

        public string WebletFile
        {
            get
            {
                return txtWebletFile.Text;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Select weblet package";
            // A cancelled file dialog leaves any typed path in place.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                txtWebletFile.Text = ofd.FileName;
            }
        }
    }
}
