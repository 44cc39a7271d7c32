// Stand-in for the vendor's order and item server, which can't be had here: it is not the vendor's
// server. It answers the SOAP operations of MineTo.MineTo and LanbeRix.LanbeRix on loopback, reading
// and writing the library's own classes, and does the work of the operations in Vendor.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace StandIn
{
    public class Server : IDisposable
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ServiceNamespace = "http://soap.service.fenvenor.com";
        private static readonly Type[] Clients = { typeof(MineTo.MineTo), typeof(LanbeRix.LanbeRix) };
        private readonly Dictionary<string, XmlSerializer[]> _serializers = new Dictionary<string, XmlSerializer[]>();
        private readonly HttpListener _listener = new HttpListener();
        private readonly Vendor _vendor = new Vendor(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.txt"));
        private readonly string _login;

        public Server(int port, string login)
        {
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _login = login;
        }

        public static void Main(string[] args)
        {
            Server server = new Server(int.Parse(args[0]), args.Length > 1 ? args[1] : null);
            server.Start();
            Console.WriteLine("Stand-in server listening on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }
                Handle(context.Request, context.Response);
            }
        }

        private void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            if (_login != null && request.Headers["Authorization"] != "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_login)))
            {
                response.StatusCode = 401;
                response.AddHeader("WWW-Authenticate", "Basic realm=\"StandIn\"");
                response.Close();
                return;
            }
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(request.InputStream);
                XmlElement call = document.GetElementsByTagName("Body", SoapNamespace)[0].ChildNodes.OfType<XmlElement>().First();
                XmlSerializer[] serializers = SerializersOf(call);
                object[] arguments = (object[])serializers[0].Deserialize(new XmlNodeReader(call));
                object result = typeof(Vendor).GetMethod(call.LocalName).Invoke(_vendor, arguments);
                Reply(response, 200, writer => serializers[1].Serialize(writer, new[] { result }));
            }
            catch (Exception e)
            {
                string message = (e is TargetInvocationException ? e.InnerException : e).Message;
                Reply(response, 500, writer => Fault(writer, message));
            }
        }

        private XmlSerializer[] SerializersOf(XmlElement call)
        {
            string operation = call.LocalName;
            XmlSerializer[] serializers;
            if (!_serializers.TryGetValue(operation, out serializers) || call.NamespaceURI != ServiceNamespace)
            {
                MethodInfo method = Clients.SelectMany(client => client.GetMethods())
                    .FirstOrDefault(m => m.Name == operation && m.IsDefined(typeof(SoapDocumentMethodAttribute), false));
                if (method == null || call.NamespaceURI != ServiceNamespace)
                {
                    throw new InvalidOperationException("Unknown operation: " + operation);
                }
                XmlReflectionMember[] parameters = method.GetParameters().Select(p => Member(p.Name, p.ParameterType, p)).ToArray();
                XmlReflectionMember[] result = { Member(operation + "Result", method.ReturnType, method.ReturnTypeCustomAttributes) };
                serializers = new[] { Serializer(operation, parameters), Serializer(operation + "Response", result) };
                _serializers[operation] = serializers;
            }
            return serializers;
        }

        private static XmlSerializer Serializer(string element, XmlReflectionMember[] members)
        {
            XmlMembersMapping mapping = new XmlReflectionImporter().ImportMembersMapping(element, ServiceNamespace, members, true);
            return XmlSerializer.FromMappings(new XmlMapping[] { mapping })[0];
        }

        private static XmlReflectionMember Member(string name, Type type, ICustomAttributeProvider attributes)
        {
            return new XmlReflectionMember { MemberName = name, MemberType = type, XmlAttributes = new XmlAttributes(attributes) };
        }

        private static void Fault(XmlWriter writer, string message)
        {
            writer.WriteStartElement("soap", "Fault", SoapNamespace);
            writer.WriteElementString("faultcode", "soap:Client");
            writer.WriteElementString("faultstring", message);
            writer.WriteEndElement();
        }

        private static void Reply(HttpListenerResponse response, int status, Action<XmlWriter> body)
        {
            response.StatusCode = status;
            response.ContentType = "text/xml; charset=utf-8";
            using (XmlWriter writer = XmlWriter.Create(response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNamespace);
                writer.WriteStartElement("soap", "Body", SoapNamespace);
                body(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            response.Close();
        }
    }
}
