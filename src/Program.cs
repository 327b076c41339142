/*
 * Command-line entry point that takes a source SOAP file, two certificate serials, REGNO and an
 * optional ELN, and derives output and log paths beside the source. With -decrypt it only decrypts
 * the source into the response file; otherwise it signs the request, picks the service operation
 * from the first Body child's name and calls it through a client whose inspector encrypts the
 * request and saves the reply. Once the log path exists, errors are appended to the log instead of
 * the console.
 */
using Console_SendList.FileOperations;
using System;
using System.IO;
using System.ServiceModel;
using System.Xml;

namespace Console_SendList
{
    public class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Не указаны аргументы");
                return;
            }

            try
            {
                Context.SourceFileName = args[0];
            }
            catch
            {
                Console.WriteLine("Не указан входной файл");
                return;
            }
            if (!File.Exists(Context.SourceFileName))
            {
                Console.WriteLine("Входной файл не найден");
                return;
            }

            try
            {
                // Outputs sit beside the source: C:\in\req.xml gives C:\in\req_response.xml,
                // req_signed.xml, req_encrypted.xml, req_decrypted.xml and C:\in\req.log.
                Context.ResponseFileName = Path.Combine(Path.GetDirectoryName(Context.SourceFileName), Path.GetFileNameWithoutExtension(Context.SourceFileName) + "_response.xml");
                Context.SignedFileName = Path.Combine(Path.GetDirectoryName(Context.SourceFileName), Path.GetFileNameWithoutExtension(Context.SourceFileName) + "_signed.xml");
                Context.EncryptedFileName = Path.Combine(Path.GetDirectoryName(Context.SourceFileName), Path.GetFileNameWithoutExtension(Context.SourceFileName) + "_encrypted.xml");
                Context.DecryptedFileName = Path.Combine(Path.GetDirectoryName(Context.SourceFileName), Path.GetFileNameWithoutExtension(Context.SourceFileName) + "_decrypted.xml");
                Context.LogFileName = Path.ChangeExtension(Context.SourceFileName, ".log");
            }
            catch
            {
                put_string_Log(Context.LogFileName, "Ошибка формирования путей для файлов лога и ответа ФСС");
                return;
            }

            try
            {
                // A missing argument makes the index throw; the catch logs which one is absent and
                // exits.
                Context.ClientCertSerialNumber = args[1];
            }
            catch
            {
                put_string_Log(Context.LogFileName, "Не указан серийный номер сертификата страхователя");
                return;
            }
            try
            {
                Context.FSSCertSerialNumber = args[2];
            }
            catch
            {
                put_string_Log(Context.LogFileName, "Не указан серийный номер сертификата ФСС");
                return;
            }
            try
            {
                Context.REGNO = args[3];
            }
            catch
            {
                put_string_Log(Context.LogFileName, "Не указан регистрационный номер организации");
                return;
            }

            // ELN is optional; an empty value drops the trailing segment from the actor URIs used
            // when signing.
            Context.ELN = args.Length >= 5 ? args[4] : String.Empty;

            // -decrypt is recognised only as the sixth argument, so ELN must be given, even empty,
            // to use it; this mode skips the service call.
            if (args.Length >= 6 && args[5] == "-decrypt")
            {
                XmlDocument xmlResponse = new XmlDocument();
                xmlResponse.Load(Context.SourceFileName);
                XmlDocument document = CryptoTools.DecryptXmlDocument(xmlResponse);
                document.Save(Context.ResponseFileName);
                return;
            }

            // The proxy calls pass empty requests because the message inspector substitutes the real
            // signed and encrypted request.
            var client = new FileOperationsLnServiceClient();
            try
            {
                // Must run before the proxy call, because the inspector encrypts
                // Context.SoapRequest, which this sets.
                string requestName = GenerateSoapMessage();
                client.Endpoint.Behaviors.Add(new CustomEndpointBehavior());
                // Substring matching, so a prefixed name such as ns:getPrivateLNDataRequest still
                // selects its operation.
                if (requestName.Contains("prParseReestrFileRequest"))
                    client.PrParseReestrFile(new prParseReestrFileRequest1());
                else
                {
                    if (requestName.Contains("getPrivateLNDataRequest"))
                        client.GetPrivateLNData(new getPrivateLNDataRequest1());
                    else
                    {
                        // Caught below and written to the log like any service error.
                        throw new ApplicationException("Элемент body запроса не содержит элементов prParseReestrFileRequest или getPrivateLNDataRequest");
                    }
                }
            }
            catch (Exception ex)
            {
                put_string_Log(Context.LogFileName, "Ошибка вызова сервиса. " + ex.Message);
            }
            finally
            {
                // Close is in finally so the channel is closed after a failed call; a faulted
                // channel can't be closed and is aborted instead.
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
            }    
        }

        /// <summary>
        /// Loads the source, signs the whole Body for getPrivateLNDataRequest and the first row
        /// three times otherwise, saves the signed copy and returns the first Body child's name.
        /// </summary>
        private static string GenerateSoapMessage()
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(Context.SourceFileName);

            var body = xml.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];
            // The name includes any namespace prefix.
            string requestName = body.ChildNodes[0].Name;

            if (requestName.Contains("getPrivateLNDataRequest"))
            {
                xml = CryptoTools.GenerateBodySecurity(xml, Context.ClientCertSerialNumber);
            }
            else
            {
                xml = CryptoTools.GenerateRowSecurity(xml, Context.ClientCertSerialNumber);
            }

            xml.Save(Context.SignedFileName);

            Context.SoapRequest = xml;
            return requestName;
        }

        /// <summary>
        /// Appends to the file, creating it if absent; empty text writes a bare blank line,
        /// otherwise the line is prefixed with the current date and time in short,
        /// culture-dependent form.
        /// </summary>
        private static void put_string_Log(string filename, string text)
        {
            DateTime date = DateTime.Now;
            using (StreamWriter sw = new StreamWriter(filename, true))
            {
                if (text == "") sw.WriteLine(""); else sw.WriteLine(date.ToShortDateString() + " " + date.ToShortTimeString() + " " + text);
                sw.Flush(); sw.Close();
            }
        }
    }
}
