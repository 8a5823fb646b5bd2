using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using SoapWebServices.Telvonia.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaNdcSession
{
    /// <summary>
    /// The state one OrderViewRS is read with: the response and its order, the booking it fills,
    /// and what was already read from the response (passengers, flight segments).
    /// </summary>
    protected partial class OrderViewRS_Processor
    {
        private TelvoniaNdcSession _session;
        private DataContext _context;
        private CancellationToken _ct;
        private GdsBooking _book;
        private Place _pccPlace;
        private OrderViewRS _orderViewRS;
        private OrderViewRSResponse _rsResponse;
        private OrderViewRSResponseOrder _rsOrder;
        private string _rsOrderOwnerTwoLetters;
        private OrderItemTypeOrderItem9[] _iaOrderItems;
        private IServiceDefinitionType[] _iaServiceDefinitions;
        private MoneyValueExNdc _moneyValueExNdc;
        private GdsPassenger[] _gdsPassengersFromRS;
        private GdsFlightSegment[] _gdsFlightSegments;
    }
}
