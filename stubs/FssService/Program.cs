// Stand-in for the fund's SOAP service FileOperationsLnService, which can't be had here. It listens
// on this machine, decrypts each request with the fund's certificate, checks its signatures and
// answers prParseReestrFileRequest and getPrivateLNDataRequest from what the request holds and from
// elns.xml, with the reply encrypted for the certificate that signed the request.
using Console_SendList.FileOperations;
using CryproServer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace FssService
{
    public static class Program
    {
        private const string Provider = "CryptoPro_2012_256";
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly CryproServer01 Crypto = new CryproServer01();
        private static string fundCertSerialNumber;
        private static ResponseRow[] elns;

        /// <summary>
        /// Arguments: the service address of the client's App.config, the fund's certificate serial.
        /// </summary>
        public static void Main(string[] args)
        {
            fundCertSerialNumber = args[1];
            using (Stream file = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "elns.xml")))
                elns = (ResponseRow[])new XmlSerializer(typeof(ResponseRow[]), new XmlRootAttribute("elns") { Namespace = "http://www.fss.ru/integration/types/eln/ins/v01" }).Deserialize(file);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(new Uri(args[0]).GetLeftPart(UriPartial.Authority) + "/");
            listener.Start();
            Console.WriteLine("Listening on " + args[0]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string reply;
                try
                {
                    using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        reply = Answer(reader.ReadToEnd());
                }
                catch (Exception ex)
                {
                    // No detail element: Mono's client turns a fault detail into a SerializationException.
                    reply = "<soapenv:Envelope xmlns:soapenv=\"" + SoapNamespace + "\"><soapenv:Body><soapenv:Fault><faultcode>soapenv:Server</faultcode><faultstring>"
                        + SecurityElement.Escape(ex.Message) + "</faultstring></soapenv:Fault></soapenv:Body></soapenv:Envelope>";
                    context.Response.StatusCode = 500;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private static string Answer(string encryptedRequest)
        {
            XmlDocument request = new XmlDocument { PreserveWhitespace = true };
            request.LoadXml(Crypto.decryptSOAPMessage(Provider, fundCertSerialNumber, encryptedRequest));

            // Every signature must hold against the certificate of its own Security header; the
            // ids that they cover tell which rows are signed.
            X509Certificate2 signer = null;
            HashSet<string> signedIds = new HashSet<string>();
            foreach (XmlElement security in request.GetElementsByTagName("Security", CryproServer01.WsseNamespace))
            {
                signer = new X509Certificate2(Convert.FromBase64String(security["BinarySecurityToken", CryproServer01.WsseNamespace].InnerText));
                SignedXml signature = new WsuSignedXml(request);
                signature.LoadXml(security["Signature", SignedXml.XmlDsigNamespaceUrl]);
                if (!signature.CheckSignature(signer, true))
                    throw new ApplicationException("Подпись " + security.GetAttribute("actor", SoapNamespace) + " неверна");
                foreach (Reference reference in signature.SignedInfo.References)
                    signedIds.Add(reference.Uri.TrimStart('#'));
            }
            if (signer == null)
                throw new ApplicationException("Запрос не подписан");

            XmlElement operation = (XmlElement)request.GetElementsByTagName("Body", SoapNamespace)[0].SelectSingleNode("*");
            string answer;
            switch (operation.LocalName)
            {
                case "prParseReestrFileRequest":
                    List<InfoInfoRow> rows = new List<InfoInfoRow>();
                    foreach (XmlElement row in operation.SelectNodes(".//*[local-name()='rowset']/*[local-name()='row']"))
                    {
                        bool signed = signedIds.Contains(row.GetAttribute("Id", CryproServer01.WsuNamespace));
                        rows.Add(new InfoInfoRow
                        {
                            rowNo = (rows.Count + 1).ToString(),
                            lnCode = Field(row, "lnCode"),
                            lnHash = Field(row, "lnHash"),
                            lnState = Field(row, "lnState"),
                            status = signed ? 1 : 0,
                            errors = signed ? null : new[] { new InfoInfoRowError { errCode = "SIGN_ERR", errMess = "Строка не подписана" } }
                        });
                    }
                    answer = Serialize(new Info { infoRowset = rows.ToArray() }, "info", "http://www.fss.ru/integration/types/eln/v01");
                    break;
                case "getPrivateLNDataRequest":
                    string lnCode = Field(operation, "lnCode");
                    ResponseRow eln = elns.FirstOrDefault(e => e.lnCode == lnCode)
                        ?? throw new ApplicationException("ЭЛН " + lnCode + " не найден");
                    answer = Serialize(new Data { outRowset = new OutRowset { responseRow = eln } }, "data", "http://www.fss.ru/integration/types/eln/ins/v01");
                    break;
                default:
                    throw new ApplicationException("Неизвестный запрос " + operation.LocalName);
            }

            string responseName = operation.LocalName.Replace("Request", "Response");
            string reply = "<soapenv:Envelope xmlns:soapenv=\"" + SoapNamespace + "\"><soapenv:Header/><soapenv:Body><" + responseName + " xmlns=\""
                + operation.NamespaceURI + "\">" + answer + "</" + responseName + "></soapenv:Body></soapenv:Envelope>";
            return "<soapenv:Envelope xmlns:soapenv=\"" + SoapNamespace + "\"><soapenv:Body>"
                + Crypto.encryptSOAPMessage(Provider, fundCertSerialNumber, signer.SerialNumber, reply) + "</soapenv:Body></soapenv:Envelope>";
        }

        private static string Field(XmlElement element, string name)
        {
            return element.SelectSingleNode("*[local-name()='" + name + "']")?.InnerText;
        }

        private static string Serialize<T>(T value, string root, string ns)
        {
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                new XmlSerializer(typeof(T), new XmlRootAttribute(root) { Namespace = ns }).Serialize(writer, value);
            return text.ToString();
        }
    }
}
