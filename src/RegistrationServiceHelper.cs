/*
 * Wraps a WSE 3 client proxy for a device's CUI registration web service, and reads and writes
 * registration files. Callers set Device, User, Password, Secured and SoapVersion, then call
 * Connect, which builds the endpoint URI and attaches a hashed username token and a
 * username-over-transport policy. Each service method then makes one proxy call and turns a
 * SoapException into the exception that ParseSoapException and HandleSoapException choose from the
 * fault detail. ReadRegistrationFile first tries the older Eip_Reg XML format through
 * XmlSerializer and falls back to the Registration element format that WriteRegistrationFile
 * produces, with RegistrationSettings carrying the entry and browser type between files and
 * service calls.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security.Tokens;


namespace Obrefen.EIP.Registration
{

    /// <summary>
    /// Older registration file layout, read only by ReadOldRegistration; XmlSerializer maps each
    /// public field to a child element of the same name in this namespace, so a file whose root is
    /// not Eip_Reg in this namespace fails to deserialize.
    /// </summary>
    [XmlTypeAttribute(Namespace = "http://tempuri.org/XMLSchema_EIP_Reg.xsd")]
    [XmlRootAttribute(Namespace = "http://tempuri.org/XMLSchema_EIP_Reg.xsd", IsNullable = false)]    
    public class Eip_Reg
    {
        public string ApplicationName;
        public string Description;
        public string VendorName;                        
        public Eip_RegUrls Urls;
    }

    /// <summary>
    /// Nested URL block of the older layout; ReadOldRegistration copies all of its fields except
    /// LargeIconUrl into the Registration entry.
    /// </summary>
    [XmlTypeAttribute(Namespace = "http://tempuri.org/XMLSchema_EIP_Reg.xsd")]
    public class Eip_RegUrls
    {
        public string ApplicationUrl;
        public string LargeIconUrl;
        public string ToolsIconUrl;
        public string SmallIconUrl;
        public string DescriptionUrl;
    }

    /// <summary>
    /// Not usable for service calls until Connect has run, because Connect is what gives the proxy
    /// its destination, credentials and policy.
    /// </summary>
    public class RegistrationServiceHelper
    {

        /// <summary>
        /// One proxy per helper; Connect and PutWebletRegistration change its settings, so every
        /// call on this helper shares them.
        /// </summary>
        private CUIRegistrationService ServiceProxy = new CUIRegistrationService();
        private string sPassword = "";
        private string sUser = "";
        private string sDevice = "";
        /// <summary>
        /// Path appended after the device value by BuildUri; it never changes.
        /// </summary>
        private string sWebserviceLocation = "webservices/office/cuiregistration/1";

        /// <summary>
        /// Formatted with the device as {0} and the service path as {1}; BuildUri picks this one or
        /// FMT_NOSSL_URL by Secured.
        /// </summary>
        private const string FMT_URL        = "https://{0}/{1}";
        private const string FMT_NOSSL_URL  = "http://{0}/{1}";

        /// <summary>
        /// Only read inside BuildUri, so changing Secured after Connect does nothing until Connect
        /// is called again.
        /// </summary>
        private bool bSecured = false;
        /// <summary>
        /// Copied onto the proxy in Connect, so the default of SOAP 1.1 applies unless SoapVersion
        /// is set first.
        /// </summary>
        private SoapProtocolVersion spvSoapVersion = SoapProtocolVersion.Soap11;


        /// <summary>
        /// Host part of the endpoint, placed between the scheme and the service path; read only
        /// when Connect runs.
        /// </summary>
        public string Device
        {
            get
            {
                return sDevice;
            }
            set
            {
                sDevice = value;
            }
        }

        public string User
        {
            get
            {
                return sUser;
            }
            set
            {
                sUser = value;
            }
        }

        public string Password
        {
            get
            {
                return sPassword;
            }
            set
            {
                sPassword = value;
            }
        }

        public bool Secured
        {
            get
            {
                return bSecured;
            }
            set
            {
                bSecured = value;
            }
        }

        public SoapProtocolVersion SoapVersion
        {
            get
            {
                return spvSoapVersion;
            }
            set
            {
                spvSoapVersion = value;
            }
        }

        /// <summary>
        /// MTOM is off by default; only PutWebletRegistration turns it on, and only for its own
        /// call.
        /// </summary>
        public RegistrationServiceHelper()
        {
            ServiceProxy.RequireMtom = false;
        }

        /// <summary>
        /// Must be called after the properties are set and before any service method; calling it
        /// again rebuilds the destination, token and policy from the current property values.
        /// </summary>
        public void Connect()
        {
            ServiceProxy.SoapVersion = spvSoapVersion;
            // BuildUri throws a UriFormatException here if Device does not form a valid URI with
            // the chosen scheme.
            ServiceProxy.Destination = new Microsoft.Web.Services3.Addressing.EndpointReference(BuildUri(sDevice));
            // Sends the password hashed rather than in plain text inside the username token.
            ServiceProxy.SetClientCredential<UsernameToken>(CreateUserNameToken());
            // The policy holds a single UsernameOverTransportAssertion, so the token is sent over
            // whatever transport the URI's scheme selects.
            ServiceProxy.SetPolicy(CreateClientPolicy());
        }

        protected UsernameToken CreateUserNameToken()
        {
            return new UsernameToken(sUser, sPassword, PasswordOption.SendHashed);
        }

        protected Policy CreateClientPolicy()
        {
            Policy clientPolicy = new Policy();
            clientPolicy.Assertions.Add(new UsernameOverTransportAssertion());
            return clientPolicy;
        }

        /// <summary>
        /// Exposes the destination URL being used by the proxy
        /// </summary>
        public string Url
        {
            // Reads the destination set by Connect.
            get
            {
                return ServiceProxy.Destination.Address.Value.AbsoluteUri;
            }
        }

        /// <summary>
        /// Builds the destination URL of the registration service on the device
        /// </summary>
        private Uri BuildUri(string Destination)
        {
            // For example, Device "dev" with Secured true gives scheme https, host dev and path
            // webservices/office/cuiregistration/1; with Secured false only the scheme becomes
            // http.
            Uri ServiceUrl = null;

            if (bSecured)
            {
                ServiceUrl = new Uri(String.Format(FMT_URL, Destination, sWebserviceLocation));
            }
            else
            {
                ServiceUrl = new Uri(String.Format(FMT_NOSSL_URL, Destination, sWebserviceLocation));
            }
            return ServiceUrl;
        }


        ///
        /// GetInterfaceVersion API
        ///
        public InterfaceVersion GetInterfaceVersion()
        {
            try
            {
                // Like the other service methods, only SoapException is translated; any other
                // failure from the proxy reaches the caller unchanged.
                return ServiceProxy.GetInterfaceVersion(new GetInterfaceVersionRequest());
            }
            catch (SoapException e)
            {
                throw ParseSoapException(e);
            }
        }


        public ListRegistrationsResponseElement[] ListRegistrations()
        {
            try
            {
               return ServiceProxy.ListRegistrations(new ListRegistrationsRequest());
            }
            catch (SoapException e)
            {
                throw ParseSoapException(e);
            } 
        }

        /// <summary>
        /// Asks for a single registration by name; a RegistrationNotFoundException fault comes back
        /// as an EipSoapException with the text "Registration not found.".
        /// </summary>
        public GetRegistrationResponse GetRegistration(string regName)
        {
            GetRegistrationRequest GetRegistrationReq = new GetRegistrationRequest();
            GetRegistrationReq.name = regName;

            try
            {
                return ServiceProxy.GetRegistration(GetRegistrationReq);
            }
            catch (SoapException e)
            {              
                throw ParseSoapException(e);
            }
        }

        /// <summary>
        /// Sends both the name and the caller's checksum; an InvalidChecksumException fault is
        /// translated with the checksum value from the fault detail when it can be parsed.
        /// </summary>
        public void DeleteRegistration(string regName, int checksum)
        {
            DeleteRegistrationRequest delRegEntry = new DeleteRegistrationRequest();
            delRegEntry.checksum = checksum;
            delRegEntry.name = regName;

            try
            {
                ServiceProxy.DeleteRegistration(delRegEntry);
            }
            catch (SoapException e)
            {
                throw ParseSoapException(e);
            }
        }

        /// <summary>
        /// Passes the caller's request through unchanged and returns the checksum response from the
        /// service.
        /// </summary>
        public ChecksumResponse PutRegistration(PutRegistrationRequest regEntry)
        {            
            try
            {
                return ServiceProxy.PutRegistration(regEntry);
            }
            catch (SoapException e)
            {                
                throw ParseSoapException(e);
            }
        }

        /// <summary>
        /// Uploads a weblet file as raw bytes in a single request.
        /// </summary>
        public VoidResponse PutWebletRegistration(byte[] WebletFile)
        { 
            PutWebletRequestType putWebletReq = new PutWebletRequestType();
            putWebletReq.WebletFile = WebletFile;            
            try
            {
                // MTOM is switched on only for this upload, so the byte array can travel as a
                // binary attachment.
                ServiceProxy.RequireMtom = true;
                return ServiceProxy.PutWeblet(putWebletReq);
            }
            catch (FormatException FormatExc)
            {
                // A FormatException is rethrown as a plain Exception that keeps only its message.
                throw new Exception(FormatExc.Message);
            }
            catch (SoapException SoapExc)
            {
                throw ParseSoapException(SoapExc);
            }
            finally
            { 
                // Runs on success and on every exception, so later calls on the shared proxy go
                // out without MTOM again.
                ServiceProxy.RequireMtom = false;
            }
        }


        /// <summary>
        /// Builds the request from the settings' entry and browser type plus the caller's checksum.
        /// </summary>
        public ChecksumResponse UpdateRegistration(RegistrationSettings regEntry, int checksum)
        {
            UpdateRegistrationRequest updateReq = new UpdateRegistrationRequest();
            updateReq.entry = regEntry.RegistrationItem;
            updateReq.checksum = checksum;
            updateReq.BrowserType = regEntry.BrowserType;

            try
            {
                return ServiceProxy.UpdateRegistration(updateReq);
            }
            catch (SoapException e)
            {
                throw ParseSoapException(e);
            }
        }


        /// <summary>
        /// Settings ends up null when neither file format can be read.
        /// </summary>
        public void ReadRegistrationFile(string fName, out RegistrationSettings Settings)
        {
            Settings = null;
            // The older format is tried first; a current-format file fails XmlSerializer
            // deserialization there and returns false, which sends it to ReadCurrentRegistration.
            bool bOldreg = ReadOldRegistration(fName, ref Settings);
            if (!bOldreg)
            {
                ReadCurrentRegistration(fName, ref Settings);
            }
        }

        private void ReadCurrentRegistration(string fName, ref RegistrationSettings Settings)
        {
            XmlDocument xmlRegs = new XmlDocument();
            // With no resolver, loading does not fetch external resources such as DTDs or entities
            // referenced by the file.
            xmlRegs.XmlResolver = null;
            try
            {
                // Any load or parse failure is caught below, which sets Settings back to null, so
                // the caller gets null.
                xmlRegs.Load(fName);


                // The default constructor creates a Registration, so the property sets below have
                // an object to write into.
                Settings = new RegistrationSettings();

                XmlNodeList nodeList = xmlRegs.GetElementsByTagName("Registration");
                if (nodeList != null)
                {
                    // Only the first Registration element is read. GetElementsByTagName never
                    // returns null, so with no match nodeList[0] is null and the foreach throws,
                    // and the catch gives null.
                    foreach (XmlNode node in nodeList[0])
                    {                        
                        // Matches on the element's qualified name, so a child with a prefix such
                        // as x:Name is skipped; unknown children are ignored and missing ones keep
                        // the Registration defaults.
                        if (node.Name == "Name")
                        {
                            Settings.RegistrationItem.Name = node.InnerText;
                            continue;
                        }

                        if (node.Name == "Url")
                        {
                            Settings.RegistrationItem.Url = node.InnerText;
                            continue;
                        }

                        if (node.Name == "VendorName")
                        {
                            Settings.RegistrationItem.VendorName = node.InnerText;
                            continue;
                        }

                        if (node.Name == "ToolsIconUrl")
                        {
                            Settings.RegistrationItem.ToolsIconUrl = node.InnerText;
                            continue;
                        }

                        if (node.Name == "SmallIconUrl")
                        {
                            Settings.RegistrationItem.SmallIconUrl = node.InnerText;
                            continue;
                        }

                        if (node.Name == "DescriptionUrl")
                        {
                            Settings.RegistrationItem.DescriptionUrl = node.InnerText;
                            continue;
                        }

                        if (node.Name == "Description")
                        {
                            Settings.RegistrationItem.Description = node.InnerText;
                            continue;
                        }
                    }
                }

                // BrowserType is found anywhere in the document, not only under the Registration
                // element read above.
                XmlNodeList bNodeList = xmlRegs.GetElementsByTagName("BrowserType");
                if (bNodeList != null)
                {
                    // With no BrowserType element, bNodeList[0] is null and the catch gives null.
                    Settings.BrowserType = bNodeList[0].InnerText;
                }
            }
            catch
            { 
                // Any failure after Settings was created also discards the partly filled object.
                Settings = null;
            }
        }

        /// <summary>
        /// Returns true once the Eip_Reg file has deserialized; false when opening or deserializing
        /// throws, with the message written to the console.
        /// </summary>
        private bool ReadOldRegistration(string fName, ref RegistrationSettings Settings)
        {
            Eip_Reg oRegInfo = null;
            FileStream oFs = null;

            bool bRetVal = false;
            try
            {
                XmlSerializer oSer = new XmlSerializer(typeof(Eip_Reg));
                // Opens the file with read and write access requested by default for
                // FileMode.Open, so a read-only file fails here and ends in the catch.
                oFs = new FileStream(fName, FileMode.Open);

                oRegInfo = (Eip_Reg)oSer.Deserialize(oFs);
                bRetVal = true;

                // Maps the older fields onto the current entry; IsDisabled is always set to false
                // because the older layout has no such field.
                Settings = new RegistrationSettings();
                Settings.RegistrationItem.Name = oRegInfo.ApplicationName;
                Settings.RegistrationItem.Url = oRegInfo.Urls.ApplicationUrl;
                Settings.RegistrationItem.IsDisabled = false;
                Settings.RegistrationItem.VendorName = oRegInfo.VendorName;
                Settings.RegistrationItem.SmallIconUrl = oRegInfo.Urls.SmallIconUrl;
                Settings.RegistrationItem.DescriptionUrl = oRegInfo.Urls.DescriptionUrl;
                Settings.RegistrationItem.ToolsIconUrl = oRegInfo.Urls.ToolsIconUrl;
                Settings.RegistrationItem.Description = oRegInfo.Description;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            // Closing happens after the catch, which takes every Exception, so an opened stream is
            // closed on both success and failure.
            if (oFs != null)
            {
                oFs.Close();
            }
            return bRetVal;
        }

        /// <summary>
        /// Writes the current format that ReadCurrentRegistration reads: a Registration root with
        /// four attributes and one child element per entry field.
        /// </summary>
        public void WriteRegistrationFile(string SaveFile, string Client, string ClientVersion, RegistrationSettings Settings)
        {
            using (XmlWriter writer = XmlWriter.Create(SaveFile))
            {
                writer.WriteStartElement("Registration");
                // Version is always written as 1.0, while Client and ClientVersion come from the
                // caller.
                writer.WriteAttributeString("Version", "1.0"); 
                writer.WriteAttributeString("ClientVersion", ClientVersion);
                writer.WriteAttributeString("Client", Client);
                // Uses the current culture's short date format, so the text varies with the
                // machine's settings.
                writer.WriteAttributeString("Date", DateTime.Now.ToShortDateString());            
                // Entry fields are written in the proxy's namespace without a prefix, so their
                // names stay unprefixed and ReadCurrentRegistration's name checks still match
                // them.
                writer.WriteElementString("Name", CUIRegistrationService.Namespace, Settings.RegistrationItem.Name);
                writer.WriteElementString("Description", CUIRegistrationService.Namespace, Settings.RegistrationItem.Description);
                writer.WriteElementString("VendorName", CUIRegistrationService.Namespace, Settings.RegistrationItem.VendorName);
                writer.WriteElementString("SmallIconUrl", CUIRegistrationService.Namespace, Settings.RegistrationItem.SmallIconUrl);
                writer.WriteElementString("ToolsIconUrl", CUIRegistrationService.Namespace, Settings.RegistrationItem.ToolsIconUrl);
                writer.WriteElementString("Url", CUIRegistrationService.Namespace, Settings.RegistrationItem.Url);
                writer.WriteElementString("DescriptionUrl", CUIRegistrationService.Namespace, Settings.RegistrationItem.DescriptionUrl);
                // BrowserType is written with no namespace, unlike the entry fields above.
                writer.WriteElementString("BrowserType", Settings.BrowserType);
                writer.WriteEndElement();            
                writer.Close();
            }
        }

        /// <summary>
        /// Exception handler.  Cast the exception to the appropriate type and 
        /// parse it for some descriptive information.  This function will be
        /// used to parse and handle certain types of exceptions and wrap 
        /// them with EipSoapExceptions so that the user (programmer) might be
        /// able to dig deeper to find the error.
        /// </summary>
        /// <param name="Generic"></param>
        /// <returns>Exception</returns>
        private Exception HandleExceptions(Exception Generic)
        {
            // SoapException and FormatException go through the same parsers the service methods
            // use; other types are returned as they are.
            if (Generic is SoapException)
            {
                return ParseSoapException((SoapException)Generic);
            }

            if (Generic is FormatException)
            {
                return ParseFormatException((FormatException)Generic);
            }

            if (Generic is WebException)
            {
                WebException webExc = (WebException)Generic;
                // A protocol error whose response reports no content length is replaced by a
                // WebException with the original message plus a hint about SSL.
                if (webExc.Status == WebExceptionStatus.ProtocolError
                    && webExc.Response.ContentLength == -1)
                {
                    return new WebException(webExc.Message +
                              " Verify device SSL settings.");
                }
            }

            return Generic;
        }

        /// <summary>
        /// Wrap the FormatException in a SoapException carrying an
        /// InvalidArgumentException detail and parse it as such.
        /// </summary>
        private Exception ParseFormatException(FormatException formatExc)
        {
            // The detail node is created in the standard SOAP detail element name and namespace.
            XmlDocument InnerDoc = new XmlDocument();
            XmlNode DocNode = InnerDoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);


            XmlNode EChild = InnerDoc.CreateNode(XmlNodeType.Element, "InvalidArgumentException",
                                                 SoapException.DetailElementName.Namespace);

            DocNode.AppendChild(EChild);

            string error = "One or more arguments were incorrectly specified.";
            // No subcode is given here, so ParseSoapException ends up with an empty subcode; the
            // single InvalidArgumentException child makes HandleSoapException return an
            // EipSoapException with this message.
            SoapException soapexc = new SoapException(error, new XmlQualifiedName(""), "", DocNode);
            
            return ParseSoapException(soapexc);
        }

        /// <summary>
        /// Take the SoapException and build the rest of the info we need in 
        /// our own EipSoapException. Extract the innerXml and pass it off for
        /// further processing if we're smart enough to figure it out.
        /// </summary>
        private Exception ParseSoapException(SoapException soapExc)
        {
            // When the fault has no usable detail, the result is built only from the message and
            // the subcode's name.
            string sSubCode = "";
            string sMsg = "";

            if (soapExc.Detail == null || soapExc.Detail.InnerXml == null ||
                soapExc.Detail.InnerXml == "")
            {
                sSubCode = "";
                if (soapExc.SubCode != null)
                {
                    sSubCode = soapExc.SubCode.Code.Name;
                }

                sMsg = soapExc.Message;

                return new EipSoapException(sMsg, sSubCode);
            }

            XmlDocument exceptionDoc = new XmlDocument();

            try
            {
                // Succeeds only when the detail content is one well-formed element, whose name
                // then selects the case in HandleSoapException.
                exceptionDoc.LoadXml(soapExc.Detail.InnerXml);
            }
            catch (Exception)
            {
                // xml is winding up being something like:
                // <Reason>
                //   <Text>Standard_Scan</Text> 
                // </Reason>
                // <Fault>
                //   <InvalidConfiguration location="CIFSRepository" id="1">
                //     <File path="./test/CIFSRepository.xml" line="45">Error Message
                //     </File>
                //   </InvalidConfiguration>
                // </Fault>
                // we just need the fault
                try
                {
                    // With several top-level elements, as in the sample above, the whole detail
                    // element is loaded instead, so the document element becomes the detail itself
                    // and HandleSoapException takes its "detail" path.
                    exceptionDoc.LoadXml(soapExc.Detail.OuterXml);
                }
                catch (Exception)
                {
                    return new XmlException("Unable to parse soap" +
                                                " exception detail!", soapExc);
                }
            }

            // Reached only with a detail that has non-empty content and loaded into a document.
            return HandleSoapException(soapExc, exceptionDoc);
        }


        private Exception HandleSoapException(SoapException soapExc,
                                              XmlDocument detailDoc)
        {
            // Get some info from the SoapException
            string sSubCode = "";
            // The subcode name is passed on to every EipSoapException built below.
            if (soapExc.SubCode != null)
            {
                sSubCode = soapExc.SubCode.Code.Name;
            }

            string sMsg = soapExc.Message;
            // Uses the local name, so a namespace prefix on the fault element does not change
            // which case is chosen.
            switch (detailDoc.DocumentElement.LocalName)
            {
                // no handler ever caught this error and in turn some one just
                // put an additional SoapException inside a soapexception.
                // if that is the case then just pass the inner xml along
                // as the exception detail.
                case "Detail":
                case "detail":
                    if (soapExc.Detail.InnerXml == "")
                    {
                        // CIFS & EforT dont give us a real detail this time
                        return new Exception("Invalid \"Detail\" fault" +
                                             " element, tag is empty.");
                    }
                    // Falls through to the final return, which keeps the raw detail content as the
                    // exception's extra text.
                    break;

                // Application Registration Service API exceptions
                case "RegistrationExistsException":
                    return new EipSoapException(sMsg, sSubCode,
                        "Registration exists.");
                
                // No extra text is added for these cases; only the message and subcode are kept.
                case "RegistryFullException":
                    return new EipSoapException(sMsg, sSubCode);

                case "RegistrationNotFoundException":
                    return new EipSoapException(sMsg, sSubCode,
                        "Registration not found.");
                
                case "UnsupportedArgumentException" :
                    StringBuilder sbErrMessage = 
                        new StringBuilder("Unsupported App Type(s): ");
                    // The XPath matches ApplicationType elements in no namespace anywhere in the
                    // detail; with types A and B the text is "Unsupported App Type(s): A B ",
                    // keeping a trailing space.
                    XmlNodeList appTypes =
                        detailDoc.SelectNodes("//ApplicationType");
                    foreach (XmlElement appType in appTypes)
                    {
                        sbErrMessage.Append(appType.InnerText + " ");
                    }
                    return new EipSoapException(sMsg, sSubCode,
                                                sbErrMessage.ToString());
                
                case "InvalidArgumentException":
                    return new EipSoapException(sMsg, sSubCode);

                case "InvalidChecksumException":
                    Exception retException;

                    try
                    {
                        // A missing Checksum element makes InnerText throw, and a value that is
                        // not a 32-bit integer makes Int32.Parse throw; both end in the catch
                        // below.
                        string checksumValue = detailDoc.SelectSingleNode("//Checksum").InnerText;

                        // For example a Checksum of " 42 " parses to 42 and gives "Invalid
                        // checksum: 42", because the default number style allows surrounding
                        // whitespace.
                        int checksum = Int32.Parse(checksumValue);                        
                        retException = new EipSoapException(sMsg, sSubCode,
                                                            "Invalid checksum: " + checksum);
                    }
                    catch (Exception)
                    {
                        retException = new EipSoapException(sMsg, sSubCode,
                                                            "Invalid checksum (unable to parse).");
                    }

                    return retException;


                // Client Registration Service API exceptions
                case "FailedAuthentication":
                    return new EipSoapException(sMsg, sSubCode);

                // AppSync extract and convert excptions
                case "InvalidStateException":
                    return new EipSoapException(sMsg, sSubCode);

                case "OperationNotSupportedException":
                    return new EipSoapException(sMsg, sSubCode);
                
                // Fault names not listed here return the original SoapException untouched.
                default:
                    return soapExc;
            }

            // Only the "Detail" and "detail" cases reach this line.
            return new EipSoapException(sMsg, sSubCode, soapExc.Detail.InnerXml);
        }
    }

    /// <summary>
    /// The default constructor always leaves RegistrationItem non-null and BrowserType empty, which
    /// the file readers depend on when they fill in fields.
    /// </summary>
    public class RegistrationSettings
    {
        public Registration RegistrationItem = new Registration();
        public string BrowserType = "";

        public RegistrationSettings()
        { }
        /// <summary>
        /// Stores the given entry as is, so passing null leaves RegistrationItem null.
        /// </summary>
        public RegistrationSettings(Registration Settings, string Browser)
        { 
            RegistrationItem = Settings;
            BrowserType = Browser;
        }
    }
}
