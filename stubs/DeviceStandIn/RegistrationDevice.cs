// Stand-in for the networked office device. It is not the device: it serves the device's SOAP 1.1
// registration web service on this machine only (http, and https with a self-signed certificate),
// checks the WS-Security UsernameToken of each request and keeps the registrations in memory.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace DeviceStandIn
{
    public class RegistrationDevice
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ns = "http://www.obrefen.com/webservices/office/cuiregistration/1";
        private static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private static readonly XNamespace Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        private class Entry
        {
            public XElement Fields;
            public int Checksum;
            public string BrowserType;
            public string RegistrationType;
        }

        private class Fault : Exception
        {
            public readonly XElement Detail;

            public Fault(string message, string exception, params object[] content) : base(message)
            {
                Detail = new XElement(exception, content);
            }
        }

        private readonly Dictionary<string, Entry> entries = new Dictionary<string, Entry>();
        private readonly HttpListener listener = new HttpListener();
        private readonly string user;
        private readonly string password;
        private int lastChecksum;

        public RegistrationDevice(string user, string password)
        {
            this.user = user;
            this.password = password;
        }

        /// <summary>Serves http on port and, when sslPort is not 0, https on sslPort.</summary>
        public void Start(int port, int sslPort)
        {
            listener.Prefixes.Add("http://localhost:" + port + "/");
            if (sslPort != 0)
            {
                MakeCertificate(sslPort);
                listener.Prefixes.Add("https://localhost:" + sslPort + "/");
            }
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string operation = "?", name = "", outcome = "ok";
            XElement body;
            try
            {
                XElement envelope = XElement.Load(context.Request.InputStream);
                XElement request = envelope.Element(Soap + "Body").Elements().First();
                operation = request.Name.LocalName.Replace("Request", "");
                XElement entry = request.Element(Ns + "entry");
                name = (string)request.Element(Ns + "name") ?? (entry == null ? "" : (string)entry.Element(Ns + "Name"));
                Authenticate(envelope.Element(Soap + "Header"));
                lock (entries)
                {
                    body = Dispatch(operation, name, request);
                }
                context.Response.StatusCode = 200;
            }
            catch (Exception e)
            {
                Fault fault = e as Fault;
                outcome = fault == null ? e.Message : fault.Detail.Name.LocalName;
                body = new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:" + (fault == null ? "Server" : "Client")),
                    new XElement("faultstring", e.Message),
                    fault == null ? null : new XElement("detail", fault.Detail));
                context.Response.StatusCode = 500;
            }
            Console.WriteLine("{0} {1}: {2}", operation, name, outcome);
            byte[] reply = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body)).ToString());
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = reply.Length;
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }

        private void Authenticate(XElement header)
        {
            XElement token = header == null ? null : header.Descendants(Wsse + "UsernameToken").FirstOrDefault();
            if (token == null || (string)token.Element(Wsse + "Username") != user
                || (string)token.Element(Wsse + "Password") != Digest((string)token.Element(Wsse + "Nonce"),
                                                                      (string)token.Element(Wsu + "Created")))
            {
                throw new Fault("The security token could not be authenticated.", "FailedAuthentication");
            }
        }

        private string Digest(string nonce, string created)
        {
            if (nonce == null || created == null)
            {
                return null;
            }
            byte[] input = Convert.FromBase64String(nonce).Concat(Encoding.UTF8.GetBytes(created + password)).ToArray();
            using (SHA1 sha1 = SHA1.Create())
            {
                return Convert.ToBase64String(sha1.ComputeHash(input));
            }
        }

        private XElement Dispatch(string operation, string name, XElement request)
        {
            Entry found;
            switch (operation)
            {
                case "GetInterfaceVersion":
                    return new XElement(Ns + "InterfaceVersion", new XElement(Ns + "MajorVersion", 1),
                        new XElement(Ns + "MinorVersion", 2), new XElement(Ns + "Revision", 3));
                case "ListRegistrations":
                    return new XElement(Ns + "ListRegistrationsResponse", entries.Select(pair =>
                        new XElement(Ns + "element", new XElement(Ns + "name", pair.Key),
                            new XElement(Ns + "checksum", pair.Value.Checksum))));
                case "GetRegistration":
                    found = Find(name);
                    return new XElement(Ns + "GetRegistrationResponse", found.Fields,
                        new XElement(Ns + "checksum", found.Checksum), new XElement(Ns + "BrowserType", found.BrowserType),
                        new XElement(Ns + "RegistrationType", found.RegistrationType));
                case "PutRegistration":
                    return Checksum("PutRegistrationResponse", Add(name, request.Element(Ns + "entry"),
                        (string)request.Element(Ns + "BrowserType"), "application"));
                case "UpdateRegistration":
                    found = Check(name, request);
                    foreach (IGrouping<XName, XElement> field in request.Element(Ns + "entry").Elements().GroupBy(x => x.Name))
                    {
                        found.Fields.Elements(field.Key).Remove();
                        found.Fields.Add(field);
                    }
                    found.BrowserType = (string)request.Element(Ns + "BrowserType") ?? found.BrowserType;
                    found.Checksum = ++lastChecksum;
                    return Checksum("UpdateRegistrationResponse", found);
                case "DeleteRegistration":
                    Check(name, request);
                    entries.Remove(name);
                    return new XElement(Ns + "DeleteRegistrationResponse");
                case "PutWeblet":
                    PutWeblet(request);
                    return new XElement(Ns + "PutWebletResponse");
                default:
                    throw new Fault("Operation not supported: " + operation, "OperationNotSupportedException");
            }
        }

        private void PutWeblet(XElement request)
        {
            XElement config;
            try
            {
                byte[] package = Convert.FromBase64String((string)request.Element(Ns + "WebletFile"));
                using (ZipArchive zip = new ZipArchive(new MemoryStream(package)))
                using (Stream stream = zip.GetEntry("config.xml").Open())
                {
                    config = XElement.Load(stream);
                }
            }
            catch (Exception)
            {
                throw new Fault("The file is not a weblet package.", "InvalidArgumentException");
            }
            Func<string, string> field = local =>
                (string)config.Elements().FirstOrDefault(x => x.Name.LocalName == local) ?? "";
            Add(field("name"), new XElement(Ns + "entry", new XElement(Ns + "Name", field("name")),
                new XElement(Ns + "Description", field("description")), new XElement(Ns + "VendorName", field("author")),
                new XElement(Ns + "IsDisabled", false), new XElement(Ns + "IsNative", false)), "", "weblet");
        }

        private Entry Add(string name, XElement fields, string browserType, string registrationType)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new Fault("A registration needs a name.", "InvalidArgumentException");
            }
            if (entries.ContainsKey(name))
            {
                throw new Fault("A registration named " + name + " exists.", "RegistrationExistsException");
            }
            Entry added = new Entry { Fields = new XElement(fields), BrowserType = browserType ?? "",
                                      RegistrationType = registrationType, Checksum = ++lastChecksum };
            entries.Add(name, added);
            return added;
        }

        private Entry Find(string name)
        {
            Entry found;
            if (!entries.TryGetValue(name, out found))
            {
                throw new Fault("No registration named " + name + ".", "RegistrationNotFoundException");
            }
            return found;
        }

        private Entry Check(string name, XElement request)
        {
            Entry found = Find(name);
            if ((int)request.Element(Ns + "checksum") != found.Checksum)
            {
                throw new Fault("The checksum is not the current one.", "InvalidChecksumException",
                    new XElement("Checksum", found.Checksum));
            }
            return found;
        }

        private static XElement Checksum(string response, Entry entry)
        {
            return new XElement(Ns + response, new XElement(Ns + "checksum", entry.Checksum));
        }

        /// <summary>
        /// Makes the self-signed certificate and key where Mono's HttpListener looks for those of
        /// an https port, unless they are there.
        /// </summary>
        private static void MakeCertificate(int port)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener");
            if (File.Exists(Path.Combine(folder, port + ".cer")))
            {
                return;
            }
            Directory.CreateDirectory(folder);
            foreach (string arguments in new[] {
                "req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 365 -subj /CN=localhost",
                "x509 -in cert.pem -outform DER -out " + port + ".cer",
                "rsa -in key.pem -outform PVK -pvk-none -out " + port + ".pvk" })
            {
                ProcessStartInfo start = new ProcessStartInfo("openssl", arguments);
                start.WorkingDirectory = folder;
                start.UseShellExecute = false;
                Process.Start(start).WaitForExit();
            }
            File.Delete(Path.Combine(folder, "key.pem"));
            File.Delete(Path.Combine(folder, "cert.pem"));
        }
    }

    public static class Program
    {
        /// <summary>
        /// DeviceStandIn.exe PORT [SSLPORT] [-u USER] [-p PASSWORD]; the user defaults to admin and
        /// the password to none.
        /// </summary>
        public static void Main(string[] args)
        {
            string user = "admin", password = "";
            List<int> ports = new List<int>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "-u")
                {
                    user = args[++i];
                }
                else if (args[i] == "-p")
                {
                    password = args[++i];
                }
                else
                {
                    ports.Add(int.Parse(args[i]));
                }
            }
            RegistrationDevice device = new RegistrationDevice(user, password);
            device.Start(ports[0], ports.Count > 1 ? ports[1] : 0);
            Console.WriteLine("Device stand-in serving http://localhost:{0}/{1}; Ctrl+C ends it.", ports[0],
                ports.Count > 1 ? " and https://localhost:" + ports[1] + "/" : "");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
