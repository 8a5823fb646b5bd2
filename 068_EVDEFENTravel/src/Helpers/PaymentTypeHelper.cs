namespace EVDEFEN.Travel.Helpers;

public static class PaymentTypeHelper
{
    /// <summary>
    /// The payment kind as shown to users: "Cash" (CA and XP count as cash), "Card", or "???"
    /// when unknown.
    /// </summary>
    public static string ToHumanString(this PaymentType value)
    {
        return value switch
        {
            PaymentType.Cash or PaymentType.CA or PaymentType.XP => "Cash",
            PaymentType.Card => "Card",
            _ => "???"
        };
    }
}
