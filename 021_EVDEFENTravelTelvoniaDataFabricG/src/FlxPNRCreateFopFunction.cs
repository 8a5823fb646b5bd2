/*
 * Writes a form of payment into an existing booking through a create-request transaction, either
 * as free text or as a structured payment card. Both CreateFopAsync overloads set OtherPNRElements
 * on the request built by the constructor, append a label to FunctionName and hand off to
 * base.CallAsync. Each reports success as a non-null reply. CallServiceAsync is the override that
 * sends the request over the session's SOAP client. A set FlxSessionContext drops the commit and
 * the record locator from the request.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.JallaNex;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class FlxPNRCreateFopFunction: FlxFunctionBase<PNRViewRS>
{
    
    protected FlxTransaction32 _request;
    public FlxPNRCreateFopFunction(TelvoniaSession session, string pnr) : base("PNRCreateRQ", "PNRCreateRQ", "FlxPNRCreateService",GdsFunctionTypeEnum.Write, session, GdsBookingPartEnum.All)
    {
       
        _request = new FlxTransaction32
        {
            PNRCreateRQ = new PNRCreateRQ
            {
                Version = session.FlxVersion,
                TransactionIdentifier = GetTransactionId(),
                EndTransaction = FlxSessionContext!=null ? null : new EndTransaction1
                {
                    IgnoreWarnings = EndTransactionIgnoreWarnings.Y,
                    TransactionType = EndTransactionTransactionType1.Commit
                },
                RecordLocator = FlxSessionContext!=null ? null : new RecordLocator8
                {
                    Value = pnr
                }
            }
        };
    }

    protected override async Task<PNRViewRS> CallServiceAsync(DataContext context)
    {
        if (_session == null)
            throw new ApplicationException("_session is not TelvoniaSession");
            
        var binding = new FlxPNRCreateBinding
        {
            Url = _credentials.BaseUrl,
        };

        var ftxTransResult = await binding.FlxTransactionAsync(
            RealGdsSession.SessionSoapClient,
            _request, GetMessageHeader(), GetLogItem(context),
            _credentials
            );
        return ftxTransResult.PNRViewRS;
    }

    public async Task<bool> CreateFopAsync(DataContext context, 
        ToTicketDescriptor[] toSetFop, string plainFop,
        CancellationToken ct)
    {
        var contextInfo = FlxSessionContext == null ? null : $", CTX={FlxSessionContext}";
        FunctionName += $" (FOP{contextInfo})";
        // The text is sent unparsed as a single Other5 item, and each call replaces any earlier
        // OtherPNRElements on this instance.
        _request.PNRCreateRQ.OtherPNRElements = new OtherPNRElements
        {
            BillingAndDeliveryData = new BillingAndDeliveryData8
            {
                FormOfPayment = new FormOfPayment19[]
                {
                    new FormOfPayment19
                    { Items = new object[] { new Other5 { Value = plainFop } } }
                }
            }
        };

        var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
        return answer != null;
    }

    public async Task<bool> CreateFopAsync(DataContext context,
        ToTicketDescriptor[] toSetFop,
        VCard.CardBase card,
        string creditCardAuthCode,
        CancellationToken ct)
    {
        var contextInfo = FlxSessionContext == null ? null : $", CTX={FlxSessionContext}";
        FunctionName += $" (CARD FOP{contextInfo})";

        string? holderFirstName = null;
        string? holderLastName = null;
        var cardHolder = card.CardHolder;
        // The holder name is split on spaces. The first word becomes the first name, and the rest,
        // rejoined with single spaces, becomes the last name, so "A B C" gives "A" and "B C". A
        // one-word name leaves the last name null, and a null holder leaves both names null.
        if (cardHolder!=null)
        {
            var cardHolderSplitted = cardHolder.SplitToArray([' ']);
            if (cardHolderSplitted.Length > 0)
                holderFirstName = cardHolderSplitted[0];
            if (cardHolderSplitted.Length > 1)
                holderLastName = string.Join(' ', cardHolderSplitted.Skip(1));
        }

        _request.PNRCreateRQ.OtherPNRElements = new OtherPNRElements
        {
            BillingAndDeliveryData = new BillingAndDeliveryData8
            {
                FormOfPayment = new FormOfPayment19[]
                {
                    new()
                    {
                        Items = new object[]
                        {
                            new CreditCard10
                            {
                                // The element-name arrays pair with the item arrays by position.
                                // CCCode must stay first and CCNumber second, and the first name
                                // must come before the last name; reordering one array without its
                                // partner mislabels the values.
                                ItemsElementName = [ItemsChoiceType231.CCCode, ItemsChoiceType231.CCNumber],
                                Items = [new CreditCardCCCode5 { Value = card.CardType.DefaultCode() }, card.CardNumber],
                                Items1ElementName = [Items1ChoiceType26.CCPrimaryCardHolderFirstName, Items1ChoiceType26.CCPrimaryCardHolderLastName],
                                Items1 = [holderFirstName, holderLastName],
                                CCExpiration = new CCExpiration1 { Month = $"{card.ExpMonth:D2}", Year = $"{card.ExpYear % 100:D2}" }
                            }
                        }
                    }
                }
            }
        };

        var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
        return answer != null;
     
    }
}
