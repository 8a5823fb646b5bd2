/*
 * Fetches the stored image of one ticket by its number. FlxGetTicketImageAsync stores the ticket
 * number in the instance, adds the PCC and ticket to FunctionName, and calls CallAsync.
 * CallServiceAsync builds the request from that stored number, so the number must be set before
 * the service call runs.
 */
using SoapWebServices.Telvonia.JallaNex;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class FlxTicketImageFunction : FlxFunctionBase<TicketImageRS>
{
    public override bool IsDncSafe { get => true;}
    
    /// <summary>
    /// Set only by FlxGetTicketImageAsync; a service call made before it would send a null ticket
    /// number.
    /// </summary>
    private string _ticketNumber;

    public FlxTicketImageFunction(TelvoniaSession session) : base("TicketImageRQ", "TicketImageRQ", "FlxTicketImageService",
        GdsFunctionTypeEnum.BookingFunction, session)
    {
    }

    /// <summary>
    /// Unlike the exchange and issue functions, this one builds its request inside the call, with a
    /// single TicketNumber choice matched in ItemsElementName and Items.
    /// </summary>
    protected override async Task<TicketImageRS> CallServiceAsync(DataContext context)
    {
        var request = new FlxTransaction55
        {
            TicketImageRQ = new TicketImageRQ
            {
                Version = session.FlxVersion,
                TransactionIdentifier = GetTransactionId(),
                ItemsElementName = new[] { ItemsChoiceType307.TicketNumber },
                Items = new object[] { new TicketImageRQTicketNumber { Value = _ticketNumber }, }
            }
        };

        if (_session is not TelvoniaSession telvoniaSession)
        {
            throw new ApplicationException("_session is not TelvoniaSession");
        }

        var binding = new FlxTicketImageBinding
        {
            Url = _credentials.BaseUrl
        };
        var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, request,
            this.GetMessageHeader(), GetLogItem(context), _credentials);
        var result = ftxTransResult.TicketImageRS;
        return result;
    }

    public async Task<TicketImageRS> FlxGetTicketImageAsync(DataContext context, string ticketNumber,
        CancellationToken ct)
    {
        _ticketNumber = ticketNumber;

        // Appended each time, so reusing the instance lengthens the name.
        FunctionName += $" (PCC={_session?.CurrentPCC}, TKT={ticketNumber})";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }
}
