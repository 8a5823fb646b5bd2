/*
 * Wraps a generated SOAP client behind IWbsMethodsClient and translates between the program's DTOs
 * and the proxy's Torvevex types. Each of the three query methods works the same way. It copies
 * the credentials and search parameters field by field into proxy objects and awaits the remote
 * call. Any exception from that call is wrapped with the system id, ticket number, message and
 * method name. Otherwise the service's errors and result rows are mapped into a fresh DTO. The
 * lifecycle members forward to the wrapped client's ICommunicationObject, and one client instance
 * serves every call made on the adapter.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EVDEFEN.Travel.Fenneren.Dto;

namespace EVDEFEN.Travel.Fenneren.Adapters;

/// <summary>
/// Adapter to wrap the WCF proxy Torvevex*
/// </summary>
public class TorvevexClientAdapter : IWbsMethodsClient, IAsyncDisposable
{
    /// <summary>
    /// The wrapped proxy. DisposeAsync closes or aborts it, so its lifetime ends with this
    /// adapter's.
    /// </summary>
    private readonly Torvevex.wbs_methodsSoapClient _client;
    /// <summary>
    /// Initializes a new instance of the <see cref="TorvevexClientAdapter"/> class.
    /// </summary>
    /// <param name="client">The generated WCF client to wrap.</param>
    public TorvevexClientAdapter(Torvevex.wbs_methodsSoapClient client)
    {
        // The client is stored as given with no null check, so a null client fails only when a
        // member is first used.
        _client = client;
    }

    /// <inheritdoc/>
    public System.ServiceModel.CommunicationState State => ((System.ServiceModel.ICommunicationObject)_client).State;

    /// <inheritdoc/>
    public void Abort() => ((System.ServiceModel.ICommunicationObject)_client).Abort();
    /// <inheritdoc/>
    public Task OpenAsync() => _client.OpenAsync();

    /// <inheritdoc/>
    public async ValueTask DisposeAsync()
    {
        // Closing a faulted channel throws, so any failure during close falls into the catch.
        // There Abort tears the channel down without a graceful close, and the close exception is
        // not rethrown.
        try
        {
            // Only an already Closed channel skips CloseAsync. Every other state, Faulted
            // included, still tries a graceful close and relies on the catch below.
            if (State != System.ServiceModel.CommunicationState.Closed)
            {
                await _client.CloseAsync();
            }
        }
        catch
        {
            Abort();
        }
    }

    /// <inheritdoc/>
    public async Task<GetFennerenTicketInfoResponseDto> GetFennerenTicketInfoAsync(CredentialsDto credentials,
        SearchTicketInfoDto searchTicketInfo)
    {
        // Credentials are copied into the proxy's own type. A null credentials argument throws
        // NullReferenceException here, before any remote call.
        Torvevex.Credentials sawsCredentials = new()
        {
            Password = credentials.Password,
            Username = credentials.Username,
            SystemID = credentials.SystemID
        };

        // Search criteria are mapped one to one by name with no validation or defaults, so unset
        // DTO values reach the service as they are.
        Torvevex.SearchTicketInfo sawsSearchTicketInfo = new()
        {
            id_gds = searchTicketInfo.id_gds,
            agency = searchTicketInfo.agency,
            end_date = searchTicketInfo.end_date,
            client_user = searchTicketInfo.client_user,
            company = searchTicketInfo.company,
            creator = searchTicketInfo.creator,
            flight = searchTicketInfo.flight,
            ticket = searchTicketInfo.ticket,
            flight_date = searchTicketInfo.flight_date,
            gds = searchTicketInfo.gds,
            order = searchTicketInfo.order,
            pax = searchTicketInfo.pax,
            pnr = searchTicketInfo.pnr,
            reserve = searchTicketInfo.reserve,
            start_date = searchTicketInfo.start_date,
            status = searchTicketInfo.status,
            ticketing = searchTicketInfo.ticketing,
            type = searchTicketInfo.type
        };

        // Captured so the wrapped exception can name the adapter method that failed.
        string methodName = nameof(GetFennerenTicketInfoAsync);

        Torvevex.GetFennerenTicketInfoResponse? sawResponse;
        // Every exception from the call, whether a timeout, a fault or a transport error, is
        // caught. Callers that look for a specific exception type must therefore inspect
        // InnerException.
        try
        {
            sawResponse =
                await _client.GetFennerenTicketInfoAsync(sawsCredentials, sawsSearchTicketInfo);
        }
        catch (Exception ex)
        {
            // The message lists the system id, ticket, original message and method name, one per
            // line. For ticket "123" and a timeout it reads "System Id: …\nTicket no: 123\nError:
            // <timeout text>\nMethod: GetFennerenTicketInfoAsync". A null ticket interpolates as
            // an empty string.
            string error =
                $"System Id: {credentials.SystemID}\n" +
                $"Ticket no: {searchTicketInfo.ticket}\n" +
                $"Error: {ex.Message}\n" +
                $"Method: {methodName}";
            // The original exception is kept as InnerException, so its type and stack trace
            // survive the rewrap.
            throw new Exception(error, ex);
        }

        // The result DTO is created even when the service returns null. In that case neither
        // Errors nor TicketList is assigned here.
        GetFennerenTicketInfoResponseDto sawsResponse = new();

        // Errors is filled only when the service sent an Errors block. ErrorList stays null if the
        // block has no list, and HasErrors is copied rather than recomputed from the list.
        if (sawResponse?.Errors != null)
        {
            sawsResponse.Errors = new ErrorsDto
            {
                ErrorList = sawResponse?.Errors?.ErrorList?
                    .Select(x => new ErrorDto
                    {
                        Code = x.Code,
                        Desc = x.Desc
                    }).ToArray(),
                HasErrors = sawResponse?.Errors?.HasErrors
            };
        }

        // A missing service list gives a null TicketList, not an empty array. ToArray materialises
        // the rows so the DTO holds no deferred query over proxy objects. client_name is the one
        // field that is renamed, becoming name.
        sawsResponse.TicketList = sawResponse?.TicketList?.Select(
            x => new TicketInfoDto
            {
                flight_date = x.flight_date,
                client_user = x.client_user,
                gds = x.gds,
                agent = x.agent,
                date_time_arrival = x.date_time_arrival,
                ticket = x.ticket,
                departure_date = x.departure_date,
                pax = x.pax,
                emission_date = x.emission_date,
                fare = x.fare,
                general_company = x.general_company,
                id_gds = x.id_gds,
                pnr = x.pnr,
                name = x.client_name,
                reserve = x.reserve,
                notes = x.notes,
                payment_type = x.payment_type,
                penalty_fee = x.penalty_fee,
                refund_state = x.refund_state,
                taxcom = x.taxcom,
                taxem = x.taxem,
                taxes = x.taxes,
                total_value = x.total_value,
                value_with_fare = x.value_with_fare,
                xp = x.xp
            }).ToArray();

        return sawsResponse;
    }

    /// <inheritdoc/>
    public async Task<FinancialReportAviaResponseDto> GetFennerenFinancialReportAviaAsync(CredentialsDto credentials,
        FinancialReportAviaSearchParametersDto financialReportAviaSearchParameters)
    {
        // Same credential mapping as the ticket query. A null argument fails here before the call.
        Torvevex.Credentials sawsCredentials = new()
        {
            Password = credentials.Password,
            Username = credentials.Username,
            SystemID = credentials.SystemID
        };

        // The financial report filters are copied by name into the proxy's parameter type,
        // including the date and flight-date ranges, without any range checks.
        Torvevex.FinancialReportAviaSearchParameters sawsFinancialReportAviaSearchParameters = new()
        {
            id_gds = financialReportAviaSearchParameters.id_gds,
            client_user = financialReportAviaSearchParameters.client_user,
            company = financialReportAviaSearchParameters.company,
            ticket = financialReportAviaSearchParameters.ticket,
            gds = financialReportAviaSearchParameters.gds,
            pax = financialReportAviaSearchParameters.pax,
            status = financialReportAviaSearchParameters.status,
            payment_type = financialReportAviaSearchParameters.payment_type,
            client_cod = financialReportAviaSearchParameters.client_cod,
            client_group = financialReportAviaSearchParameters.client_group,
            date_begin = financialReportAviaSearchParameters.date_begin,
            date_end = financialReportAviaSearchParameters.date_end,
            flight_date_begin = financialReportAviaSearchParameters.flight_date_begin,
            flight_date_end = financialReportAviaSearchParameters.flight_date_end,
            store = financialReportAviaSearchParameters.store
        };

        // Used only in the wrapped exception message.
        string methodName = nameof(GetFennerenFinancialReportAviaAsync);

        Torvevex.FinancialReportAviaResponse? sawResponse;
        try
        {
            // The same single client instance is used here as in the other queries.
            sawResponse =
                await _client.GetFennerenFinancialReportAviaAsync(sawsCredentials,
                    sawsFinancialReportAviaSearchParameters);
        }
        catch (Exception ex)
        {
            // The ticket filter is reported even though this query may be driven by dates alone.
            // When ticket is null the line reads "Ticket no: " with nothing after it.
            string error =
                $"System Id: {credentials.SystemID}\n" +
                $"Ticket no: {financialReportAviaSearchParameters.ticket}\n" +
                $"Error: {ex.Message}\n" +
                $"Method: {methodName}";
            throw new Exception(error, ex);
        }

        // A fresh DTO is returned even for a null service response.
        FinancialReportAviaResponseDto sawsResponse = new();

        // Same error mapping as the ticket query: set only when the service sent an Errors block,
        // with HasErrors passed through unchanged.
        if (sawResponse?.Errors != null)
        {
            sawsResponse.Errors = new ErrorsDto
            {
                ErrorList = sawResponse?.Errors?.ErrorList?
                    .Select(x => new ErrorDto
                    {
                        Code = x.Code,
                        Desc = x.Desc
                    }).ToArray(),
                HasErrors = sawResponse?.Errors?.HasErrors
            };
        }

        // A null TicketListFinancialReport stays null. Each row's fields are copied under the same
        // names and casing as the proxy type.
        sawsResponse.TicketListFinancialReport = sawResponse?.TicketListFinancialReport?.Select(
            x => new FinancialReportAviaDto
            {
                airline_number = x.airline_number,
                base_cash_amount = x.base_cash_amount,
                base_credit_amount = x.base_credit_amount,
                commission_amount = x.commission_amount,
                commission_percentage = x.commission_percentage,
                coupons_not_used = x.coupons_not_used,
                penalty_amount = x.penalty_amount,
                tax_on_commission = x.tax_on_commission,
                ticket_check_digit = x.ticket_check_digit,
                ticket_number = x.ticket_number,
                total_tax_amount = x.total_tax_amount,
                Currency_Code = x.Currency_Code,
                Issue_Date = x.Issue_Date,
                Net_Pay = x.Net_Pay,
                Operator_Fee = x.Operator_Fee,
                Payment_Type = x.Payment_Type,
                Operator_Net_Pay = x.Operator_Net_Pay,
                PNR = x.PNR,
                TYPE = x.TYPE,
                CC_FEES = x.CC_FEES
            }).ToArray();

        // Holds whatever the service reported. Callers must check Errors and HasErrors, because
        // service-side errors do not throw.
        return sawsResponse;
    }

    /// <inheritdoc/>
    public async Task<SalesControlAviaResponseDto> GetFennerenSalesControlAviaAsync(CredentialsDto credentials,
        FinancialReportAviaSearchParametersDto financialReportAviaSearchParameters)
    {
        // Credentials are mapped as in the other two queries.
        Torvevex.Credentials sawsCredentials = new()
        {
            Password = credentials.Password,
            Username = credentials.Username,
            SystemID = credentials.SystemID
        };

        // The sales control query takes the financial report parameter DTO as input and maps it
        // into SalesControlAviaSearchParameters field by field. The same filter object can
        // therefore drive both reports.
        Torvevex.SalesControlAviaSearchParameters sawsFinancialReportAviaSearchParameters = new()
        {
            id_gds = financialReportAviaSearchParameters.id_gds,
            client_user = financialReportAviaSearchParameters.client_user,
            company = financialReportAviaSearchParameters.company,
            ticket = financialReportAviaSearchParameters.ticket,
            gds = financialReportAviaSearchParameters.gds,
            pax = financialReportAviaSearchParameters.pax,
            status = financialReportAviaSearchParameters.status,
            payment_type = financialReportAviaSearchParameters.payment_type,
            client_cod = financialReportAviaSearchParameters.client_cod,
            client_group = financialReportAviaSearchParameters.client_group,
            date_begin = financialReportAviaSearchParameters.date_begin,
            date_end = financialReportAviaSearchParameters.date_end,
            flight_date_begin = financialReportAviaSearchParameters.flight_date_begin,
            flight_date_end = financialReportAviaSearchParameters.flight_date_end,
            store = financialReportAviaSearchParameters.store
        };

        // Names this method in the wrapped exception.
        string methodName = nameof(GetFennerenSalesControlAviaAsync);

        Torvevex.SalesControlAviaResponse? sawResponse;
        try
        {
            // Awaited directly, so cancellation and timeout come only from the client's own
            // binding settings.
            sawResponse =
                await _client.GetFennerenSalesControlAviaAsync(sawsCredentials,
                    sawsFinancialReportAviaSearchParameters);
        }
        catch (Exception ex)
        {
            string error =
                $"System Id: {credentials.SystemID}\n" +
                $"Ticket no: {financialReportAviaSearchParameters.ticket}\n" +
                $"Error: {ex.Message}\n" +
                $"Method: {methodName}";
            // Same wrapping as the other queries: a plain Exception with the original as
            // InnerException.
            throw new Exception(error, ex);
        }

        // Created unconditionally, so the caller never receives null from this method.
        SalesControlAviaResponseDto sawsResponse = new();

        // Error block mapping identical to the other queries.
        if (sawResponse?.Errors != null)
        {
            sawsResponse.Errors = new ErrorsDto
            {
                ErrorList = sawResponse?.Errors?.ErrorList?
                    .Select(x => new ErrorDto
                    {
                        Code = x.Code,
                        Desc = x.Desc
                    }).ToArray(),
                HasErrors = sawResponse?.Errors?.HasErrors
            };
        }

        // A null TicketListSalesControl stays null. Otherwise every row is copied field for field
        // under unchanged names and materialised with ToArray.
        sawsResponse.TicketListSalesControl = sawResponse?.TicketListSalesControl?.Select(
            x => new SalesControlAviaDto
            {
                Payment_Type = x.Payment_Type,
                Client = x.Client,
                File = x.File,
                Segments = x.Segments,
                Ticket = x.Ticket,
                Agency_Commission = x.Agency_Commission,
                Air_Company = x.Air_Company,
                Billing_Date = x.Billing_Date,
                Commission_Percentage = x.Commission_Percentage,
                Emission_Date = x.Emission_Date,
                Invoice_Type = x.Invoice_Type,
                Net_Amount = x.Net_Amount,
                Operator_Commission = x.Operator_Commission,
                Process_Type = x.Process_Type,
                Service_Code = x.Service_Code,
                Ticket_Fare = x.Ticket_Fare,
                Ticket_Status = x.Ticket_Status,
                Ticket_Tax = x.Ticket_Tax,
                Ticket_Type = x.Ticket_Type,
                Aviacao_ID = x.Aviacao_ID,
                Commission_Doc_Date = x.Commission_Doc_Date,
                Commission_Doc_Number = x.Commission_Doc_Number,
                Commission_Total_Ticket = x.Commission_Total_Ticket,
                Doc_Tax_Operator = x.Doc_Tax_Operator,
                Doc_Type_Number = x.Doc_Type_Number,
                Invoice_Amount_Commission = x.Invoice_Amount_Commission,
                Invoice_Service_Code = x.Invoice_Service_Code,
                Operator_Aviation_Tax = x.Operator_Aviation_Tax,
                PNR = x.PNR,
                Amount_Tax_Operator_Invoiced = x.Amount_Tax_Operator_Invoiced,
                Doc_Date_Tax_Operator = x.Doc_Date_Tax_Operator,
                Product = x.Product,
                Group_Cat_Client = x.Group_Cat_Client
            }).ToArray();

        // Service-reported errors come back inside the DTO, not as exceptions.
        return sawsResponse;
    }
}
