/*
 * Stores a delivery outcome: IsOk plus a list of error messages. Success built without arguments
 * leaves the list null, while both string constructors store exactly one message, which may be
 * null.
 */
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Reports.V2.Delivery
{
    public class DeliveryResult
    {
        public DeliveryResult()
        {
            IsOk = true;
        }

        public DeliveryResult(string errorDescription)
        {
            IsOk = false;
            ErrorDescriptions = new List<string>() { errorDescription };
        }

        public DeliveryResult(bool isOk, string errorDescription)
        {
            IsOk = isOk;
            ErrorDescriptions = new List<string>() { errorDescription };
        }

        public void Attach(DeliveryResult parent)
        {
            // IsOk can only go from true to false here, so once any attached result fails the
            // combined result stays failed.
            IsOk = IsOk && parent.IsOk;
            // The parent's list is copied only if it holds a non-blank entry; the own list is
            // created on demand because successful results start with null.
            if (parent.ErrorDescriptions?.Any(x => !string.IsNullOrWhiteSpace(x)) == true) {
                if (ErrorDescriptions == null)
                    ErrorDescriptions = new List<string>();
                ErrorDescriptions.AddRange(parent.ErrorDescriptions);
            }
        }

        public bool IsOk { get; private set; }

        public List<string> ErrorDescriptions { get; set; }
    }
}
