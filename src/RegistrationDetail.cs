/*
 * Dialog that shows one registration's fields and switches between creating, updating and viewing
 * it. CurrentRegistration applies the mode by making controls read-only, enabled or hidden. The
 * field properties read and write the controls directly, so they return whatever the user has
 * typed. The Provides list is kept in an ArrayList and drawn into the list box each time the form
 * becomes visible and after a Load. Load and Save only pick a path and raise an event; the reading
 * and writing of the file happen in whatever handler is attached.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Obrefen.EIPDDK.WebServiceUis
{
    /// <summary>
    /// One registration, to create, update or view; Load and Save hand the path of an .xml file
    /// to ReadRegistrationFile and WriteRegistrationFile.
    /// </summary>
    public partial class RegistrationDetail : Form
    {
        public enum REGISTRATION
        {
            CREATE_REGISTRATION,
            UPDATE_REGISTRATION,
            VIEW_REGISTRATION
        }

        public event StringEvent ReadRegistrationFile;
        public event StringEvent WriteRegistrationFile;

        /// <summary>
        /// Only the field gets this default; control states follow the mode only once
        /// CurrentRegistration is assigned.
        /// </summary>
        private REGISTRATION eCurrentRegistration = REGISTRATION.VIEW_REGISTRATION;
        /// <summary>
        /// ShowProvides casts each element to RegistrationClientProvides, so any other type here
        /// throws InvalidCastException when the list is drawn.
        /// </summary>
        private ArrayList alProvides = new ArrayList();

        public RegistrationDetail()
        {
            InitializeComponent();
        }

        public REGISTRATION CurrentRegistration
        {
            get
            {
                return eCurrentRegistration;
            }
            set
            {
                eCurrentRegistration = value;
                // Editing is true for both create and update; only view locks the fields.
                bool Editing = (value != REGISTRATION.VIEW_REGISTRATION);
                // The name identifies the registration on the device, so only a new one takes it.
                txtRegistrationName.ReadOnly = (value != REGISTRATION.CREATE_REGISTRATION);
                // The checksum box is left out because the designer makes it read-only in every
                // mode; chkIsNative is likewise disabled there and never enabled here.
                foreach (TextBox Field in new TextBox[] { txtDescription, txtDescriptionUrl, txtVendorName,
                    txtToolsIconUrl, txtSmallIconUrl, txtUrl, txtBrowserType })
                {
                    Field.ReadOnly = !Editing;
                }
                chkIsDisabled.Enabled = Editing;
                btnLoad.Enabled = Editing;
                btnOK.Visible = Editing;
                // The button keeps DialogResult.Cancel, so in view mode the form always closes
                // with Cancel.
                btnCancel.Text = Editing ? "Cancel" : "Close";
            }
        }

        /// <summary>
        /// This and the properties below hold no copy of their values: each getter returns the
        /// control's current contents, including user edits.
        /// </summary>
        public string RegistrationName
        {
            get
            {
                return txtRegistrationName.Text;
            }
            set
            {
                txtRegistrationName.Text = value;
            }
        }

        public string Description
        {
            get
            {
                return txtDescription.Text;
            }
            set
            {
                txtDescription.Text = value;
            }
        }

        public string DescriptionUrl
        {
            get
            {
                return txtDescriptionUrl.Text;
            }
            set
            {
                txtDescriptionUrl.Text = value;
            }
        }

        public string VendorName
        {
            get
            {
                return txtVendorName.Text;
            }
            set
            {
                txtVendorName.Text = value;
            }
        }

        public string ToolsIconUrl
        {
            get
            {
                return txtToolsIconUrl.Text;
            }
            set
            {
                txtToolsIconUrl.Text = value;
            }
        }

        public string SmallIconUrl
        {
            get
            {
                return txtSmallIconUrl.Text;
            }
            set
            {
                txtSmallIconUrl.Text = value;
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

        public string CheckSum
        {
            get
            {
                return txtCheckSum.Text;
            }
            set
            {
                txtCheckSum.Text = value;
            }
        }

        public bool IsDisabled
        {
            get
            {
                return chkIsDisabled.Checked;
            }
            set
            {
                chkIsDisabled.Checked = value;
            }
        }

        public bool IsNative
        {
            get
            {
                return chkIsNative.Checked;
            }
            set
            {
                chkIsNative.Checked = value;
            }
        }

        /// <summary>
        /// The RegistrationClientProvides of the registration; the list shows them when the form
        /// opens.
        /// </summary>
        public ArrayList Provides
        {
            // Returns the live list, so callers can add items; changes appear the next time
            // ShowProvides runs.
            get
            {
                return alProvides;
            }
        }

        /// <summary>
        /// Rebuilds the list box from scratch, e.g. entries (true, "Mail") and (false, "Print")
        /// show as "Mail (must provide)" and "Print".
        /// </summary>
        private void ShowProvides()
        {
            lstProvides.Items.Clear();
            foreach (RegistrationClientProvides Provided in alProvides)
            {
                lstProvides.Items.Add(Provided.Type + (Provided.MustProvide ? " (must provide)" : ""));
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // VisibleChanged also fires on hiding, so the list is refreshed only when the form
            // appears.
            if (Visible)
            {
                ShowProvides();
            }
            base.OnVisibleChanged(e);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Saved Settings File|*.xml|All Files|*.*";
            // With no handler attached, the dialog still opens but the chosen file is ignored.
            if (ofd.ShowDialog() == DialogResult.OK && ReadRegistrationFile != null)
            {
                ReadRegistrationFile(ofd.FileName);
                // The handler may have replaced the Provides entries, so the list box is redrawn;
                // text fields update through their property setters.
                ShowProvides();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Saved Settings File|*.xml|All Files|*.*";
            // Appends .xml when the user types a name without an extension.
            sfd.DefaultExt = "xml";
            if (sfd.ShowDialog() == DialogResult.OK && WriteRegistrationFile != null)
            {
                // Save is never disabled, so this runs in view mode too.
                WriteRegistrationFile(sfd.FileName);
            }
        }
    }
}
