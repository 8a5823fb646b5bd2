/*
 * Maps each cancellation reason to a fixed English phrase for display. A value outside the six
 * handled reasons, such as a cast integer, throws rather than falling back to the enum name as
 * CardTypeEnum's ToHumanString does.
 */
using System;

namespace VCard;

public static class VCardCancellationReasonHelper
{
    public static string ToHumanString(this VCardCancellationReason value)
    {
        return value switch
        {
            VCardCancellationReason.BookingCancelled    => "Booking cancelled",
            VCardCancellationReason.BookingAmended      => "Booking amended",
            VCardCancellationReason.DuplicateRequest    => "Duplicate request",
            VCardCancellationReason.ErrorInOriginalRequest => "Error in original request",
            VCardCancellationReason.FraudulentUse       => "Fraudulent use",
            VCardCancellationReason.PossibleFraudulentUse => "Possible fraudulent use",
            _ => throw new Exception($"Unknown VCardCancellationReason value \"{value}\"."),
        };
    }
}
