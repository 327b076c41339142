// Stand-in for the CryproServer library, the signing and encryption server, which can't be had here.
// It takes the provider name as given ("CryptoPro_2012_256" is GOST), but it signs and encrypts
// with RSA: XML signatures and XML encryption over RSA test certificates. A certificate is found by
// its serial number among the PFX files (no password) of the folder that the environment variable
// CRYPRO_CERT_DIR names; stubs/make-certs.sh makes them.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace CryproServer
{
    public class CryproServer01
    {
        public const string WsseNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public const string WsuNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        /// <summary>
        /// Signs the element that path names ("//Body", "//Body/rowset/row[0]": local names, each
        /// searched among the descendants of the step before, [n] the n-th match from 0) and adds
        /// a wsse:Security header for actor with the certificate and the signature over "#id".
        /// </summary>
        public string signSOAPMessage(string provider, string xml, string certSerial, string path, string id, string actor)
        {
            XmlDocument document = Load(xml);
            X509Certificate2 certificate = FindCertificate(certSerial);

            XmlNode target = document;
            foreach (string step in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int bracket = step.IndexOf('[');
                string name = bracket < 0 ? step : step.Substring(0, bracket);
                int index = bracket < 0 ? 0 : int.Parse(step.Substring(bracket + 1, step.Length - bracket - 2));
                XmlNodeList matches = target.SelectNodes(".//*[local-name()='" + name + "']");
                // Where path names no element there is nothing to sign: the document comes back as it was.
                if (index >= matches.Count)
                    return xml;
                target = matches[index];
            }
            XmlAttribute idAttribute = document.CreateAttribute("wsu", "Id", WsuNamespace);
            idAttribute.Value = id;
            ((XmlElement)target).SetAttributeNode(idAttribute);

            XmlElement envelope = document.DocumentElement;
            XmlElement header = envelope.SelectSingleNode("*[local-name()='Header']") as XmlElement;
            if (header == null)
                header = (XmlElement)envelope.PrependChild(document.CreateElement(envelope.Prefix, "Header", envelope.NamespaceURI));

            XmlElement security = document.CreateElement("wsse", "Security", WsseNamespace);
            XmlAttribute actorAttribute = document.CreateAttribute(envelope.Prefix, "actor", envelope.NamespaceURI);
            actorAttribute.Value = actor;
            security.SetAttributeNode(actorAttribute);
            XmlElement token = document.CreateElement("wsse", "BinarySecurityToken", WsseNamespace);
            token.SetAttribute("EncodingType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary");
            token.SetAttribute("ValueType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3");
            token.InnerText = Convert.ToBase64String(certificate.RawData);
            security.AppendChild(token);

            SignedXml signature = new WsuSignedXml(document) { SigningKey = certificate.GetRSAPrivateKey() };
            signature.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            Reference reference = new Reference("#" + id);
            reference.AddTransform(new XmlDsigExcC14NTransform());
            signature.AddReference(reference);
            signature.ComputeSignature();
            security.AppendChild(document.ImportNode(signature.GetXml(), true));
            header.AppendChild(security);

            return document.OuterXml;
        }

        /// <summary>
        /// Encrypts the whole document with a fresh AES key, wrapped once for the recipient's
        /// certificate and once for the sender's own (open) one; returns the xenc:EncryptedData.
        /// </summary>
        public string encryptSOAPMessage(string provider, string openCertSerial, string recipientCertSerial, string xml)
        {
            XmlDocument document = Load(xml);
            using (Aes sessionKey = Aes.Create())
            {
                EncryptedData data = new EncryptedData
                {
                    Type = EncryptedXml.XmlEncElementUrl,
                    EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncAES256Url),
                    CipherData = new CipherData(new EncryptedXml().EncryptData(document.DocumentElement, sessionKey, false))
                };
                foreach (string serial in new[] { recipientCertSerial, openCertSerial })
                {
                    X509Certificate2 certificate = FindCertificate(serial);
                    EncryptedKey key = new EncryptedKey
                    {
                        EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncRSAOAEPUrl),
                        CipherData = new CipherData(EncryptedXml.EncryptKey(sessionKey.Key, certificate.GetRSAPublicKey(), true))
                    };
                    key.KeyInfo.AddClause(new KeyInfoName(certificate.SerialNumber));
                    data.KeyInfo.AddClause(new KeyInfoEncryptedKey(key));
                }
                return data.GetXml().OuterXml;
            }
        }

        /// <summary>
        /// Decrypts the first xenc:EncryptedData in xml with the EncryptedKey named for the
        /// certificate; returns the plaintext document.
        /// </summary>
        public string decryptSOAPMessage(string provider, string certSerial, string xml)
        {
            XmlDocument document = Load(xml);
            XmlElement element = (XmlElement)document.GetElementsByTagName("EncryptedData", EncryptedXml.XmlEncNamespaceUrl)[0];
            if (element == null)
                throw new CryptographicException("Документ не зашифрован");
            X509Certificate2 certificate = FindCertificate(certSerial);

            // The key is looked up by hand: Mono's CryptoConfig knows no xmlenc names, so KeyInfo
            // does not parse an EncryptedKey.
            foreach (XmlElement key in element.GetElementsByTagName("EncryptedKey", EncryptedXml.XmlEncNamespaceUrl))
            {
                XmlNode name = key.GetElementsByTagName("KeyName", SignedXml.XmlDsigNamespaceUrl)[0];
                if (name == null || !string.Equals(name.InnerText, certificate.SerialNumber, StringComparison.OrdinalIgnoreCase))
                    continue;
                byte[] wrapped = Convert.FromBase64String(key.GetElementsByTagName("CipherValue", EncryptedXml.XmlEncNamespaceUrl)[0].InnerText);
                EncryptedData data = new EncryptedData();
                data.LoadXml(element);
                using (Aes sessionKey = Aes.Create())
                {
                    sessionKey.Key = EncryptedXml.DecryptKey(wrapped, certificate.GetRSAPrivateKey(), true);
                    return Encoding.UTF8.GetString(new EncryptedXml().DecryptData(data, sessionKey));
                }
            }
            throw new CryptographicException("Документ не зашифрован для сертификата " + certSerial);
        }

        private static XmlDocument Load(string xml)
        {
            XmlDocument document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(xml);
            return document;
        }

        private static X509Certificate2 FindCertificate(string serial)
        {
            string folder = Environment.GetEnvironmentVariable("CRYPRO_CERT_DIR");
            if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder, "*.pfx"))
                {
                    X509Certificate2 certificate = new X509Certificate2(file, "");
                    if (string.Equals(certificate.SerialNumber, serial, StringComparison.OrdinalIgnoreCase))
                        return certificate;
                }
            }
            throw new CryptographicException("Сертификат с серийным номером " + serial + " не найден");
        }
    }

    /// <summary>
    /// SignedXml that finds the element of a reference "#id" by its wsu:Id; the fund's stand-in
    /// checks signatures with it too.
    /// </summary>
    public class WsuSignedXml : SignedXml
    {
        public WsuSignedXml(XmlDocument document) : base(document)
        {
        }

        public override XmlElement GetIdElement(XmlDocument document, string idValue)
        {
            return base.GetIdElement(document, idValue)
                ?? (XmlElement)document.SelectSingleNode("//*[@*[local-name()='Id' and namespace-uri()='" + CryproServer01.WsuNamespace + "']='" + idValue + "']");
        }
    }
}
