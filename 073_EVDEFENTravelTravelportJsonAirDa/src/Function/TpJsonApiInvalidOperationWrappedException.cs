/*
 * Exception derived from SoapClientException that adds no state of its own, so handlers for the
 * base type also receive it.
 */
namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    using System;
    using SimpleSOAPClient.Exceptions;

    public class TpJsonApiInvalidOperationWrappedException : SoapClientException
    {
        public TpJsonApiInvalidOperationWrappedException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Use this overload when wrapping a caught exception, so the original is handed to the
        /// base constructor instead of being dropped.
        /// </summary>
        public TpJsonApiInvalidOperationWrappedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
