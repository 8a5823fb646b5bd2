/*
 * Holds a delivery outcome as an IsOk flag plus error messages. The parameterless constructor
 * means success with a null list, the string constructor means failure with one message, and
 * Attach merges another result in.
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
            ErrorDescriptions = [errorDescription];
        }

        public DeliveryResult(bool isOk, string errorDescription)
        {
            IsOk = isOk;
            ErrorDescriptions = [errorDescription];
        }

        public void Attach(DeliveryResult parent)
        {
            IsOk &= parent.IsOk;
            // Messages are copied only when at least one is non-blank, but then all of them are
            // copied; for example, an OK result attaching a failed one with "" and "x" becomes
            // failed and gains both "" and "x".
            if (parent.ErrorDescriptions?.Any(x => !string.IsNullOrWhiteSpace(x)) is true)
            {
                ErrorDescriptions ??= new List<string>();
                ErrorDescriptions.AddRange(parent.ErrorDescriptions);
            }
        }

        public bool IsOk { get; private set; }

        public List<string> ErrorDescriptions { get; set; }
    }
}
