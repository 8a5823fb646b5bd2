/*
 * Flag set of personal data elements. Each value is a distinct power of two, so several can be
 * combined with bitwise OR; for example, Name | Email is 9. The later group takes its own bits
 * from 16384 upward, so it does not overlap the earlier values even where the names are similar.
 */
namespace EVDEFEN.Processor
{
    /// <summary>
    /// Elements which have been destroyed.
    /// </summary>
    [Flags]
    public enum DestroyedElementEnum
    {
        None = 0,
        Name = 1,
        Address = 2,
        PhoneNumbers = 4,
        Email = 8,
        DoB = 16,
        Passport = 32,
        RedressNumber = 64,
        SsrDocs = 128,
        SsrCtce = 256,
        SsrCtcm = 512,
        SsrCtc = 1024,
        CCardNo = 2048,
        CCardExpDate = 4096,
        History = 8192,
        // the names below are used by callers in this tree
        Phones = 16384,
        PaxFullNameInfo = 32768,
        Emails = 65536,
        DateOfBirth = 131072,
        PaxPassportNumber = 262144,
        PaxRedressNumber = 524288,
        CardNumber = 1048576,
        CardExpiration = 2097152,
        DocSsrs = 4194304,
        Ctcsm = 8388608,
        Ctcse = 16777216,
        CtcSsrs = 33554432,
        HistoryItems = 67108864,
    }
}
