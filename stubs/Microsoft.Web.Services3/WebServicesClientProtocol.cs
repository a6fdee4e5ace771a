// Stand-in for Microsoft's WSE 3.0 library (Microsoft.Web.Services3), which no package registry
// serves. It holds only the members that the registration client calls. When the policy holds a
// UsernameOverTransportAssertion, every request carries the UsernameToken in a WS-Security header.
// MTOM is not encoded: RequireMtom is kept, and binary data travels as inline base64.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security.Tokens;

namespace Microsoft.Web.Services3
{
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        private const string WsseNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private const string WsuNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        private const string TokenProfile = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest";
        private const string Base64Binary = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";

        private EndpointReference destination;
        private UsernameToken credential;
        private Policy policy;

        public bool RequireMtom { get; set; }

        public EndpointReference Destination
        {
            get { return destination; }
            set
            {
                destination = value;
                Url = value.Address.Value.AbsoluteUri;
            }
        }

        public void SetClientCredential<T>(T token)
        {
            // Any token that is not a UsernameToken leaves credential null, so no security header
            // is sent. The real WSE also accepts other SecurityToken types here, such as X.509
            // tokens.
            credential = token as UsernameToken;
        }

        public void SetPolicy(Policy clientPolicy)
        {
            policy = clientPolicy;
        }

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            if (credential != null && policy != null
                && policy.Assertions.Exists(assertion => assertion is UsernameOverTransportAssertion))
            {
                SoapUnknownHeader header = new SoapUnknownHeader();
                header.Element = BuildSecurityHeader();
                message.Headers.Add(header);
            }
            return base.GetWriterForMessage(message, bufferSize);
        }

        private XmlElement BuildSecurityHeader()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement security = doc.CreateElement("wsse", "Security", WsseNamespace);
            XmlElement token = doc.CreateElement("wsse", "UsernameToken", WsseNamespace);
            security.AppendChild(token);
            token.AppendChild(doc.CreateElement("wsse", "Username", WsseNamespace)).InnerText = credential.Username;
            XmlElement password = doc.CreateElement("wsse", "Password", WsseNamespace);
            password.SetAttribute("Type", TokenProfile);
            password.InnerText = credential.Password;
            token.AppendChild(password);
            XmlElement nonce = doc.CreateElement("wsse", "Nonce", WsseNamespace);
            nonce.SetAttribute("EncodingType", Base64Binary);
            nonce.InnerText = credential.Nonce;
            token.AppendChild(nonce);
            token.AppendChild(doc.CreateElement("wsu", "Created", WsuNamespace)).InnerText = credential.Created;
            return security;
        }
    }
}

namespace Microsoft.Web.Services3.Addressing
{
    public class Address
    {
        public Address(Uri value)
        {
            Value = value;
        }

        public Uri Value { get; private set; }
    }

    public class EndpointReference
    {
        public EndpointReference(Uri address)
        {
            Address = new Address(address);
        }

        public Address Address { get; private set; }
    }
}

namespace Microsoft.Web.Services3.Design
{
    public class UsernameOverTransportAssertion
    {
    }

    public class Policy
    {
        public Policy()
        {
            Assertions = new List<object>();
        }

        public List<object> Assertions { get; private set; }
    }
}

namespace Microsoft.Web.Services3.Security.Tokens
{
    public enum PasswordOption
    {
        SendHashed
    }

    /// <summary>
    /// A UsernameToken whose Password is the PasswordDigest of the OASIS UsernameToken profile:
    /// Base64(SHA-1(nonce bytes + Created + password)).
    /// </summary>
    public class UsernameToken
    {
        /// <summary>
        /// The option argument is ignored and the password is always sent as a digest, whereas
        /// WSE's PasswordOption also offers sending it as plain text or not at all.
        /// </summary>
        public UsernameToken(string username, string password, PasswordOption option)
        {
            byte[] nonce = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(nonce);
            }
            Username = username;
            Nonce = Convert.ToBase64String(nonce);
            Created = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
            byte[] text = Encoding.UTF8.GetBytes(Created + password);
            byte[] digestInput = new byte[nonce.Length + text.Length];
            nonce.CopyTo(digestInput, 0);
            text.CopyTo(digestInput, nonce.Length);
            using (SHA1 sha1 = SHA1.Create())
            {
                Password = Convert.ToBase64String(sha1.ComputeHash(digestInput));
            }
        }

        public string Username { get; private set; }
        public string Password { get; private set; }
        public string Nonce { get; private set; }
        public string Created { get; private set; }
    }
}
