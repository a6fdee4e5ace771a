/*
 * Shows one weblet in a dialog whose properties read and write their controls directly, so values
 * set before the dialog opens are displayed and values read after it closes are whatever the
 * controls hold. Editing switches modes by toggling read-only on the description, vendor and
 * browser type boxes, enabling the check box, showing OK and naming the other button Cancel or
 * Close. Name, checksum, tools icon, small icon and URL stay read-only in both modes.
 */
using System;
using System.Windows.Forms;

namespace Obrefen.EIPDDK.WebServiceUis
{
    /// <summary>
    /// One weblet: read-only, or with Editing its description, vendor, enabled state and browser
    /// type can be changed.
    /// </summary>
    public partial class ViewWeblet : Form
    {
        private bool bEditing = false;

        public ViewWeblet()
        {
            InitializeComponent();
            // The designer leaves those three boxes writable and the check box enabled, so this
            // call puts a new dialog into view mode. Callers set Editing to true afterwards to
            // allow changes.
            Editing = false;
        }

        public bool Editing
        {
            get
            {
                return bEditing;
            }
            set
            {
                bEditing = value;
                txtWebletDescription.ReadOnly = !value;
                txtWebletVendor.ReadOnly = !value;
                txtBrowserType.ReadOnly = !value;
                chkWebletEnabled.Enabled = value;
                // With OK hidden, only the Close button is left, and its DialogResult is Cancel,
                // so a dialog used for viewing closes with Cancel.
                btnOK.Visible = value;
                btnCancel.Text = value ? "Cancel" : "Close";
            }
        }

        public string WebletName
        {
            get
            {
                return txtWebletName.Text;
            }
            set
            {
                txtWebletName.Text = value;
            }
        }

        public string WebletChecksum
        {
            get
            {
                return txtWebletChecksum.Text;
            }
            set
            {
                txtWebletChecksum.Text = value;
            }
        }

        public string WebletDescription
        {
            get
            {
                return txtWebletDescription.Text;
            }
            set
            {
                txtWebletDescription.Text = value;
            }
        }

        public string WebletVendor
        {
            get
            {
                return txtWebletVendor.Text;
            }
            set
            {
                txtWebletVendor.Text = value;
            }
        }

        public string Tools
        {
            get
            {
                return txtTools.Text;
            }
            set
            {
                txtTools.Text = value;
            }
        }

        public string SmallIcon
        {
            get
            {
                return txtSmallIcon.Text;
            }
            set
            {
                txtSmallIcon.Text = value;
            }
        }

        public string Url
        {
            get
            {
                return txtUrl.Text;
            }
            set
            {
                txtUrl.Text = value;
            }
        }

        public string BrowserType
        {
            get
            {
                return txtBrowserType.Text;
            }
            set
            {
                txtBrowserType.Text = value;
            }
        }

        public bool WebletEnabled
        {
            get
            {
                return chkWebletEnabled.Checked;
            }
            // Setting this works in either mode; view mode only stops the user from toggling the
            // box.
            set
            {
                chkWebletEnabled.Checked = value;
            }
        }
    }
}
