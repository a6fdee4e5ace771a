using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DeviceStandIn;
using Obrefen.EIP.Registration;
using Obrefen.EIPDDK.WebServiceUis;
using Xunit;

namespace RegistrationClient.Tests
{
    /// <summary>
    /// Drives RegistrationServiceHelper as RegistrationUI does, against the device stand-in served
    /// in this process on a free loopback port.
    /// </summary>
    public class RegistrationServiceHelperTests : IDisposable
    {
        /// <summary>
        /// The device accepts admin with secret; Connect passes secret for the working helper and
        /// wrong to check that the device refuses bad credentials.
        /// </summary>
        private readonly RegistrationDevice device = new RegistrationDevice("admin", "secret");
        private readonly int port;
        private readonly RegistrationServiceHelper helper;

        public RegistrationServiceHelperTests()
        {
            // Binding to port 0 makes the OS choose a free port, and the probe is stopped at once
            // so the device can bind that same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            device.Start(port, 0);
            helper = Connect("secret");
        }

        public void Dispose()
        {
            device.Stop();
        }

        private RegistrationServiceHelper Connect(string password)
        {
            RegistrationServiceHelper connected = new RegistrationServiceHelper();
            connected.Device = "localhost:" + port;
            // With Secured false the helper builds a plain http URL, which the first test checks.
            connected.Secured = false;
            connected.User = "admin";
            connected.Password = password;
            connected.Connect();
            return connected;
        }

        /// <summary>
        /// Builds the smallest request the device accepts; IsDisabledSpecified makes the serializer
        /// send IsDisabled as well.
        /// </summary>
        private static PutRegistrationRequest NewRegistration(string name)
        {
            PutRegistrationRequest request = new PutRegistrationRequest();
            request.entry = new Registration();
            request.entry.Name = name;
            request.entry.Description = "Scans to a folder";
            request.entry.Url = "http://server/scan";
            request.entry.IsDisabledSpecified = true;
            request.BrowserType = "Type1";
            return request;
        }

        [Fact]
        public void ConnectReachesTheServiceAndAWrongPasswordIsRefused()
        {
            Assert.Equal("http://localhost:" + port + "/webservices/office/cuiregistration/1", helper.Url);
            InterfaceVersion version = helper.GetInterfaceVersion();
            Assert.Equal("1.2.3", version.MajorVersion + "." + version.MinorVersion + "." + version.Revision);

            Assert.Throws<EipSoapException>(() => Connect("wrong").GetInterfaceVersion());
        }

        [Fact]
        public void RegistrationIsCreatedListedUpdatedAndDeletedByItsChecksum()
        {
            // Put returns a checksum, and list and get must report that same value; update and
            // delete need it later.
            int created = helper.PutRegistration(NewRegistration("Scan")).checksum;
            ListRegistrationsResponseElement listed = Assert.Single(helper.ListRegistrations());
            Assert.Equal("Scan", listed.name);
            Assert.Equal(created, listed.checksum);
            // A second put under an existing name is refused rather than overwriting the first.
            Assert.Equal("Registration exists.",
                Assert.Throws<EipSoapException>(() => helper.PutRegistration(NewRegistration("Scan"))).Detail);

            GetRegistrationResponse read = helper.GetRegistration("Scan");
            Assert.Equal("http://server/scan", read.entry.Url);
            Assert.Equal(created, read.checksum);
            read.entry.Description = "Scans to e-mail";
            read.entry.IsDisabled = true;
            // Update needs the current checksum and returns a new one, so the old value goes
            // stale.
            int updated = helper.UpdateRegistration(new RegistrationSettings(read.entry, "Type2"), read.checksum).checksum;
            Assert.NotEqual(created, updated);

            read = helper.GetRegistration("Scan");
            Assert.Equal("Scans to e-mail", read.entry.Description);
            Assert.True(read.entry.IsDisabled);
            Assert.Equal("Type2", read.BrowserType);
            // Deleting with the stale checksum fails, and the fault detail names the current
            // checksum.
            Assert.Equal("Invalid checksum: " + updated,
                Assert.Throws<EipSoapException>(() => helper.DeleteRegistration("Scan", created)).Detail);

            // With the current checksum the delete succeeds, after which the list is empty and a
            // get is refused.
            helper.DeleteRegistration("Scan", updated);
            Assert.Empty(helper.ListRegistrations());
            Assert.Equal("Registration not found.",
                Assert.Throws<EipSoapException>(() => helper.GetRegistration("Scan")).Detail);
        }

