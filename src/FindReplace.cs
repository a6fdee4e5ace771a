using System;
using System.Windows.Forms;

namespace Obrefen.EIPDDK.WebServiceUis
{
    /// <summary>
    /// Asks what to find in the URLs of registrations and what to put in its place.
    /// </summary>
    public partial class FindReplace : Form
    {
        public FindReplace()
        {
            InitializeComponent();
        }

        public string Find
        {
            get
            {
                return txtFind.Text;
            }
            set
            {
                txtFind.Text = value;
            }
        }

        public string Replace
        {
            get
            {
                return txtReplace.Text;
            }
        }

        public string ReplaceInUrls(string Url, string FindText, string ReplaceText)
        {
            if (Url == null || FindText == "")
            {
                return Url;
            }
            return Url.Replace(FindText, ReplaceText);
        }
    }
}
