/*
 * Defines the "EmailId" template variable in the System group. It renders the EmailId of the first
 * Email found in the data array, or "no email id" when the array contains none.
 */
using System.Linq;

using BrivoLio;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Mail.TextTemplates
{
    public class EmailIdVariable : SpotVariable
    {
        public EmailIdVariable()
            : base("System", "EmailId", "Email Id", true, "10")
        {
        }

        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            string retVal = (data.FirstOrDefault(x => x is Email) as Email)?.EmailId.ToString() ?? "no email id";
            return retVal;
        }
    }
}
