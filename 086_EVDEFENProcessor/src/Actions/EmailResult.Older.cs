/*
 * A result that also carries the created e-mail. Its text adds the e-mail's id, subject and
 * recipient only when the state is Complete and Email is set.
 */
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Actions
{
    public class EmailResult : ActionResultAnswer
    {
        public Email Email { get; set; }
        public override string ToString()
        {
            var str = base.ToString();
            if (State == ActionStateEnum.Complete && Email != null)
                str += $" with created e-mail({Email.EmailId}) \"{Email.Subject}\" to \"{Email.To}\"";
            return str;
        }
    }
}
