/*
 * Turns a remark text and category, fixed at construction, into one Travelport UniversalAdd that
 * attaches a remark to the reservation of the session's provider. Only phase 1 yields items:
 * HasItems reports this, and GetUniversalModifyItems returns null for other phases. In phase 1 it
 * finds the ProviderReservationInfo whose provider code equals the session's GDS code. It links
 * the remark to that entry through the entry's key and sets the category code that GetCategory
 * produces.
 */
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using webservices.travelport;
using DataContext = BrivoLio.DataContext;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    public class AddDocumentItineraryRemarkOperation : TravelportOperationBase
    {
        private readonly string _remarkText;
        private readonly DocumentItineraryRemarkCategoryEnum _remarkCategory;

        public AddDocumentItineraryRemarkOperation(string remarkText, DocumentItineraryRemarkCategoryEnum remarkCategory)
        {
            _remarkText = remarkText;
            _remarkCategory = remarkCategory;
        }

        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 1;
        }

        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record,
            int phaseNumber, bool isLastOp)
        {
            if (phaseNumber != 1) return null;

            // If no entry matches, First throws InvalidOperationException, so the record must
            // already carry a reservation for this provider.
            var providerInfo = record.ProviderReservationInfo.First(pri =>
                pri.ProviderCode == session.GDSType.ToCode());

            var ua = new UniversalAdd()
            {
                Items = new object[]
                {
                    new AccountingRemark1()
                    {
                        // The remark's type is always "Other"; only the category code changes with
                        // the constructor argument.
                        TypeInGds = "Other",
                        Category = GetCategory(_remarkCategory),
                        RemarkData = _remarkText,
                        ProviderCode = providerInfo.ProviderCode,
                        ProviderReservationInfoRef = providerInfo.Key
                    }
                }
            };
            // The result is a single-element array: one UniversalAdd holding one remark.
            return new object[] { ua };
        }

        /// <summary>
        /// FreeText gives "FT" and ClientAccounting gives "AC". Any other value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static string GetCategory(DocumentItineraryRemarkCategoryEnum remarkCategory)
        {
            return remarkCategory switch
            {
                DocumentItineraryRemarkCategoryEnum.FreeText => "FT",
                DocumentItineraryRemarkCategoryEnum.ClientAccounting => "AC",
                _ => throw new ArgumentOutOfRangeException(nameof(remarkCategory), remarkCategory, null)
            };
        }
    }
}
