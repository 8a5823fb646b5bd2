/*
 * Writes one remark element and chooses between the extended-remark and miscellaneous-remark
 * structures by remark type. One constructor takes raw text and a raw type with no category. The
 * other maps a GdsRemark's type enum to a code and keeps its category. Both pick Read_1 for a
 * Write action end and Read_2 otherwise. OnBeforeRequest builds the element from the stored
 * fields, and WriteRemarkAsync reports success as a non-null reply.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using static EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum;
using static EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class PNR_AddMultiElements_Remark : PNR_AddMultiElementsFunction
    {
        public string RemarkText { get; }
        private readonly string _remarkType;
        private readonly string _remarkCategory;

        /// <summary>
        /// Codes in this list are sent as a structured extended remark. Every other code goes into
        /// a miscellaneous remark together with its category.
        /// </summary>
        private static readonly string[] ExtRemarkTypes = new[] { "RII", "RIZ", "RIF", "RIR" };


        public PNR_AddMultiElements_Remark(AmadeusSession session, string remarkText, string remarkType, GdsActionEndEnum actionEnd)
            : base("Remark", actionEnd == GdsActionEndEnum.Write ? Read_1 : Read_2, session, new[] { AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd) }, Entire)
        {
            // The type string is stored as given, so passing "RIZ" here produces the same extended
            // remark as the enum mapping would.
            RemarkText = remarkText;
            _remarkType = remarkType;
            _remarkCategory = null;
        }

        public PNR_AddMultiElements_Remark(AmadeusSession session, GdsRemark remark, GdsActionEndEnum actionEnd = GdsActionEndEnum.None)
            : base("Remark", actionEnd == GdsActionEndEnum.Write ? Read_1 : Read_2, session, new[] { AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd) }, Entire)
        {
            // Any enum value not listed falls back to "RM".
            _remarkType = remark.RemarkType switch
            {
                GdsRemarkTypeEnum.Intern => "RII",
                GdsRemarkTypeEnum.GenInformation => "RIZ",
                GdsRemarkTypeEnum.Financial => "RIF",
                GdsRemarkTypeEnum.Ticket => "RIR",
                GdsRemarkTypeEnum.Billing => "RC",
                _ => "RM"
            };
            RemarkText = remark.Text;
            _remarkCategory = remark.Category;
        }

        protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
        {
            req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4
            {
                marker1 = new DummySegmentTypeI13(),
                dataElementsIndiv = new[]
                {
                        new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10
                        {
                            // The segment name is the first two characters of the type, so "RII"
                            // gives "RI" and "RC" stays "RC". A type shorter than two characters
                            // makes Substring throw.
                            elementManagementData = new ElementManagementSegmentType13
                            {
                                segmentName = _remarkType.Substring(0, 2)
                            }
                        }
                    }
            };
            // Matching is exact and case-sensitive, so "rii" would be sent as a miscellaneous
            // remark.
            if (ExtRemarkTypes.Any(x => x == _remarkType))
            {
                // The extended form has no category, so a GdsRemark category is dropped for these
                // four types.
                req.dataElementsMaster.dataElementsIndiv[0].extendedRemark = new ExtendedRemarkType3
                {
                    structuredRemark = new MiscellaneousRemarkType_210664C1
                    {
                        type = _remarkType,
                        freetext = RemarkText
                    }
                };
            }
            else
            {
                req.dataElementsMaster.dataElementsIndiv[0].miscellaneousRemark = new MiscellaneousRemarksType4
                {
                    remarks = new MiscellaneousRemarkType4
                    {
                        type = _remarkType,
                        category = _remarkCategory,
                        freetext = RemarkText
                    }
                };
            }
        }

        public async Task<bool> WriteRemarkAsync(DataContext context, CancellationToken ct)
        {
            var reply = await CallAsync(context, ct).ConfigureAwait(false);
            return reply != null;
        }
    }
}
