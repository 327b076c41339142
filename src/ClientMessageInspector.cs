/*
 * Message inspector that swaps the outgoing request for an encrypted copy of the prepared request
 * and saves each reply to disk, decrypting the saved file when it contains XML Encryption data.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace Console_SendList
{
    public class ClientMessageInspector : IClientMessageInspector
    {
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            // A Message can be read only once, so it is buffered: one copy goes back to the
            // channel and another is written to the response file.
            MessageBuffer buffer = reply.CreateBufferedCopy(int.MaxValue);
            reply = buffer.CreateMessage();
            using (XmlWriter wr = XmlWriter.Create(Context.ResponseFileName))
                buffer.CreateMessage().WriteMessage(wr);

            XmlDocument xmlResponse = new XmlDocument();
            xmlResponse.Load(Context.ResponseFileName);
            if(xmlResponse.GetElementsByTagName("EncryptedData", "http://www.w3.org/2001/04/xmlenc#").Count >0)
            { 
                // Only the saved file is decrypted; the reply handed back to the proxy stays as
                // received.
                XmlDocument document = CryptoTools.DecryptXmlDocument(xmlResponse);
                document.Save(Context.ResponseFileName);
            }
        }

        public object BeforeSendRequest(ref Message request, System.ServiceModel.IClientChannel channel)
        {
            // The request built by the proxy is discarded, so Context.SoapRequest must already
            // hold the signed request.
            XmlDocument document = CryptoTools.EncryptionXML(Context.SoapRequest, Context.FSSCertSerialNumber, Context.ClientCertSerialNumber);
            document.Save(Context.EncryptedFileName);
            XmlReader r = XmlReader.Create(new System.IO.StringReader(document.OuterXml));
            request = Message.CreateMessage(r, int.MaxValue, request.Version);

            return null;
        }
    }
}