        [Fact]
        public void CreateNewSendsTheProvidesOfTheDialog()
        {
            using (RegistrationUI ui = new RegistrationUI())
            {
                typeof(RegistrationUI).GetField("RegistrationProxy", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ui, helper);
                RegistrationDetail detail = (RegistrationDetail)typeof(RegistrationUI)
                    .GetField("regDetailForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ui);
                // Filling the form once it is shown and setting DialogResult stands in for the
                // user; on a modal dialog this closes it and hands OK back to the click handler.
                detail.Shown += delegate
                {
                    detail.RegistrationName = "Scan";
                    detail.Url = "http://server/scan";
                    detail.Provides.Add(new RegistrationClientProvides(true, "xeSERVICE"));
                    detail.DialogResult = DialogResult.OK;
                };
                // Calls the private click handler directly with a null sender, as a button click
                // would.
                typeof(RegistrationUI).GetMethod("btnCreateNew_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(ui, new object[] { null, EventArgs.Empty });
            }

            // The provides entry added by its string name arrives as ApplicationType.xeSERVICE
            // with MustProvide still true.
            RegistrationProvides provided = Assert.Single(helper.GetRegistration("Scan").entry.Provides);
            Assert.Equal(ApplicationType.xeSERVICE, provided.Type);
            Assert.True(provided.MustProvide);
        }

        [Fact]
        public void WebletPackageIsRegisteredAndANonPackageIsRefused()
        {
            MemoryStream package = new MemoryStream();
            // leaveOpen is true so that disposing the archive, which writes the zip directory,
            // leaves the stream readable by ToArray.
            using (ZipArchive zip = new ZipArchive(package, ZipArchiveMode.Create, true))
            using (StreamWriter config = new StreamWriter(zip.CreateEntry("config.xml").Open()))
            {
                // A widget config in the W3C widgets namespace; its name becomes the registration
                // name and its author the vendor name.
                config.Write("<widget xmlns=\"http://www.w3.org/ns/widgets\"><name>Copy</name>" +
                             "<description>Copies</description><author>Vendor</author></widget>");
            }
            helper.PutWebletRegistration(package.ToArray());

            GetRegistrationResponse weblet = helper.GetRegistration("Copy");
            Assert.Equal("weblet", weblet.RegistrationType);
            Assert.Equal("Vendor", weblet.entry.VendorName);

            // Bytes that are not a zip are refused, and the list still holds only the earlier
            // weblet.
            Assert.Throws<EipSoapException>(() => helper.PutWebletRegistration(Encoding.UTF8.GetBytes("no zip")));
            Assert.Equal("Copy", Assert.Single(helper.ListRegistrations()).name);
        }

        [Fact]
        public void RegistrationFileWrittenReadsBack()
        {
            string file = Path.GetTempFileName();
            Registration entry = NewRegistration("Scan").entry;
            entry.VendorName = "Vendor";
            entry.DescriptionUrl = "http://server/about";
            entry.SmallIconUrl = "http://server/small.png";
            entry.ToolsIconUrl = "http://server/tools.png";
            // Writes a file with an application name and version, then reads it back into a fresh
            // RegistrationSettings.
            helper.WriteRegistrationFile(file, "EIP Registration Client", "1.0.0.0", new RegistrationSettings(entry, "Type1"));

            RegistrationSettings read;
            helper.ReadRegistrationFile(file, out read);
            File.Delete(file);
            Registration back = read.RegistrationItem;
            // Comparing the eight values as arrays checks them element by element, so a failure
            // shows which position differs.
            Assert.Equal(new[] { entry.Name, entry.Description, entry.VendorName, entry.Url, entry.DescriptionUrl,
                                 entry.SmallIconUrl, entry.ToolsIconUrl, "Type1" },
                         new[] { back.Name, back.Description, back.VendorName, back.Url, back.DescriptionUrl,
                                 back.SmallIconUrl, back.ToolsIconUrl, read.BrowserType });
        }

        [Fact]
        public void OlderRegistrationFileReadsAndAFileThatIsNotXmlGivesNull()
        {
            string file = Path.GetTempFileName();
            // A file in the older Eip_Reg schema still reads: ApplicationName becomes Name and
            // ApplicationUrl becomes Url, with the URL text unchanged.
            File.WriteAllText(file, "<Eip_Reg xmlns=\"http://tempuri.org/XMLSchema_EIP_Reg.xsd\"><ApplicationName>Old</ApplicationName>" +
                                    "<Urls><ApplicationUrl>http://YOUR_SERVER_NAME/old</ApplicationUrl></Urls></Eip_Reg>");
            RegistrationSettings read;
            helper.ReadRegistrationFile(file, out read);
            Assert.Equal("Old", read.RegistrationItem.Name);
            Assert.Equal("http://YOUR_SERVER_NAME/old", read.RegistrationItem.Url);

            // Content that is not XML sets the out value to null rather than throwing.
            File.WriteAllText(file, "not a registration");
            helper.ReadRegistrationFile(file, out read);
            // The file is deleted before the assertion, so it is removed even when the assertion
            // fails.
            File.Delete(file);
            Assert.Null(read);
        }
    }
}
