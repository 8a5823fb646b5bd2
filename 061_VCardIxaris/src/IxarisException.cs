using System;

namespace VCard.Ixaris
{
    /// <summary>
    /// An Ixaris call that ended without a 200 reply; keeps the parsed reply (may be null) and the
    /// raw content.
    /// </summary>
    public class IxarisException : Exception
    {
        public IxarisException(string operation, IxarisResponse response, string content)
            : base($"Ixaris {operation} failed (HTTP {response?.envelope?.httpStatusCode ?? "?"}): {response?.response?.details?.ToString() ?? content}")
        {
            Operation = operation;
            Response = response;
            Content = content;
        }

        public string Operation { get; }
        public IxarisResponse Response { get; }
        public string Content { get; }
    }
}
