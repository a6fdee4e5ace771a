/*
 * A user control that collects a device address, user name, password, an https choice and three
 * certificate-trust choices, and shows a read-only service URL. It keeps no connection of its own:
 * the Connect button only raises OnConnect, and the handler reads the values through the
 * properties and can write the URL back through ConnectionURL.
 */
using System;
using System.Windows.Forms;

namespace UIControls
{
    /// <summary>
    /// The device's address, the user and password, and how far its https certificate is trusted;
    /// Connect raises OnConnect.
    /// </summary>
    public partial class DeviceConnection : UserControl
    {
        /// <summary>
        /// Raised with this control as sender and the button's click arguments.
        /// </summary>
        public event EventHandler OnConnect;

        /// <summary>
        /// Requested visibility of each optional part, kept apart from the controls' Visible
        /// property, which reads false while the control is not on screen; all start true, as in
        /// the designer.
        /// </summary>
        private bool bShowDeviceTrust = true;
        private bool bShowPassword = true;
        private bool bShowUserName = true;

        public DeviceConnection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read-only: the address is set only by typing in the box.
        /// </summary>
        public string Server
        {
            get
            {
                return txtServer.Text;
            }
        }

        public string User
        {
            get
            {
                return txtUser.Text;
            }
            set
            {
                txtUser.Text = value;
            }
        }

        public string Password
        {
            get
            {
                return txtPassword.Text;
            }
            set
            {
                txtPassword.Text = value;
            }
        }

        public bool SecureSocketLayer
        {
            get
            {
                return chkSecureSocketLayer.Checked;
            }
            set
            {
                chkSecureSocketLayer.Checked = value;
            }
        }

        public bool TrustAuthentication
        {
            get
            {
                return chkTrustAuthentication.Checked;
            }
            set
            {
                chkTrustAuthentication.Checked = value;
            }
        }

        public bool TrustName
        {
            get
            {
                return chkTrustName.Checked;
            }
            set
            {
                chkTrustName.Checked = value;
            }
        }

        public bool TrustExpired
        {
            get
            {
                return chkTrustExpired.Checked;
            }
            set
            {
                chkTrustExpired.Checked = value;
            }
        }

        /// <summary>
        /// Hiding the group keeps the three trust boxes' checked states, so their properties still
        /// return them.
        /// </summary>
        public bool ShowDeviceTrust
        {
            get
            {
                return bShowDeviceTrust;
            }
            set
            {
                bShowDeviceTrust = value;
                grpDeviceTrust.Visible = value;
            }
        }

        /// <summary>
        /// Hides the label and box together; the text stays and Password still returns it.
        /// </summary>
        public bool ShowPassword
        {
            get
            {
                return bShowPassword;
            }
            set
            {
                bShowPassword = value;
                lblPassword.Visible = value;
                txtPassword.Visible = value;
            }
        }

        public bool ShowUserName
        {
            get
            {
                return bShowUserName;
            }
            set
            {
                bShowUserName = value;
                lblUser.Visible = value;
                txtUser.Visible = value;
            }
        }

        /// <summary>
        /// The box is read-only to the user, so this setter is how its text changes.
        /// </summary>
        public string ConnectionURL
        {
            get
            {
                return txtConnectionURL.Text;
            }
            set
            {
                txtConnectionURL.Text = value;
            }
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // With no subscribers the event is null, and the click does nothing.
            if (OnConnect != null)
            {
                OnConnect(this, e);
            }
        }
    }
}
