using Newtonsoft.Json.Linq;

namespace VCard.Ixaris
{
    /// <summary>
    /// Every Ixaris reply: an envelope with the HTTP status as text, and a response whose body
    /// is read as the call's own body class (LoginBody, IssueCardBody, ...).
    /// </summary>
    public class IxarisResponse
    {
        public class Envelope
        {
            public string httpStatusCode { get; set; }
        }

        public class ResponseData
        {
            public JToken body { get; set; }
            public JToken details { get; set; }
        }

        public Envelope envelope { get; set; }
        public ResponseData response { get; set; }
    }
}
