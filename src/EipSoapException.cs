using System;

namespace Obrefen.EIP.Registration
{
    /// <summary>
    /// A fault of the registration service: its message, the SOAP subcode and the detail that
    /// RegistrationServiceHelper read from the fault.
    /// </summary>
    public class EipSoapException : Exception
    {
        private string sSubCode = "";
        private string sDetail = "";

        public EipSoapException(string message, string subCode)
            : base(message)
        {
            sSubCode = subCode;
        }

        public EipSoapException(string message, string subCode, string detail)
            : this(message, subCode)
        {
            sDetail = detail;
        }

        public string SubCode
        {
            get
            {
                return sSubCode;
            }
        }

        public string Detail
        {
            get
            {
                return sDetail;
            }
        }
    }
}
