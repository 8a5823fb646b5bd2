/*
 * Cancels items of an NDC order by building an OrderReshopRQ that lists the order item IDs to
 * delete, sending it over a SOAP binding and returning the OrderReshopRS. NdcOrderCancelAsync
 * fills the _request field and then goes through the base CallAsync. CallServiceAsync sends
 * whatever _request holds, so the request must be built before it runs. The constructor refuses to
 * create the function under a global dry run, and AnalyzeError singles out one error text for a
 * no-repeat result.
 */
using SoapWebServices.Telvonia.Ndc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using OrderReshopRS = SoapWebServices.Telvonia.Ndc.OrderReshopRS;
using OrderReshopRQ = SoapWebServices.Telvonia.Ndc.OrderReshopRQ;
using OrderReshopRQQueryReshop = SoapWebServices.Telvonia.Ndc.OrderReshopRQQueryReshop;
using OrderReshopRQQueryReshopOrderServicing = SoapWebServices.Telvonia.Ndc.OrderReshopRQQueryReshopOrderServicing;
using OrderReshopRQQueryReshopOrderServicingOrderItem = SoapWebServices.Telvonia.Ndc.OrderReshopRQQueryReshopOrderServicingOrderItem;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;

public class NdcExpOrderReshopCancelOrderFunction : NdcFunctionBase<OrderReshopRS>
{
    /// <summary>
    /// Shared between NdcOrderCancelAsync, which overwrites it on each call, and CallServiceAsync,
    /// which sends it.
    /// </summary>
    private FlxTransaction7 _request;

    public NdcExpOrderReshopCancelOrderFunction(TelvoniaSession session) : base(
        "OrderReshopRQ", "OrderReshopRQ", "FlxOrderReshopService"
        , GdsFunctionTypeEnum.Booking, session, GdsBookingPartEnum.DataFabric
    )
    {
        // The session's global dry-run flag is checked at construction, so no instance exists
        // while it is set and the order-modifying request can never be built.
        if (session.IsGlobalDryRun)
            throw new InvalidOperationException($"It shouldn't be here. " +
                                                $"Attempt to execute NDC order/ticket modifying function {GetType().Name} when GdsDryRunTelvoniaNDC1F option is TRUE " +
                                                $"for PCC={session.CurrentPCC} of Carrier={_credentials.CarrierCode}");
    }

    protected override async Task<OrderReshopRS> CallServiceAsync(DataContext context)
    {
        // This binds the session as TelvoniaSession and fails with a clear message if it is any
        // other type.
        if (session is not TelvoniaSession accison)
            throw new ApplicationException("session is not TelvoniaSession");
        // The binding targets the carrier's base URL taken from the credentials.
        var binding = new FlxOrderReshopBinding {Url = _credentials.BaseUrl};
        // Sends the request built in NdcOrderCancelAsync, together with the message header, log
        // item and credentials.
        var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, _request,
            GetMessageHeader(), GetLogItem(context), _credentials);
        
        var answer = ftxTransResult.OrderReshopRS;
        return answer;
    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, OrderReshopRS reply,
        DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
        // The match is ordinal and therefore case-sensitive; a null errorText skips straight to
        // the base analysis.
        if (errorText != null && errorText.IndexOf("UPDATED PNR CURRENTLY IN AAA - FINISH OR IGNORE", StringComparison.Ordinal) >= 0)
        {
            // This exact error text yields a NoRepeat result rather than the base analysis.
            return AnalyzeErrorResult.NoRepeat(errorText);
        }

        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    /// <summary>
    /// Each ID in deleteOrderItemIDs becomes one OrderItem entry in the Delete list, so three IDs
    /// give three entries. An empty sequence sends an empty list, and a null one makes Select throw
    /// before anything is sent.
    /// </summary>
    public async Task<OrderReshopRS> NdcOrderCancelAsync(DataContext context,
        string orderID, IEnumerable<string> deleteOrderItemIDs, bool autoExch, CancellationToken ct)
    {
        // The message version and the document reference version both come from the session's
        // NdcVersion. The sender is the agency, identified by the current PCC and the IATA number
        // from the credentials. AutoExchRequestIndSpecified is set to true so that the
        // auto-exchange flag is serialized even when it is false.
        _request = new FlxTransaction7
        {
            OrderReshopRQ = new OrderReshopRQ
            {
                Version = session.NdcVersion,
                TransactionIdentifier = GetTransactionId(),
                Document = new Document13 { ReferenceVersion = session.NdcVersion },
                Party = new Party13
                {
                    Sender = new MsgPartiesTypeSender13
                    {
                        Item = new TravelAgencySender12
                        {
                            PseudoCity = new AgencyCoreRepTypePseudoCity12() { Value = session.CurrentPCC },
                            AgencyID = new AgencyID13 { Value = _credentials.IATA }
                        }
                    }
                },
                ReshopParameters = new ReshopParameters
                {
                    Notices = new ItinReshopParamsTypeNotices
                    {
                        PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters
                        {
                            AutoExchRequestInd = autoExch,
                            AutoExchRequestIndSpecified = true
                        }
                    }
                },
                Query = new OrderReshopRQQuery
                {
                    OrderID = orderID,
                    Item = new OrderReshopRQQueryReshop
                    {
                        Item = new OrderReshopRQQueryReshopOrderServicing
                        {
                            Delete = deleteOrderItemIDs
                                .Select(id => new OrderReshopRQQueryReshopOrderServicingOrderItem { OrderItemID = id })
                                .ToArray()
                        }
                    }
                }
            }
        };

        // Cancellation is handled by the base CallAsync, which receives the token.
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }
}
