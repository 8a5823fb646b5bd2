/*
 * Turns each DestroyedElementEnum value into a fixed English phrase for logs and messages, using
 * one switch expression over the enum.
 */
namespace EVDEFEN.Processor;

public static class DestroyedElementEnumHelper
{
    /// <summary>
    /// Only the fifteen listed members have a phrase. Any other value throws
    /// ArgumentOutOfRangeException, including a value that is not exactly one listed member, so
    /// callers must pass single members.
    /// </summary>
    public static string ToHumanString(this DestroyedElementEnum value) =>
        value switch
        {
            DestroyedElementEnum.None => "nothing",
            DestroyedElementEnum.Name => "name is replaced",
            DestroyedElementEnum.Address => "address is removed",
            DestroyedElementEnum.PhoneNumbers => "phone numbers are removed",
            DestroyedElementEnum.Email => "email address is removed",
            DestroyedElementEnum.DoB => "date of birth is removed",
            DestroyedElementEnum.Passport => "passport data is removed",
            DestroyedElementEnum.RedressNumber => "redress number is removed",
            DestroyedElementEnum.SsrDocs => "removed data from SSR DOC_",
            DestroyedElementEnum.SsrCtce => "removed data from SSR CTCE",
            DestroyedElementEnum.SsrCtcm => "removed data from SSR CTCM",
            DestroyedElementEnum.SsrCtc => "removed data from SSR CTC",
            DestroyedElementEnum.CCardNo => "credit card number is masked",
            DestroyedElementEnum.CCardExpDate => "credit card expire date is masked",
            DestroyedElementEnum.History => "history records",
            _ => throw new ArgumentOutOfRangeException(nameof(value), value, null)
        };
}
