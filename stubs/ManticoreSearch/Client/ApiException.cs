// Stands in for the ManticoreSearch client: a reply with an error status; the message is the
// error text Manticore sent (e.g. "duplicate id '5'").
using System;

namespace ManticoreSearch.Client
{
    public class ApiException : Exception
    {
        public ApiException(int errorCode, string message, object errorContent = null)
            : base(message)
        {
            ErrorCode = errorCode;
            ErrorContent = errorContent;
        }

        public int ErrorCode { get; }
        public object ErrorContent { get; }
    }
}
