using System;
using System.IO;
using System.Xml;
using Xunit;

// Program keeps its state in the static Context, so the runs must not overlap.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Console_SendList.Tests
{
    /// <summary>
    /// Runs Program.Main as a user does, with the stand-ins' certificates (CRYPRO_CERT_DIR) and the
    /// fund's stand-in listening, as the README's test command sets up.
    /// </summary>
    public class ProgramTests
    {
        private const string Insurer = "1A00000000000001";
        private const string Fund = "2B00000000000002";
        private const string RegNo = "7700000001";
        private const string Eln = "900000000001";

        [Fact]
        public void SendsRegistryAndSavesDecryptedReply()
        {
            string input = Sample("prParseReestrFile.xml");
            Program.Main(new[] { input, Insurer, Fund, RegNo, Eln });

            XmlDocument signed = Load(input, "_signed.xml");
            XmlNodeList security = signed.GetElementsByTagName("Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            Assert.Equal(3, security.Count);
            Assert.Equal("http://eln.fss.ru/actor/accountant/" + RegNo + "/" + Eln, ((XmlElement)security[2]).GetAttribute("actor", "http://schemas.xmlsoap.org/soap/envelope/"));
            Assert.Equal(1, Load(input, "_encrypted.xml").GetElementsByTagName("EncryptedData", "http://www.w3.org/2001/04/xmlenc#").Count);

            XmlNodeList rows = Load(input, "_response.xml").GetElementsByTagName("infoRow", "http://www.fss.ru/integration/types/eln/v01");
            Assert.Equal(2, rows.Count);
            Assert.Equal("1", rows[0]["status", rows[0].NamespaceURI].InnerText);
            Assert.Equal(Eln, rows[0]["lnCode", rows[0].NamespaceURI].InnerText);
            Assert.Equal("0", rows[1]["status", rows[1].NamespaceURI].InnerText);
            Assert.NotNull(rows[1]["errors", rows[1].NamespaceURI]);
            // A successful run should leave no .log file; the tests below read that file to see
            // failures.
            Assert.False(File.Exists(Path.ChangeExtension(input, ".log")));
        }

        [Fact]
        public void AsksForElnDataAndSavesDecryptedReply()
        {
            string input = Sample("getPrivateLNData.xml");
            Program.Main(new[] { input, Insurer, Fund, RegNo, Eln });

            // The getPrivateLNData request is signed over the SOAP Body, whose wsu:Id is REGNO_
            // followed by the registration number, for example REGNO_7700000001.
            XmlElement signedBody = (XmlElement)Load(input, "_signed.xml").GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];
            Assert.Equal("REGNO_" + RegNo, signedBody.GetAttribute("Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd"));

            XmlElement row = (XmlElement)Load(input, "_response.xml").GetElementsByTagName("responseRow", "http://www.fss.ru/integration/types/eln/ins/v01")[0];
            Assert.Equal(Eln, row["lnCode", row.NamespaceURI].InnerText);
            Assert.Equal("Иванов", row["surname", row.NamespaceURI].InnerText);
        }

        [Fact]
        public void DecryptsSavedEncryptedFile()
        {
            string input = Sample("getPrivateLNData.xml");
            Program.Main(new[] { input, Insurer, Fund, RegNo, Eln });
            // Output names are the input path without its extension plus a suffix, so saved.xml
            // writes saved_response.xml and does not reuse the first run's files.
            string encrypted = Path.ChangeExtension(input, null) + "_encrypted.xml";
            string saved = Path.Combine(Path.GetDirectoryName(input), "saved.xml");
            File.Copy(encrypted, saved);

            Program.Main(new[] { saved, Insurer, Fund, RegNo, Eln, "-decrypt" });

            XmlDocument response = Load(saved, "_response.xml");
            Assert.Equal(1, response.GetElementsByTagName("getPrivateLNDataRequest", "http://www.fss.ru/integration/types/eln/ins/v01").Count);
            Assert.Equal(1, response.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#").Count);
        }

        [Fact]
        public void ReportsMissingArguments()
        {
            // For a missing argument list or a missing input file, the message should go to the
            // console. The original writer is restored in finally, so later output is printed
            // normally.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Program.Main(new string[0]);
                Program.Main(new[] { Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml") });
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal(new[] { "Не указаны аргументы", "Входной файл не найден" }, output.ToString().Trim().Split(new[] { Environment.NewLine }, StringSplitOptions.None));

            // Once the input file exists, each missing argument should add one line to the input's
            // .log. Three calls give three lines, in the order insurer, fund, registration number.
            string input = Sample("getPrivateLNData.xml");
            Program.Main(new[] { input });
            Program.Main(new[] { input, Insurer });
            Program.Main(new[] { input, Insurer, Fund });
            string[] log = File.ReadAllLines(Path.ChangeExtension(input, ".log"));
            Assert.Equal(3, log.Length);
            Assert.EndsWith("Не указан серийный номер сертификата страхователя", log[0]);
            Assert.EndsWith("Не указан серийный номер сертификата ФСС", log[1]);
            Assert.EndsWith("Не указан регистрационный номер организации", log[2]);
        }

        [Fact]
        public void LogsFailedCalls()
        {
            string input = Sample("getPrivateLNData.xml");
            // Four calls each fail at a different point: an unknown insurer serial, an unknown
            // fund serial, an ELN code that elns.xml lacks, and an operation that is neither of
            // the two requests. Each should append one line with the common error text.
            Program.Main(new[] { input, "FFFF", Fund, RegNo, Eln });
            Program.Main(new[] { input, Insurer, "EEEE", RegNo, Eln });
            // Rewriting the input in place means the next call sends the changed request. The
            // later Replace builds on this change.
            File.WriteAllText(input, File.ReadAllText(input).Replace(Eln, "900000000099"));
            Program.Main(new[] { input, Insurer, Fund, RegNo, Eln });
            File.WriteAllText(input, File.ReadAllText(input).Replace("getPrivateLNDataRequest", "otherRequest"));
            Program.Main(new[] { input, Insurer, Fund, RegNo, Eln });

            string[] log = File.ReadAllLines(Path.ChangeExtension(input, ".log"));
            Assert.Equal(4, log.Length);
            Assert.All(log, line => Assert.Contains(" Ошибка вызова сервиса. ", line));
            Assert.Contains("FFFF", log[0]);
            Assert.Contains("EEEE", log[1]);
            Assert.Contains("900000000099", log[2]);
            Assert.Contains("Элемент body запроса", log[3]);
        }

        /// <summary>
        /// Copies a sample request of stubs/samples into a folder of its own.
        /// </summary>
        private static string Sample(string name)
        {
            // A new GUID folder for each call keeps the output files and the .log of each test
            // apart.
            string folder = Path.Combine(Path.GetTempPath(), "Console_SendList.Tests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string input = Path.Combine(folder, name);
            // The samples folder must be copied next to the test assembly.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", name), input);
            return input;
        }

        private static XmlDocument Load(string input, string suffix)
        {
            XmlDocument document = new XmlDocument();
            // ChangeExtension with null removes the extension, so getPrivateLNData.xml with
            // _signed.xml gives getPrivateLNData_signed.xml.
            document.Load(Path.ChangeExtension(input, null) + suffix);
            return document;
        }
    }
}
