/*
 * Holds shared, mutable state as public static fields; none has an initializer, so each is null
 * until some code assigns it.
 */
using System.Xml;

namespace Console_SendList
{
    public static class Context
    {
        public static string REGNO;
        public static string ELN;
        public static string LogFileName;
        public static string SourceFileName;               
        public static string SignedFileName;
        public static string ResponseFileName;
        public static string EncryptedFileName;
        public static string DecryptedFileName;
        public static string ClientCertSerialNumber;
        public static string FSSCertSerialNumber;
        /// <summary>
        /// Any code that changes this document through the field changes the single shared
        /// instance.
        /// </summary>
        public static XmlDocument SoapRequest;
    }
}
