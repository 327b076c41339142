/*
 * Exception type that carries only a message, passed unchanged to Exception.
 */
using System;

namespace Console_SendList
{ 
    public class CertificateNotFoundException : Exception
    {
        public CertificateNotFoundException(string message) : base(message)
        {

        }
    }
}
