/*
 * Wrappers around a CryproServer01 instance that sign, encrypt and decrypt SOAP messages as
 * strings and parse the results back into XmlDocument objects. The signing methods take their
 * identifiers and actor URIs from Context.REGNO and Context.ELN, and decryption uses
 * Context.ClientCertSerialNumber, so those fields must be set first. Each call creates its own
 * CryproServer01 instance.
 */
using System;
using System.Xml;
using CryproServer;

namespace Console_SendList
{
    public static class CryptoTools
    {

        
        public static XmlDocument EncryptionXML(XmlDocument document, string certificateEncryptionSerialNumber, string certificateOpenSerialNumber)
        {
            CryproServer.CryproServer01 signServer = new CryproServer.CryproServer01();
            // The open certificate serial is passed before the encryption serial, the reverse of
            // this method's parameter order.
            string documentEncrypted = signServer.encryptSOAPMessage("CryptoPro_2012_256", certificateOpenSerialNumber, certificateEncryptionSerialNumber, document.OuterXml);


            XmlDocument documentNode = new XmlDocument();
            documentNode.LoadXml(documentEncrypted);

            XmlDocument result = new XmlDocument();
            // The encrypted result is placed inside a new envelope with an empty Header, not
            // returned as is.
            result.LoadXml("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"\r\n" +
                "xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"\r\n" +
                "xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\"\r\n" +
                "xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\">\r\n" +
                "<soapenv:Header xmlns=\"http://schemas.xmlsoap.org/soap/envelope/\">\r\n" +
                "</soapenv:Header>\r\n" +
                "<soapenv:Body>\r\n" +
                "</soapenv:Body>\r\n" +
                "</soapenv:Envelope>");

            
            var body = result.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];
            // ImportNode copies the encrypted root into result, because a node from another
            // document can't be appended directly.
            var importNode = result.ImportNode(documentNode.DocumentElement, true);
            body.AppendChild(importNode);
 
            return result;
        }

        public static XmlDocument GenerateBodySecurity(XmlDocument document, string clientCertSerialNumber)
        {
            CryproServer.CryproServer01 signServer = new CryproServer.CryproServer01();
            // The actor URI gets a slash and the ELN value only when ELN is non-empty: REGNO 123
            // and ELN 9 give .../insurer/123/9, while an empty ELN gives .../insurer/123.
            string result = signServer.signSOAPMessage("CryptoPro_2012_256", document.OuterXml, clientCertSerialNumber, "//Body", "REGNO_" + Context.REGNO,
                "http://eln.fss.ru/actor/insurer/" + Context.REGNO + (String.IsNullOrEmpty(Context.ELN) ? "" : "/" + Context.ELN));

            XmlDocument signedDocument = new XmlDocument();
            signedDocument.LoadXml(result);

            return signedDocument;
        }

        public static XmlDocument GenerateRowSecurity(XmlDocument document, string clientCertSerialNumber)
        {
            CryproServer.CryproServer01 signServer = new CryproServer.CryproServer01();

            // Three passes sign the same target, each on the previous pass's output, with actors
            // insurer, chief and accountant; the Id is ELN_ plus ELN even when ELN is empty.
            string result = signServer.signSOAPMessage("CryptoPro_2012_256", document.OuterXml, clientCertSerialNumber, "//Body/rowset/row[0]", "ELN_" + Context.ELN,
                "http://eln.fss.ru/actor/insurer/" + Context.REGNO + (String.IsNullOrEmpty(Context.ELN) ? "" : "/" + Context.ELN));

            // A plain text replace, done after the first pass only, so it renames both opening and
            // closing tags and any other occurrence of the text.
            result = result.Replace("S:Header", "soapenv:Header");

            result = signServer.signSOAPMessage("CryptoPro_2012_256", result, clientCertSerialNumber, "//Body/rowset/row[0]", "ELN_" + Context.ELN,
                "http://eln.fss.ru/actor/chief/" + Context.REGNO + (String.IsNullOrEmpty(Context.ELN) ? "" : "/" + Context.ELN));

            result = signServer.signSOAPMessage("CryptoPro_2012_256", result, clientCertSerialNumber, "//Body/rowset/row[0]", "ELN_" + Context.ELN,
                "http://eln.fss.ru/actor/accountant/" + Context.REGNO + (String.IsNullOrEmpty(Context.ELN) ? "" : "/" + Context.ELN));

            XmlDocument signedDocument = new XmlDocument();
            signedDocument.LoadXml(result);

            return signedDocument;
        }


        public static XmlDocument DecryptXmlDocument(XmlDocument encryptedXmlDocument)
        {
            CryproServer.CryproServer01 signServer = new CryproServer.CryproServer01();
            // Passes InnerXml, the markup of the document's child nodes, and decrypts with the
            // client certificate serial.
            string document = signServer.decryptSOAPMessage("CryptoPro_2012_256", Context.ClientCertSerialNumber, encryptedXmlDocument.InnerXml);

            XmlDocument decryptedDocument = new XmlDocument();
            decryptedDocument.LoadXml(document);

            return decryptedDocument;
        }
    }
}
