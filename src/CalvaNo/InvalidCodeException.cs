/*
 * Exception that TransferLicense throws when a serial number fails IsValidCode.
 */
using System;

namespace CalvaNo
{
    public class InvalidCodeException : ApplicationException
    {
        public InvalidCodeException(string exceptionMessage) :
            base(exceptionMessage) { }
    }
}
