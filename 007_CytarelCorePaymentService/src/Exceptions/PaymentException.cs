using System;

namespace Cytarel.Core.Payment.Service.Exceptions
{
    /// <summary>
    /// A payment document that could not be decoded; the decoder's error is the inner exception.
    /// </summary>
    public class PaymentException : Exception
    {
        public PaymentException(Exception innerException)
            : base(innerException.Message, innerException)
        {
        }
    }
}
