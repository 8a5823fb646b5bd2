/*
 * Result of an e-mail action that, when complete, appends the created e-mail's id, subject and
 * recipient.
 */
namespace EVDEFEN.Processor.Actions;

using DataFabric;

public class EmailResult : ActionResultAnswer
{
    /// <summary>Information kept for created e-mail</summary>
    public Mail.Email? Email { get; set; }

    public override string ToString()
    {
        var result = base.ToString();
        if (State == ActionStateEnum.Complete && Email != null)
            result += $" with created e-mail({Email.EmailId}) \"{Email.Subject}\" to \"{Email.To}\"";

        return result;
    }
}
