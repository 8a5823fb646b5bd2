namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;

/// <summary>
/// Text shown to a person for a problem found when matching a document with the back office.
/// </summary>
public static class MatchingProblemEnumHelper
{
    public static string ToHumanString(this MatchingProblem value)
    {
        // An undefined value falls back to its enum name.
        return value switch
        {
            MatchingProblem.NoMatchInField => "Values do not match.",
            MatchingProblem.NotFoundInBackoffice => "Document not found in the back office.",
            MatchingProblem.NoFinancialInfoInBackoffice => "No financial information in the back office.",
            MatchingProblem.NoInvoice => "No invoice.",
            MatchingProblem.WrongInvoiceInfo => "Wrong invoice information.",
            MatchingProblem.WrongFee => "Wrong fee.",
            MatchingProblem.WrongMarkup => "Wrong markup.",
            MatchingProblem.NoRefundInfo => "No refund information.",
            MatchingProblem.NoRefundInfoInBackoffice => "No refund information in the back office.",
            MatchingProblem.ComparisonFieldMismatch => "Field values differ.",
            MatchingProblem.PaymentComponentMismatch => "Payment components differ.",
            _ => value.ToString()
        };
    }
}
