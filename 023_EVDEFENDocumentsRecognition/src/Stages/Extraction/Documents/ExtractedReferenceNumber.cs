/*
 * Reference-number value that keeps nothing shorter than six characters. The constructor clears a
 * short value after the base stores it, leaving no value, and a blank string converted implicitly
 * also gives no value.
 */
namespace EVDEFEN.Documents.Recognition.Stages.Extraction.Documents
{
    public class ExtractedReferenceNumber : ExtractedValue
    {
        private const int MinReferenceCodeLength = 6;

        public ExtractedReferenceNumber()
        {
        }

        public ExtractedReferenceNumber(string value, decimal weight = DefaultWeight)
            : base(value, weight)
        {
            if (value.Length < MinReferenceCodeLength)
                Clear();
        }

        public static implicit operator ExtractedReferenceNumber(string value) => string.IsNullOrWhiteSpace(value) ? new ExtractedReferenceNumber() : new ExtractedReferenceNumber(value, 0.5M);
    }
}
