/*
 * Writes free text as one OS element addressed to an airline code, in a ChangeBooking request on
 * the main booking part. The text, airline code and action code are fixed at construction.
 * OnBeforeRequest copies them into the element with subject qualifier "3" and type "P27".
 * WriteZenbeviaAsync reports success as a non-null reply.
 */
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using webservices.amadeus;
using static EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum;
using static EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class PNR_AddMultiElements_Zenbevia : PNR_AddMultiElementsFunction
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _zenbeviaText;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _airlineCode;

        /// <summary>
        /// Writes zenbeviaText as an OS element for airlineCode; actionEnd gives the PNR action code.
        /// </summary>
        public PNR_AddMultiElements_Zenbevia(AmadeusSession session, string zenbeviaText, string airlineCode, EVDEFEN.Travel.DataFabric.Gds.GdsActionEndEnum actionEnd)
            : base("Zenbevia", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.ChangeBooking, session, new[] { AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd) }, EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum.MainPart)
        {
            // Stored unchanged with no length or null check, so the text reaches the request as
            // given.
            _zenbeviaText = zenbeviaText;
            _airlineCode = airlineCode;
        }

        protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
        {
            // Replaces any dataElementsMaster already on req with this single element.
            req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4
            {
                marker1 = new DummySegmentTypeI13(),
                dataElementsIndiv = new[]
                {
                    new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10
                    {
                        // companyId receives the airline code, and the text itself goes into
                        // longFreetext.
                        elementManagementData = new ElementManagementSegmentType13
                        {
                            segmentName = "OS"
                        },
                        freetextData = new LongFreeTextType4
                        {
                            freetextDetail = new FreeTextQualificationType6
                            {
                                companyId = _airlineCode,
                                subjectQualifier = "3",
                                type = "P27"
                            },
                            longFreetext = _zenbeviaText
                        }
                    }
                }
            };
        }

        /// <summary>
        /// The reply itself is dropped; only whether one arrived is returned.
        /// </summary>
        public async Task<bool> WriteZenbeviaAsync(DataContext context, CancellationToken ct)
        {
            var reply = await CallAsync(context, ct).ConfigureAwait(false);
            return reply != null;
        }
    }
}
