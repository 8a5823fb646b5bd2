/*
 * Four states pairing must and can with true and false, numbered 0 to 3.
 */
namespace EVDEFEN.Processor.WF
{
    public enum EmulatedEnum
    {
        MustBeTrue,
        MustBeFalse,
        CanBeTrue,
        CanBeFalse

    }
}
