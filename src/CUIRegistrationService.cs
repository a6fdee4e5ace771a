/*
 * A SOAP client proxy for a registration service that lists, reads, adds, updates and deletes
 * named registration entries, uploads a binary file and reports the interface version. Each proxy
 * method hands its one request object to the base class's Invoke under the operation name, and
 * casts the first element of the returned array to the response type. With bare parameters the
 * request object itself is the body element, so every request and response class carries the same
 * namespace. Checksums from listing, reading, putting or updating are what delete and update
 * requests send back.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Web.Services3;

namespace Obrefen.EIP.Registration
{
    /// <summary>
    /// SOAP client proxy of the device's registration service: document/literal with bare
    /// parameters, every element in the service's namespace.
    /// </summary>
    [WebServiceBinding(Name = "CUIRegistrationBinding", Namespace = CUIRegistrationService.Namespace)]
    public class CUIRegistrationService : WebServicesClientProtocol
    {
        /// <summary>
        /// Used by the binding, by every XML type and element here, and as the prefix of each SOAP
        /// action, which is this value, a slash and the operation name; changing it changes every
        /// message.
        /// </summary>
        public const string Namespace = "http://www.obrefen.com/webservices/office/cuiregistration/1";

        [SoapDocumentMethod(Namespace + "/GetInterfaceVersion", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("InterfaceVersion", Namespace = Namespace)]
        public InterfaceVersion GetInterfaceVersion([XmlElement(Namespace = Namespace)] GetInterfaceVersionRequest GetInterfaceVersionRequest)
        {
            // Invoke serializes the request, sends it and returns the deserialized results with
            // the return value first, hence index 0 and the cast; a SOAP fault comes out of Invoke
            // as an exception, not as a return value.
            return (InterfaceVersion)Invoke("GetInterfaceVersion", new object[] { GetInterfaceVersionRequest })[0];
        }

        /// <summary>
        /// The response is a ListRegistrationsResponse element wrapping one child element per
        /// entry, each holding a name and its checksum.
        /// </summary>
        [SoapDocumentMethod(Namespace + "/ListRegistrations", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlArray("ListRegistrationsResponse", Namespace = Namespace)]
        [return: XmlArrayItem("element", IsNullable = false)]
        public ListRegistrationsResponseElement[] ListRegistrations([XmlElement(Namespace = Namespace)] ListRegistrationsRequest ListRegistrationsRequest)
        {
            return (ListRegistrationsResponseElement[])Invoke("ListRegistrations", new object[] { ListRegistrationsRequest })[0];
        }

        [SoapDocumentMethod(Namespace + "/GetRegistration", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("GetRegistrationResponse", Namespace = Namespace)]
        public GetRegistrationResponse GetRegistration([XmlElement(Namespace = Namespace)] GetRegistrationRequest GetRegistrationRequest)
        {
            return (GetRegistrationResponse)Invoke("GetRegistration", new object[] { GetRegistrationRequest })[0];
        }

        /// <summary>
        /// Identifies the entry by name and by the checksum last read for it, from a listing, a
        /// read, or a previous put or update.
        /// </summary>
        [SoapDocumentMethod(Namespace + "/DeleteRegistration", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("DeleteRegistrationResponse", Namespace = Namespace)]
        public VoidResponse DeleteRegistration([XmlElement(Namespace = Namespace)] DeleteRegistrationRequest DeleteRegistrationRequest)
        {
            return (VoidResponse)Invoke("DeleteRegistration", new object[] { DeleteRegistrationRequest })[0];
        }

        /// <summary>
        /// Unlike UpdateRegistration, the request carries no checksum, only the entry and the
        /// browser type.
        /// </summary>
        [SoapDocumentMethod(Namespace + "/PutRegistration", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("PutRegistrationResponse", Namespace = Namespace)]
        public ChecksumResponse PutRegistration([XmlElement(Namespace = Namespace)] PutRegistrationRequest PutRegistrationRequest)
        {
            return (ChecksumResponse)Invoke("PutRegistration", new object[] { PutRegistrationRequest })[0];
        }

        /// <summary>
        /// The body element is named PutWebletRequest, after the parameter, while its XML type is
        /// PutWebletRequestType.
        /// </summary>
        [SoapDocumentMethod(Namespace + "/PutWeblet", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("PutWebletResponse", Namespace = Namespace)]
        public VoidResponse PutWeblet([XmlElement(Namespace = Namespace)] PutWebletRequestType PutWebletRequest)
        {
            return (VoidResponse)Invoke("PutWeblet", new object[] { PutWebletRequest })[0];
        }

        /// <summary>
        /// Needs the checksum of the entry being replaced and returns the new one for the next
        /// change.
        /// </summary>
        [SoapDocumentMethod(Namespace + "/UpdateRegistration", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("UpdateRegistrationResponse", Namespace = Namespace)]
        public ChecksumResponse UpdateRegistration([XmlElement(Namespace = Namespace)] UpdateRegistrationRequest UpdateRegistrationRequest)
        {
            return (ChecksumResponse)Invoke("UpdateRegistration", new object[] { UpdateRegistrationRequest })[0];
        }
    }

    [XmlTypeAttribute(Namespace = CUIRegistrationService.Namespace)]
    public class InterfaceVersion
    {
        public int MajorVersion;
        public int MinorVersion;
        public int Revision;
    }

    [XmlTypeAttribute(Namespace = CUIRegistrationService.Namespace)]
    public class GetInterfaceVersionRequest
    {
    }

    [XmlTypeAttribute(Namespace = CUIRegistrationService.Namespace)]
    public class ListRegistrationsRequest
    {
    }

    [XmlTypeAttribute(Namespace = CUIRegistrationService.Namespace)]
    public class ListRegistrationsResponseElement
    {
        public string name;
        public int checksum;
    }

    [XmlTypeAttribute(Namespace = CUIRegistrationService.Namespace)]
    public class GetRegistrationRequest
    {
        public string name;
    }

    [XmlTypeAttribute(Namespace = CUIRegistrationService.Namespace)]
    public class GetRegistrationResponse
    {
        /// <summary>
        /// Besides the entry, carries the checksum that a later update or delete of this entry must
        /// send, and the browser and registration type as plain strings.
        /// </summary>
        public Registration entry;
        public int checksum;
        public string BrowserType;
        public string RegistrationType;
    }

    [XmlTypeAttribute(Namespace = CUIRegistrationService.Namespace)]
    public class DeleteRegistrationRequest
    {
        public string name;
        public int checksum;
    }

    [XmlTypeAttribute(Namespace = CUIRegistrationService.Namespace)]
    public class PutRegistrationRequest
    {
        public Registration entry;
        public string BrowserType;
    }

    [XmlTypeAttribute(Namespace = CUIRegistrationService.Namespace)]
    public class UpdateRegistrationRequest
    {
        public Registration entry;
        public int checksum;
        public string BrowserType;
    }

    [XmlTypeAttribute(Namespace = CUIRegistrationService.Namespace)]
    public class PutWebletRequestType
    {
        /// <summary>
        /// The bytes travel as base64 text inside the WebletFile element, so the message is about a
        /// third larger than the file.
        /// </summary>
        [XmlElementAttribute(DataType = "base64Binary")]
        public byte[] WebletFile;
    }

    /// <summary>
    /// The checksum of the entry after the change, the one the next change must give.
    /// </summary>
    [XmlTypeAttribute(Namespace = CUIRegistrationService.Namespace)]
    public class ChecksumResponse
    {
        public int checksum;
    }

    [XmlTypeAttribute(Namespace = CUIRegistrationService.Namespace)]
    public class VoidResponse
    {
    }

    [XmlTypeAttribute(Namespace = CUIRegistrationService.Namespace)]
    public class Registration
    {
        public string Name;
        public string Description;
        public string DescriptionUrl;
        public string VendorName;
        public string ToolsIconUrl;
        public string SmallIconUrl;
        public string Url;
        public bool IsDisabled;
        /// <summary>
        /// XmlSerializer writes IsDisabled only when this flag is true and sets the flag when the
        /// element is read; XmlIgnore keeps the flag itself out of the XML. IsNative has no such
        /// flag and is always written.
        /// </summary>
        [XmlIgnoreAttribute]
        public bool IsDisabledSpecified;
        public bool IsNative;
        /// <summary>
        /// Each item is written as a repeated Provides element directly inside the entry, with no
        /// wrapping element; a null array writes none.
        /// </summary>
        [XmlElementAttribute("Provides")]
        public RegistrationProvides[] Provides;
    }

    [XmlTypeAttribute(Namespace = CUIRegistrationService.Namespace)]
    public class RegistrationProvides
    {
        public ApplicationType Type;
        public bool MustProvide;
    }

    [XmlTypeAttribute(Namespace = CUIRegistrationService.Namespace)]
    public enum ApplicationType
    {
        /// <summary>
        /// Serialized as the member's name; a response holding any other value makes
        /// deserialization fail.
        /// </summary>
        xeSERVICE
    }
}
