/*
 * Runs a Windows Forms client that connects to a device's registration web service and lists,
 * views, creates, updates and deletes its registrations and weblets. Nothing works until a connect
 * succeeds: the constructor disables the action buttons and the list, and the connect handler
 * copies server, SSL flag and credentials into the shared RegistrationProxy, connects, reads the
 * interface version and loads the list. Every later action goes through that same proxy and, once
 * it changes data, reloads the list with GetRegistrationList. Single failures are shown at once,
 * while batch operations collect each item's error into one viewer shown at the end. One
 * RegistrationDetail form is reused for create, view and update, and its file load and save events
 * are handled here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;

using Obrefen.EIPDDK.WebServiceUis;

namespace Obrefen.EIP.Registration
{
	public partial class RegistrationUI : System.Windows.Forms.Form
	{
		/// <summary>
		/// One proxy serves every call in the form; its connection settings are overwritten on each
		/// connect, so all later calls use the most recent server and credentials.
		/// </summary>
		private RegistrationServiceHelper RegistrationProxy = new RegistrationServiceHelper();
        /// <summary>
        /// One detail dialog is reused for create, view and update, so each entry path sets
        /// CurrentRegistration and fills or overwrites the fields before showing it; values from a
        /// previous use stay in it otherwise.
        /// </summary>
        private RegistrationDetail regDetailForm = new RegistrationDetail();
        private NewWeblet BrowseForWeblet = new NewWeblet();
        /// <summary>
        /// Collects errors from batch deletes and batch registrations; each batch clears it first
        /// so only that batch's errors are shown.
        /// </summary>
        private MultipleEipExceptionDisplay meedViewer = new MultipleEipExceptionDisplay();
        /// <summary>
        /// Stays empty unless the assembly carries a file version attribute; it is also written
        /// into saved registration files.
        /// </summary>
        private String ClientVersion = "";


		public RegistrationUI()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Taken after InitializeComponent, so the window cannot be resized smaller than its
            // designed size.
            this.MinimumSize = this.Size;
            // Shows "0.0.0" until a connection reports a real interface version.
            lblWebserviceVersion.Text = "Webservice Version: " + BuildWebserviceVersion(null);
            // The connection control raises OnConnect rather than exposing a button here, so
            // connecting is wired up in code and not in the designer.
            ClientConnection.OnConnect += new EventHandler(this.ConnectButton_Click);
            // The detail dialog asks this form to load or save a registration file, because
            // reading and writing goes through RegistrationProxy, which lives here.
            regDetailForm.ReadRegistrationFile += new StringEvent(ReadRegistrationFromFile);
            regDetailForm.WriteRegistrationFile += new StringEvent(WriteRegistrationToFile);
            // Keeps every service action unavailable until ConnectButton_Click has connected
            // successfully.
            DisableUiItems();
		}

        private void ClearList()
        {
            rlRegistrations.ClearList();
        }

        /// <summary>
        /// Reads the file version of the running assembly for the status label; without the
        /// attribute the label shows "Client Version: " followed by nothing.
        /// </summary>
        private void RegistrationUI_Load(object sender, EventArgs e)
        {
            Assembly currentAssembly = Assembly.GetExecutingAssembly();
            AssemblyFileVersionAttribute fileVersion =
                (AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(
                currentAssembly, typeof(AssemblyFileVersionAttribute));

            if (null != fileVersion)
            {
                ClientVersion = fileVersion.Version;
            }
            lblClientVersion.Text = "Client Version: " + ClientVersion;
        }

        /// <summary>
        /// Resets the form to its disconnected state first, so a failed connect leaves the actions
        /// disabled and the version back at "0.0.0" instead of showing the previous server's data.
        /// </summary>
        private void ConnectButton_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DisableUiItems();
            lblWebserviceVersion.Text = "Webservice Version: " + BuildWebserviceVersion(null);

            // ServicePointManager holds this callback for the whole process, so it decides
            // certificate acceptance for every later HTTPS request, not only this one.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(SSLCheck);
            RegistrationProxy.Device = ClientConnection.Server;
            RegistrationProxy.Secured = ClientConnection.SecureSocketLayer;
            RegistrationProxy.User = ClientConnection.User;
            RegistrationProxy.Password = ClientConnection.Password;
            this.rlRegistrations.ClearList();
            try
            {
                // If Connect or GetInterfaceVersion throws, EnableUiItems and the list load are
                // skipped and the UI stays disabled.
                RegistrationProxy.Connect();
                // The URL is only known once the proxy has connected, so it is copied back to the
                // connection control afterwards.
                ClientConnection.ConnectionURL = RegistrationProxy.Url;
                InterfaceVersion version = RegistrationProxy.GetInterfaceVersion();
                lblWebserviceVersion.Text = "Webservice Version: " + BuildWebserviceVersion(version);
                EnableUiItems();
                GetRegistrationList();
            }
            catch (Exception ex)
            {
                ShowException(ex, "Connecting to device");
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Turns on the list and all four action buttons together; DisableUiItems turns off the
        /// same set, so adding a control to one means adding it to the other.
        /// </summary>
        private void EnableUiItems()
        {
            rlRegistrations.Enabled = true;
            btnCreateNew.Enabled = true;
            btnListRegistrations.Enabled = true;
            btnNewWeblet.Enabled = true;
            btnRegisterMultiple.Enabled = true;
        }

        private void DisableUiItems()
        {
            rlRegistrations.Enabled = false;
            btnCreateNew.Enabled = false;
            btnListRegistrations.Enabled = false;
            btnNewWeblet.Enabled = false;
            btnRegisterMultiple.Enabled = false;
        }

        /// <summary>
        /// Formats an interface version as "major.minor.revision", for example 2, 1 and 5 give
        /// "2.1.5"; a null argument gives "0.0.0", which marks the disconnected state.
        /// </summary>
        private String BuildWebserviceVersion(InterfaceVersion InterfaceVersionItem)
        {
            String RetVal = "0.0.0";

            if (null != InterfaceVersionItem)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(InterfaceVersionItem.MajorVersion + ".");
                sb.Append(InterfaceVersionItem.MinorVersion + ".");
                sb.Append(InterfaceVersionItem.Revision);
                RetVal = sb.ToString();
            }

            return RetVal;
        }

        /// <summary>
        /// Decides whether to accept a server certificate: with no errors it accepts, and otherwise
        /// each error flag present is checked against the trust options in the connection control.
        /// </summary>
        private Boolean SSLCheck(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }

            // A chain error is rejected only when the user has not ticked trust for
            // authentication; with that option set, the chain error alone does not stop the
            // connection.
            if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateChainErrors) == SslPolicyErrors.RemoteCertificateChainErrors
                && !ClientConnection.TrustAuthentication)
            {
                return false;
            }
            // A host name mismatch is likewise rejected only when name trust is off.
            if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateNameMismatch) == SslPolicyErrors.RemoteCertificateNameMismatch
                && !ClientConnection.TrustName)
            {
                return false;
            }
            // A missing certificate is always rejected, whatever the trust options say.
            if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateNotAvailable) == SslPolicyErrors.RemoteCertificateNotAvailable)
            {
                return false;
            }

            // Reached only when every flag present was allowed by a trust option; for example
            // chain errors with TrustAuthentication on and no other flags end here and are
            // accepted.
            return true;
        }

        /// <summary>
        /// SOAP faults from the service are shown with their subcode and detail under the given
        /// caption; any other exception shows only its message, with the form's title as caption.
        /// </summary>
        private void ShowException(Exception Error, String Caption)
        {
            if (Error is EipSoapException)
            {
                EipException.Show(Error.Message, ((EipSoapException)Error).SubCode, ((EipSoapException)Error).Detail, Caption);
            }
            else
            {
                MessageBox.Show(Error.Message, this.Text);
            }
        }

        /// <summary>
        /// Reloads the list from the service; it may be called while a caller already shows the
        /// wait cursor, and in that case it leaves the cursor for the caller to reset.
        /// </summary>
        private void GetRegistrationList()
        {
            Boolean CursorSet = false;
            if (Cursor == Cursors.WaitCursor)
                CursorSet = true;
            else
                Cursor = Cursors.WaitCursor;

            // Cleared before the call, so on a failure the list stays empty rather than showing
            // stale rows.
            this.rlRegistrations.ClearList();
            try
            {
                ListRegistrationsResponseElement[] listData = RegistrationProxy.ListRegistrations();

                // A null array is turned into an exception so it reaches the same error display as
                // a failed service call.
                if (null == listData)
                    throw new Exception("Null registration list returned!");

                foreach (ListRegistrationsResponseElement lrre in listData)
                {
                    // Each row holds the name and the checksum as text; DeleteRegistration later
                    // reads them back as sub-item 0 and sub-item 1.
                    rlRegistrations.AddRegistration(lrre.name, lrre.checksum.ToString());
                }
            }
            catch (Exception ex)
            {
                ShowException(ex, "Calling ListRegistrations");
            }
            if (CursorSet == false)
                Cursor = Cursors.Default;
        }

        /// <summary>
        /// Deletes every selected row after a Yes/No confirmation, then reloads the list whether or
        /// not any delete failed.
        /// </summary>
        private void DeleteRegistration()
        {
            DialogResult response = MessageBox.Show("This will delete all selected items.  Continue?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (response == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                Boolean ExceptionShown = false;
                meedViewer.Clear();
                foreach (ListViewItem selected in this.rlRegistrations.SelectedItems)
                {
                    // The name is read before the try so it is known even if parsing the checksum
                    // throws.
                    String RegName = selected.SubItems[0].Text;
                    try
                    {
                        // The checksum shown in the list is sent with the delete; a value that
                        // does not parse as Int32 throws here and is handled like a service
                        // failure for that row.
                        Int32 CheckSum = Convert.ToInt32(selected.SubItems[1].Text);
                        RegistrationProxy.DeleteRegistration(RegName, CheckSum);
                    }
                    catch (Exception ex)
                    {
                        // With one selected row the error is shown at once; with several, errors
                        // are queued so the loop continues and all rows are attempted before one
                        // summary dialog.
                        if (this.rlRegistrations.SelectedItems.Count == 1)
                        {
                            ShowException(ex, "Calling DeleteRegistration");
                        }
                        else
                        {
                            ExceptionShown = true;
                            if (ex is EipSoapException)
                            {
                                meedViewer.Add(ex.Message, ((EipSoapException)ex).SubCode, ((EipSoapException)ex).Detail);
                            }
                            else
                            {
                                meedViewer.Add(ex.Message);
                            }
                        }
                    }
                }
                if (ExceptionShown) meedViewer.ShowDialog();
                // Reloads regardless of errors, so rows that were deleted disappear and failed
                // ones remain.
                GetRegistrationList();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Update works on exactly one selected row; zero or several selections show a message and
        /// return without calling the service.
        /// </summary>
        private void UpdateRegistration()
        {
            if (this.rlRegistrations.SelectedItemsCount != 1)
            {
                MessageBox.Show("Select only one item to update.", this.Text);
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            GetRegistrationResponse regData = null;
            String RegName = this.rlRegistrations.SelectedRegistrationName;
            try
            {
                // A failed fetch leaves regData null, so the later branches are skipped and only
                // the cursor is reset.
                regData = RegistrationProxy.GetRegistration(RegName);
            }
            catch (Exception ex)
            {
                ShowException(ex, "Calling GetRegistration");
            }
            if (null != regData)
            {
                // Weblets are edited in their own dialog; any other registration type uses the
                // shared detail dialog.
                if (regData.RegistrationType == "weblet")
                {
                    UpdateWeblet(regData);
                }
                else
                {
                    UpdateRegistration(regData);
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills the shared dialog in update mode and, on OK, sends its values with the checksum
        /// that the dialog holds.
        /// </summary>
        private void UpdateRegistration(GetRegistrationResponse regData)
        {
            regDetailForm.CurrentRegistration = RegistrationDetail.REGISTRATION.UPDATE_REGISTRATION;
            FillOutRegistrationDialog(regData, regDetailForm);
            if (regDetailForm.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {

                    RegistrationSettings Settings = new RegistrationSettings();
                    Settings.RegistrationItem.Name = regDetailForm.RegistrationName;
                    Settings.RegistrationItem.Description = regDetailForm.Description;
                    Settings.RegistrationItem.DescriptionUrl = regDetailForm.DescriptionUrl;
                    Settings.RegistrationItem.VendorName = regDetailForm.VendorName;
                    Settings.RegistrationItem.ToolsIconUrl = regDetailForm.ToolsIconUrl;
                    Settings.RegistrationItem.SmallIconUrl = regDetailForm.SmallIconUrl;
                    Settings.RegistrationItem.Url = regDetailForm.Url;
                    Settings.RegistrationItem.IsDisabled = regDetailForm.IsDisabled;
                    // IsDisabledSpecified must be set so the IsDisabled value is actually included
                    // in the request, even when it is false.
                    Settings.RegistrationItem.IsDisabledSpecified = true;
                    Settings.BrowserType = regDetailForm.BrowserType;
                    // Parsed before the Provides loop, so an unparsable checksum aborts the update
                    // before any request is built.
                    Int32 CheckSum = Int32.Parse(regDetailForm.CheckSum);

                    // The dialog's Provides list is converted entry by entry; Enum.Parse throws
                    // for a type string that is not an ApplicationType name, which aborts the
                    // whole update and shows the error.
                    Settings.RegistrationItem.Provides = new RegistrationProvides[regDetailForm.Provides.Count];
                    for (Int32 Pcount = 0; Pcount < regDetailForm.Provides.Count; Pcount++)
                    {
                        RegistrationClientProvides rcp = (RegistrationClientProvides)regDetailForm.Provides[Pcount];
                        RegistrationProvides Prov = new RegistrationProvides();
                        Prov.MustProvide = rcp.MustProvide;
                        Prov.Type = (ApplicationType)Enum.Parse(typeof(ApplicationType), rcp.Type);
                        Settings.RegistrationItem.Provides[Pcount] = Prov;
                    }

                    RegistrationProxy.UpdateRegistration(Settings, CheckSum);
                }
                catch (Exception ex)
                {
                    ShowException(ex, "Calling UpdateRegistration");
                }

                // Runs after both success and failure, so the list reflects what the service now
                // holds.
                GetRegistrationList();
            }
        }

        /// <summary>
        /// Editing uses a new ViewWeblet each time with Editing set to true; on OK only name,
        /// description, vendor, enabled state and browser type are sent.
        /// </summary>
        private void UpdateWeblet(GetRegistrationResponse regData)
        {
            ViewWeblet EditWeblet = new ViewWeblet();

            FillOutWebletDialog(regData, EditWeblet, true);
            if (EditWeblet.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    RegistrationSettings webletSettings = new RegistrationSettings();
                    Int32 CheckSum = Int32.Parse(EditWeblet.WebletChecksum);
                    webletSettings.RegistrationItem.Description = EditWeblet.WebletDescription;
                    webletSettings.RegistrationItem.VendorName = EditWeblet.WebletVendor;
                    webletSettings.RegistrationItem.Name = EditWeblet.WebletName;
                    // The dialog works in terms of enabled while the service stores disabled, so
                    // the value is inverted here and in FillOutWebletDialog.
                    webletSettings.RegistrationItem.IsDisabled = !EditWeblet.WebletEnabled;
                    webletSettings.RegistrationItem.IsDisabledSpecified = true;
                    webletSettings.BrowserType = EditWeblet.BrowserType;
                    RegistrationProxy.UpdateRegistration(webletSettings, CheckSum);
                }
                catch (Exception ex)
                {
                    ShowException(ex, "Calling UpdateRegistration");
                }

                GetRegistrationList();
            }
        }

        /// <summary>
        /// Opens the selected registration read-only: weblets in a fresh ViewWeblet with editing
        /// off, other types in the shared detail dialog in view mode.
        /// </summary>
        private void ViewRegistration()
        {
            this.Cursor = Cursors.WaitCursor;

            GetRegistrationResponse regData = null;
            String RegName = this.rlRegistrations.SelectedRegistrationName;
            try
            {
                regData = RegistrationProxy.GetRegistration(RegName);
            }
            catch (Exception ex)
            {
                ShowException(ex, "Calling GetRegistration");
            }

            if (null != regData)
            {
                if (regData.RegistrationType == "weblet")
                {
                    ViewWeblet WebletDetails = new ViewWeblet();
                    FillOutWebletDialog(regData, WebletDetails, false);
                    WebletDetails.ShowDialog();
                }
                else
                {
                    regDetailForm.CurrentRegistration = RegistrationDetail.REGISTRATION.VIEW_REGISTRATION;
                    FillOutRegistrationDialog(regData, regDetailForm);
                    regDetailForm.ShowDialog();
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies a fetched registration into the detail dialog, with the checksum as text so that
        /// a later update can parse it back.
        /// </summary>
        private void FillOutRegistrationDialog(GetRegistrationResponse regData, RegistrationDetail DetailForm)
        {
            DetailForm.RegistrationName = regData.entry.Name;
            DetailForm.DescriptionUrl = regData.entry.DescriptionUrl;
            DetailForm.Description = regData.entry.Description;
            DetailForm.VendorName = regData.entry.VendorName;
            DetailForm.ToolsIconUrl = regData.entry.ToolsIconUrl;
            DetailForm.SmallIconUrl = regData.entry.SmallIconUrl;
            DetailForm.BrowserType = regData.BrowserType;
            DetailForm.Url = regData.entry.Url;
            DetailForm.CheckSum = regData.checksum.ToString();
            regDetailForm.IsDisabled = regData.entry.IsDisabled;
            regDetailForm.IsNative = regData.entry.IsNative;
            // Cleared first because the dialog is reused; without this, types from an earlier
            // registration would accumulate.
            DetailForm.Provides.Clear();
            // A registration without a Provides array leaves the list empty instead of throwing.
            if (null != regData.entry.Provides)
            {
                foreach (RegistrationProvides prov in regData.entry.Provides)
                {
                    DetailForm.Provides.Add(new RegistrationClientProvides(prov.MustProvide, prov.Type.ToString()));
                }
            }
        }

        /// <summary>
        /// Copies a fetched weblet into a ViewWeblet; Editing decides whether the dialog is used
        /// for changes or only for viewing.
        /// </summary>
        private void FillOutWebletDialog(GetRegistrationResponse regData, ViewWeblet WebletDetails, Boolean Editing)
        {
            WebletDetails.WebletName = regData.entry.Name;
            WebletDetails.WebletChecksum = regData.checksum.ToString();
            WebletDetails.WebletDescription = regData.entry.Description;
            WebletDetails.WebletVendor = regData.entry.VendorName;
            WebletDetails.WebletEnabled = !regData.entry.IsDisabled;
            WebletDetails.Tools = regData.entry.ToolsIconUrl;
            WebletDetails.SmallIcon = regData.entry.SmallIconUrl;
            WebletDetails.Url = regData.entry.Url;
            WebletDetails.Editing = Editing;
            WebletDetails.BrowserType = regData.BrowserType;
        }

        /// <summary>
        /// Shows the shared dialog in create mode and, on OK, builds a PutRegistrationRequest from
        /// its fields and Provides list.
        /// </summary>
        private void CreateNewRegistration()
        {
            regDetailForm.CurrentRegistration = RegistrationDetail.REGISTRATION.CREATE_REGISTRATION;
            regDetailForm.ShowDialog(this);

            // The dialog's DialogResult is read after ShowDialog returns, so Cancel or closing the
            // dialog skips the request.
            if (regDetailForm.DialogResult.Equals(DialogResult.OK))
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    PutRegistrationRequest putRegistrationReq = new PutRegistrationRequest();
                    putRegistrationReq.entry = new Registration();
                    putRegistrationReq.entry.Name = regDetailForm.RegistrationName;
                    putRegistrationReq.entry.Description = regDetailForm.Description;
                    putRegistrationReq.entry.DescriptionUrl = regDetailForm.DescriptionUrl;
                    putRegistrationReq.entry.VendorName = regDetailForm.VendorName;
                    putRegistrationReq.entry.ToolsIconUrl = regDetailForm.ToolsIconUrl;
                    putRegistrationReq.entry.SmallIconUrl = regDetailForm.SmallIconUrl;
                    putRegistrationReq.entry.Url = regDetailForm.Url;
                    putRegistrationReq.entry.IsDisabled = regDetailForm.IsDisabled;
                    // Without this flag the IsDisabled value would not be part of the request.
                    putRegistrationReq.entry.IsDisabledSpecified = true;
                    putRegistrationReq.BrowserType = regDetailForm.BrowserType;

                    putRegistrationReq.entry.Provides = new RegistrationProvides[regDetailForm.Provides.Count];
                    for (Int32 Pcount = 0; Pcount < regDetailForm.Provides.Count; Pcount++)
                    {
                        RegistrationClientProvides rcp = (RegistrationClientProvides)regDetailForm.Provides[Pcount];
                        RegistrationProvides Prov = new RegistrationProvides();
                        Prov.MustProvide = rcp.MustProvide;
                        Prov.Type = (ApplicationType)Enum.Parse(typeof(ApplicationType), rcp.Type);
                        putRegistrationReq.entry.Provides[Pcount] = Prov;
                    }

                    RegistrationProxy.PutRegistration(putRegistrationReq);
                    // The list is reloaded only when PutRegistration succeeds, since these calls
                    // sit inside the try.
                    ClearList();
                    GetRegistrationList();
                }
                catch (Exception ex)
                {
                    ShowException(ex, "Calling PutRegistration");
                }

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the chosen weblet file into memory and uploads its bytes in one call; any failure
        /// opening, reading or sending is shown as a PutWebletRegistration error.
        /// </summary>
        private void CreateNewWeblet()
        {
            if (BrowseForWeblet.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    Byte[] fileBytes;
                    FileStream webletStream = new FileStream(BrowseForWeblet.WebletFile, FileMode.Open, FileAccess.Read);
                    fileBytes = new Byte[webletStream.Length];
                    // The buffer is sized from the stream length and filled with one Read call,
                    // and the length is cast to int for that call.
                    webletStream.Read(fileBytes, 0, (int)webletStream.Length);
                    webletStream.Close();
                    RegistrationProxy.PutWebletRegistration(fileBytes);
                }
                catch (Exception ex)
                {
                    ShowException(ex, "Calling PutWebletRegistration");
                }

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Registers several saved XML settings files in three passes: read all files into
        /// requests, optionally replace a placeholder server name in their URLs, then send each
        /// request.
        /// </summary>
        private void RegisterMultiple()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = true;
            ofd.Filter = "Saved Settings File|*.xml|All Files|*.*";
            ofd.Title = "Select XML settings File";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                Boolean ExceptionShown = false;
                meedViewer.Clear();
                List<PutRegistrationRequest> regSettings = new List<PutRegistrationRequest>();
                Boolean TempServerNames = false;
                // A file that cannot be read or converted shows its error at once and is skipped;
                // the remaining files still go through. For example, with three files of which one
                // fails, two requests go on to the send pass.
                foreach (String FileName in ofd.FileNames)
                {
                    try
                    {
                        PutRegistrationRequest putRegistrationReq = new PutRegistrationRequest();
                        putRegistrationReq.entry = new Registration();
                        RegistrationSettings RegSettings = new RegistrationSettings();
                        RegistrationProxy.ReadRegistrationFile(FileName, out RegSettings);

                        putRegistrationReq.entry.Description = RegSettings.RegistrationItem.Description;
                        putRegistrationReq.entry.DescriptionUrl = RegSettings.RegistrationItem.DescriptionUrl;
                        putRegistrationReq.entry.Name = RegSettings.RegistrationItem.Name;
                        putRegistrationReq.entry.SmallIconUrl = RegSettings.RegistrationItem.SmallIconUrl;
                        putRegistrationReq.entry.ToolsIconUrl = RegSettings.RegistrationItem.ToolsIconUrl;
                        putRegistrationReq.entry.Url = RegSettings.RegistrationItem.Url;
                        putRegistrationReq.entry.VendorName = RegSettings.RegistrationItem.VendorName;
                        // IsDisabled is not copied from the file, so these requests carry no
                        // disabled state.
                        putRegistrationReq.BrowserType = RegSettings.BrowserType;

                        // Every request gets one fixed entry, xeSERVICE with MustProvide true, in
                        // place of anything listed in the file.
                        ArrayList Provides = new ArrayList();
                        RegistrationProvides tmpProv = new RegistrationProvides();
                        tmpProv.Type = ApplicationType.xeSERVICE;
                        tmpProv.MustProvide = true;
                        Provides.Add(tmpProv);
                        putRegistrationReq.entry.Provides = (RegistrationProvides[])Provides.ToArray(typeof(RegistrationProvides));


                        // Flags that at least one URL still holds the placeholder text; a null Url
                        // throws here and that file is skipped like an unreadable one.
                        if (putRegistrationReq.entry.Url.Contains("YOUR_SERVER_NAME") && !TempServerNames)
                        {
                            TempServerNames = true;
                        }
                        regSettings.Add(putRegistrationReq);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, this.Text);
                    }
                }
                // The replace prompt appears once for the whole batch, and only when some URL held
                // the placeholder.
                if (TempServerNames && (DialogResult.Yes == MessageBox.Show("One or more of your registrations has a temporary server name.  Would you like to replace them?", this.Text, MessageBoxButtons.YesNo)))
                {
                    FindReplace FindRep = new FindReplace();
                    FindRep.Find = "YOUR_SERVER_NAME";
                    if (DialogResult.OK == FindRep.ShowDialog())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        foreach (PutRegistrationRequest rs in regSettings)
                        {
                            // Replacement runs on all four URL fields of every queued request, not
                            // only those whose main URL held the placeholder.
                            rs.entry.Url = FindRep.ReplaceInUrls(rs.entry.Url, FindRep.Find, FindRep.Replace);
                            rs.entry.DescriptionUrl = FindRep.ReplaceInUrls(rs.entry.DescriptionUrl, FindRep.Find, FindRep.Replace);
                            rs.entry.SmallIconUrl = FindRep.ReplaceInUrls(rs.entry.SmallIconUrl, FindRep.Find, FindRep.Replace);
                            rs.entry.ToolsIconUrl = FindRep.ReplaceInUrls(rs.entry.ToolsIconUrl, FindRep.Find, FindRep.Replace);
                        }
                    }
                }
                foreach (PutRegistrationRequest putRegistrationReq in regSettings)
                {
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        RegistrationProxy.PutRegistration(putRegistrationReq);
                    }
                    catch (Exception ex)
                    {
                        // Count is the number of requests that were read successfully, so a single
                        // request shows its error directly and two or more collect errors for the
                        // summary dialog.
                        if (regSettings.Count == 1)
                        {
                            ShowException(ex, "Calling PutRegistration");
                        }
                        else
                        {
                            ExceptionShown = true;
                            if (ex is EipSoapException)
                            {
                                meedViewer.Add(ex.Message, ((EipSoapException)ex).SubCode, ((EipSoapException)ex).Detail);
                            }
                            else
                            {
                                meedViewer.Add(ex.Message);
                            }
                        }
                    }
                }
                if (ExceptionShown) meedViewer.ShowDialog();

                // Reloads after every batch, including partly failed ones, so new registrations
                // appear.
                GetRegistrationList();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the detail dialog's load-from-file request by writing the file's values into
        /// that dialog.
        /// </summary>
        private void ReadRegistrationFromFile(String FileName)
        {
            RegistrationSettings rs = new RegistrationSettings();
            RegistrationProxy.ReadRegistrationFile(FileName, out rs);
            // A null result from reading the file leaves the dialog unchanged and shows a message.
            if (null == rs)
            {
                MessageBox.Show("Invalid registration file.", this.Text);
                return;
            }

            regDetailForm.RegistrationName = rs.RegistrationItem.Name;
            regDetailForm.DescriptionUrl = rs.RegistrationItem.DescriptionUrl;
            regDetailForm.Description = rs.RegistrationItem.Description;
            regDetailForm.VendorName = rs.RegistrationItem.VendorName;
            regDetailForm.ToolsIconUrl = rs.RegistrationItem.ToolsIconUrl;
            regDetailForm.SmallIconUrl = rs.RegistrationItem.SmallIconUrl;
            regDetailForm.Url = rs.RegistrationItem.Url;
            regDetailForm.BrowserType = rs.BrowserType; 
            // A loaded file is not tied to any stored registration, so the checksum is cleared and
            // the Provides list emptied.
            regDetailForm.CheckSum = "";
            regDetailForm.Provides.Clear();
        }

        /// <summary>
        /// Handles the detail dialog's save request; only name, URLs, description, vendor and
        /// browser type are saved, while Provides, IsDisabled and the checksum are not written.
        /// </summary>
        private void WriteRegistrationToFile(String FileName)
        {
            RegistrationSettings rs = new RegistrationSettings();
            rs.RegistrationItem.Name = regDetailForm.RegistrationName;
            rs.RegistrationItem.DescriptionUrl = regDetailForm.DescriptionUrl;
            rs.RegistrationItem.Description = regDetailForm.Description;
            rs.RegistrationItem.VendorName = regDetailForm.VendorName;
            rs.RegistrationItem.ToolsIconUrl = regDetailForm.ToolsIconUrl;
            rs.RegistrationItem.SmallIconUrl = regDetailForm.SmallIconUrl;
            rs.RegistrationItem.Url = regDetailForm.Url;
            rs.BrowserType = regDetailForm.BrowserType;
            // The form's title text and the client version are passed along with the settings to
            // the proxy's file writer.
            RegistrationProxy.WriteRegistrationFile(FileName, lblTitle.Text, ClientVersion, rs);
        }

        private void btnCreateNew_Click(object sender, EventArgs e)
        {
            CreateNewRegistration();
        }

        private void btnListRegistrations_Click(object sender, EventArgs e)
        {
            GetRegistrationList();
        }

        private void btnRegisterMultiple_Click(object sender, EventArgs e)
        {
            RegisterMultiple();
        }

        private void btnNewWeblet_Click(object sender, EventArgs e)
        {
            CreateNewWeblet();
        }

        /// <summary>
        /// Application.Exit ends the whole application rather than closing just this form; since
        /// btnClose is the CancelButton, pressing Esc also ends it.
        /// </summary>
        private void CloseBtn_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }
	}
}
