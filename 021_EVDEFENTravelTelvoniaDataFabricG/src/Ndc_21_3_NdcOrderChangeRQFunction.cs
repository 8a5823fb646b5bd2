/*
 * Sends an IATA_OrderChangeRQ for one NDC order through the Telvonia SOAP binding and returns the
 * order view from the reply. The constructor builds the whole request once, keyed by the booking's
 * NDC order ID. Derived functions then add their change to _request.IATA_OrderChangeRQ.Request
 * before the call runs. CallServiceAsync sends that stored request and returns only the
 * IATA_OrderViewRS part of the response.
 */
using SoapWebServices.Telvonia.Ndc21;
using Ndc_IATA_OrderViewRS21_3 = SoapWebServices.Telvonia.Ndc21.IATA_OrderViewRS;
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Web;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class Ndc_21_3_NdcOrderChangeRQFunction : Ndc_21_3_FunctionBase<Ndc_IATA_OrderViewRS21_3>
{
    /// <summary>
    /// Built once per instance in the constructor; derived functions write their changes into its
    /// Request.
    /// </summary>
    protected readonly FlxTransaction2 _request;

    public Ndc_21_3_NdcOrderChangeRQFunction(TelvoniaSession session, GdsBooking book)
    : base(functionName: "IATA_OrderChangeRQ", "IATA_OrderChangeRQ", "FlxIATA_OrderChangeService", GdsFunctionTypeEnum.ReadWrite, session, GdsBookingPartEnum.Essential)
    {
        // This function modifies orders, so it refuses to be built while the session is in global
        // dry run, and nothing is prepared.
        if (session.IsGlobalDryRun)
            throw new InvalidOperationException($"It shouldn't be here. " +
                                                $"Attempt to execute NDC order/ticket modifying function {GetType().Name} when GdsDryRunTelvoniaNDC1F option is TRUE " +
                                                $"for PCC={session.CurrentPCC} of Carrier={_credentials.CarrierCode}");
        // Pnr and OrderId both come from the booking's NDC order ID. OrderId must be set here,
        // before the initializer below reads it.
        Pnr = book.NdcOrderId;
        OrderId = book.NdcOrderId;
        // The point of sale and the owner code are fixed values and are not read from the booking
        // or the session.
        _request = new FlxTransaction2
        {
            IATA_OrderChangeRQ = new IATA_OrderChangeRQ
            {
                DistributionChain = GetNdc_21_3_DistributionChain(), //standart 
                PayloadAttributes = GetNdc_21_3_PayloadAttributes(), //standart 
                POS = new POS_Type
                {
                    City = new CityType { IATA_LocationCode = "STO" },
                    Country = new CountryType { CountryCode = "SE" },
                },
                Request = new OrderChangeRequestType
                {
                    Order = new OrderFilterCriteriaType
                    {
                        OrderID = OrderId,
                        OwnerCode = "AA"
                    },
                },
            }
        };
    }

    protected string Pnr { get; private set; }
    protected string OrderId { get; private set; }

    /// <summary>
    /// Sends the prepared _request and discards everything in the response except the order view.
    /// </summary>
    protected override async Task<Ndc_IATA_OrderViewRS21_3> CallServiceAsync(DataContext context)
    {
        // The service call needs the Telvonia-specific session; any other session type fails here.
        if(session is not TelvoniaSession telvoniaSession) throw new System.Exception("session is not TelvoniaSession");

var binding = new FlxIATA_OrderChangeBinding(){Url=_credentials.BaseUrl};

        string appName = BelbeRix.Web.Utils.GetAppName();

        // The version selector is created for NDC 21.3 on this session and is disposed when the
        // method returns, after the service call has finished.
        using var dynVersion = new DynamicNdcVersionSelector(_session as TelvoniaNdcSession, NdcVersionEnum.Ndc_21_3);

        // The call is made with CancellationToken.None, so no token passed in by a caller reaches
        // it.
        FlxTransactionResponse2 ftxTransResult = await binding.FlxTransactionAsync(
                                                RealGdsSession.SessionSoapClient,
                                                _request,
                                                GetMessageHeader(),
                                                this.GetLogItem(context),
                                                _credentials,
                                                CancellationToken.None);

        return ftxTransResult.IATA_OrderViewRS;
    }
}
