/*
 * Writes a TK ticket element with indicator "OK". Both WriteTkOk methods set the element-type
 * field before starting the base call. OnBeforeRequest builds the element only when that field
 * holds "OK", so the field must be set first for anything to be added. The constructor picks
 * Read_1 for a Write action end and Read_2 otherwise, with booking part Entire.
 */
using System.Threading;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using static EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum;
using static EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class PNR_AddMultiElements_TicketElement : PNR_AddMultiElementsFunction
    {
        /// <summary>
        /// Null until a WriteTkOk method runs. After that it stays "OK" for later calls on the same
        /// instance.
        /// </summary>
        private string _elementType;

        public PNR_AddMultiElements_TicketElement(AmadeusSession session, GdsActionEndEnum actionEnd)
            : base("TK", actionEnd == GdsActionEndEnum.Write ? Read_1 : Read_2, session, new[] { AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd) }, Entire)
        {
        }

        protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
        {
            // With any other value, req is left unchanged and no data element is sent.
            if (_elementType == "OK")
            {
                req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4
                {
                    marker1 = new DummySegmentTypeI13(),
                    dataElementsIndiv = new[]
                    {
                        new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10
                        {
                            elementManagementData = new ElementManagementSegmentType13
                            {
                                segmentName = "TK"
                            },
                            ticketElement = new TicketElementType4
                            {
                                ticket = new TicketInformationType4
                                {
                                    indicator = _elementType
                                }
                            }
                        }
                    }
                };
            }
        }

        public PNR_Reply6 WriteTkOk(DataContext context)
        {
            _elementType = "OK";
            return base.Call(context);
        }

        public async System.Threading.Tasks.Task<PNR_Reply6> WriteTkOkAsync(DataContext context, CancellationToken ct)
        {
            _elementType = "OK";
            return await CallAsync(context, ct).ConfigureAwait(false);
        }
    }
}
