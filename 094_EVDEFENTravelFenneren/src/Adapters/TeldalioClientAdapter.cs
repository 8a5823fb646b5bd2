/*
 * Wraps a generated SOAP client behind the IWbsMethodsClient interface and converts data between
 * the program's DTOs and the Teldalio proxy types in both directions. Each query method copies the
 * credentials and search DTO into proxy objects field by field, awaits the matching SOAP
 * operation, and projects the reply's errors and result rows back into DTO arrays. Any failure
 * during the call or the reply mapping is rethrown as a new exception whose message carries the
 * system id, ticket and method name. The adapter owns the proxy's connection state: callers may
 * open it through OpenAsync and release it through DisposeAsync, which falls back to Abort when
 * Close fails.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using EVDEFEN.Travel.Fenneren.Dto;


namespace EVDEFEN.Travel.Fenneren.Adapters
{
    /// <summary>
    /// The three query methods share the same shape: build the request, call, map the reply, wrap
    /// any failure.
    /// </summary>
    public class TeldalioClientAdapter : IWbsMethodsClient, IAsyncDisposable
    {
        /// <summary>
        /// All calls and the connection state go through this single proxy instance, which is never
        /// replaced after construction.
        /// </summary>
        private readonly Teldalio.wbs_methodsSoapClient _client;

        /// <summary>
        /// The client is stored as given and is not opened here, so its state stays whatever the
        /// caller passed in until OpenAsync or the first call.
        /// </summary>
        public TeldalioClientAdapter(Teldalio.wbs_methodsSoapClient client)
        {
            _client = client;
        }

        /// <summary>
        /// Exposes the proxy's WCF channel state so callers and DisposeAsync can decide whether a
        /// Close is still needed.
        /// </summary>
        public CommunicationState State => _client.State;
        /// <summary>
        /// Abort tears the channel down at once without the orderly handshake that Close performs,
        /// so it also works on a faulted channel.
        /// </summary>
        public void Abort() => _client.Abort();

        /// <summary>
        /// Opens the channel synchronously on the calling thread and returns an already-completed
        /// task, so awaiting it adds no asynchrony.
        /// </summary>
        public Task OpenAsync()
        {
            _client.Open();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Closes the channel and always returns a completed ValueTask, so disposal never surfaces
        /// an exception to the caller.
        /// </summary>
        public ValueTask DisposeAsync()
        {
            try
            {
                // An already-closed channel is skipped; any other state, including Faulted, is
                // sent to Close first.
                if (State != CommunicationState.Closed)
                    _client.Close();
            }
            catch
            {
                // Any exception from Close, such as a faulted channel refusing an orderly
                // shutdown, is swallowed here and the channel is aborted instead, so it is still
                // released.
                Abort();
            }
            return ValueTask.CompletedTask;
        }

        /// <summary>
        /// Queries ticket information: maps both arguments to proxy types, awaits the SOAP call and
        /// returns a DTO whose Errors and TicketList may each be null.
        /// </summary>
        public async Task<GetFennerenTicketInfoResponseDto> GetFennerenTicketInfoAsync(
            CredentialsDto credentials,
            SearchTicketInfoDto searchTicketInfo)
        {
            // Built before the try block, so a null credentials argument fails here with an
            // exception that is not wrapped.
            var soapCredentials = new Teldalio.Credentials
            {
                Password = credentials.Password,
                Username = credentials.Username,
                SystemID = credentials.SystemID
            };

            // Every search field is copied one to one under the same name; nothing is validated or
            // defaulted, so null members reach the service unchanged.
            var soapSearch = new Teldalio.SearchTicketInfo
            {
                id_gds = searchTicketInfo.id_gds,
                agency = searchTicketInfo.agency,
                end_date = searchTicketInfo.end_date,
                client_user = searchTicketInfo.client_user,
                creator = searchTicketInfo.creator,
                flight = searchTicketInfo.flight,
                ticket = searchTicketInfo.ticket,
                flight_date = searchTicketInfo.flight_date,
                gds = searchTicketInfo.gds,
                order = searchTicketInfo.order,
                pax = searchTicketInfo.pax,
                pnr = searchTicketInfo.pnr,
                start_date = searchTicketInfo.start_date,
                status = searchTicketInfo.status,
                ticketing = searchTicketInfo.ticketing,
                type = searchTicketInfo.type,
                company = searchTicketInfo.company,
                reserve = searchTicketInfo.reserve
            };

            // The mapping below sits inside the try as well, so a failure while converting the
            // reply is wrapped the same way as a transport or SOAP fault.
            try
            {
                // The null-conditional operators that follow also tolerate a null reply, which
                // yields a DTO with both Errors and TicketList set to null.
                var response = await _client.GetFennerenTicketInfoAsync(soapCredentials, soapSearch);

               
                // Errors is built only when the reply has an error block; ErrorList stays null if
                // the service sent none, and HasErrors is copied as a nullable value. ToArray runs
                // the lazy Select here, so a reply with three tickets yields an array of three
                // TicketInfoDto, while a missing list gives null rather than an empty array. Every
                // field keeps its name except name, which is read from client_name.
                return new GetFennerenTicketInfoResponseDto
                {
                    Errors = response?.Errors != null ? new ErrorsDto
                    {
                        ErrorList = response.Errors?.ErrorList?.Select(x => new ErrorDto
                        {
                            Code = x.Code,
                            Desc = x.Desc
                        })?.ToArray(),
                        HasErrors = response.Errors?.HasErrors
                    } : null,
                    TicketList = response?.TicketList?.Select(x => new TicketInfoDto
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
                    })?.ToArray()
                };
            }
            catch (Exception ex)
            {
                // Only the SystemID, not the username or password, goes into the message; for
                // SystemID 7 and ticket T the text reads "System Id: 7", "Ticket no: T", the
                // original message and "Method: GetFennerenTicketInfoAsync" on four lines.
                var outputText =
                    $"System Id: {credentials.SystemID}\n" +
                    $"Ticket no: {searchTicketInfo.ticket}\n" +
                    $"Error: {ex.Message}\n" +
                    $"Method: {nameof(GetFennerenTicketInfoAsync)}";

                // The original exception is kept as the inner exception, so its type and stack
                // remain reachable even though callers see only the base Exception type.
                throw new Exception(outputText, ex);
            }
        }

        /// <summary>
        /// Fetches the avia financial report with the same request, mapping and error-wrapping
        /// steps as the ticket query.
        /// </summary>
        public async Task<FinancialReportAviaResponseDto> GetFennerenFinancialReportAviaAsync(
            CredentialsDto credentials,
            FinancialReportAviaSearchParametersDto financialReportAviaSearchParameters)
        {
            // Created outside the try block, so a null credentials argument throws here and is not
            // wrapped.
            var soapCredentials = new Teldalio.Credentials
            {
                Password = credentials.Password,
                Username = credentials.Username,
                SystemID = credentials.SystemID
            };

            // Copies the fifteen filter fields, including the date and flight-date ranges, one to
            // one; empty ranges are passed through as given.
            var soapFinancialReportAviaSearchParameters = new Teldalio.FinancialReportAviaSearchParameters
            {
                id_gds = financialReportAviaSearchParameters.id_gds,
                client_user = financialReportAviaSearchParameters.client_user,
                ticket = financialReportAviaSearchParameters.ticket,
                gds = financialReportAviaSearchParameters.gds,
                pax = financialReportAviaSearchParameters.pax,
                status = financialReportAviaSearchParameters.status,
                company = financialReportAviaSearchParameters.company,
                payment_type = financialReportAviaSearchParameters.payment_type,
                date_begin = financialReportAviaSearchParameters.date_begin,
                date_end = financialReportAviaSearchParameters.date_end,
                client_cod = financialReportAviaSearchParameters.client_cod,
                client_group = financialReportAviaSearchParameters.client_group,
                flight_date_begin = financialReportAviaSearchParameters.flight_date_begin,
                flight_date_end = financialReportAviaSearchParameters.flight_date_end,
                store = financialReportAviaSearchParameters.store
            };

            // Covers both the remote call and the projection below, so errors from either end up
            // in the same wrapped exception.
            try
            {
                // A null reply is tolerated by the mapping below and produces null Errors and a
                // null TicketListFinancialReport.
                var financialReportAviaResponse = 
                    await _client.GetFennerenFinancialReportAviaAsync(soapCredentials, soapFinancialReportAviaSearchParameters);


                // Errors appears only when the reply carries one, and each report row is copied
                // field for field under the same names; a missing row list stays null rather than
                // becoming an empty array.
                return new FinancialReportAviaResponseDto
                {
                    Errors = financialReportAviaResponse?.Errors != null ? new ErrorsDto
                    {
                        ErrorList = financialReportAviaResponse.Errors?.ErrorList?.Select(x => new ErrorDto
                        {
                            Code = x.Code,
                            Desc = x.Desc
                        })?.ToArray(),
                        HasErrors = financialReportAviaResponse.Errors?.HasErrors
                    } : null,
                    TicketListFinancialReport = financialReportAviaResponse?.TicketListFinancialReport?.Select(x => new FinancialReportAviaDto
                    {
                        airline_number = x.airline_number,
                        ticket_number = x.ticket_number,
                        ticket_check_digit = x.ticket_check_digit,
                        coupons_not_used = x.coupons_not_used,
                        Issue_Date = x.Issue_Date,
                        base_cash_amount = x.base_cash_amount,
                        base_credit_amount = x.base_credit_amount,
                        total_tax_amount = x.total_tax_amount,
                        commission_percentage = x.commission_percentage,
                        commission_amount = x.commission_amount,
                        tax_on_commission = x.tax_on_commission,
                        penalty_amount = x.penalty_amount,
                        Net_Pay = x.Net_Pay,
                        PNR = x.PNR,
                        Operator_Fee = x.Operator_Fee,
                        Operator_Net_Pay = x.Operator_Net_Pay,
                        CC_FEES = x.CC_FEES,
                        Payment_Type = x.Payment_Type,
                        TYPE = x.TYPE,
                        Currency_Code = x.Currency_Code
                    })?.ToArray()
                };
            }
            catch (Exception ex)
            {
                // The ticket line reads the ticket filter from the search parameters, which may be
                // empty for a report query, leaving "Ticket no:" with no value.
                var outputText =
                    $"System Id: {credentials.SystemID}\n" +
                    $"Ticket no: {financialReportAviaSearchParameters.ticket}\n" +
                    $"Error: {ex.Message}\n" +
                    $"Method: {nameof(GetFennerenFinancialReportAviaAsync)}";

                // Keeps the caught exception as the inner exception so the underlying fault is
                // preserved.
                throw new Exception(outputText, ex);
            }
        }


        /// <summary>
        /// Runs the sales control query using the same search DTO type as the financial report,
        /// copied into the proxy's own SalesControlAviaSearchParameters type.
        /// </summary>
        public async Task<SalesControlAviaResponseDto> GetFennerenSalesControlAviaAsync(
            CredentialsDto credentials,
            FinancialReportAviaSearchParametersDto financialReportAviaSearchParameters)
        {
            // Assembled before the try block, so a null credentials argument throws here without
            // the wrapped message.
            var soapCredentials = new Teldalio.Credentials
            {
                Password = credentials.Password,
                Username = credentials.Username,
                SystemID = credentials.SystemID
            };

            // Field for field the same mapping as the financial report request; only the target
            // proxy type differs.
            var soapSalesControlAviaSearchParameters = new Teldalio.SalesControlAviaSearchParameters
            {
                id_gds = financialReportAviaSearchParameters.id_gds,
                client_user = financialReportAviaSearchParameters.client_user,
                ticket = financialReportAviaSearchParameters.ticket,
                gds = financialReportAviaSearchParameters.gds,
                pax = financialReportAviaSearchParameters.pax,
                status = financialReportAviaSearchParameters.status,
                company = financialReportAviaSearchParameters.company,
                payment_type = financialReportAviaSearchParameters.payment_type,
                date_begin = financialReportAviaSearchParameters.date_begin,
                date_end = financialReportAviaSearchParameters.date_end,
                client_cod = financialReportAviaSearchParameters.client_cod,
                client_group = financialReportAviaSearchParameters.client_group,
                flight_date_begin = financialReportAviaSearchParameters.flight_date_begin,
                flight_date_end = financialReportAviaSearchParameters.flight_date_end,
                store = financialReportAviaSearchParameters.store
            };

            // The reply mapping stays inside the try so that a conversion failure is reported with
            // the same context as a failed call.
            try
            {
                // The reply is held under the financial report name, but it is the sales control
                // result and is read as such below.
                var financialReportAviaResponse = 
                    await _client.GetFennerenSalesControlAviaAsync(soapCredentials, soapSalesControlAviaSearchParameters);


                // Errors is mapped as in the other two queries; each sales control row copies its
                // thirty-three fields under the same names, and ToArray forces the projection
                // inside the try.
                return new SalesControlAviaResponseDto
                {
                    Errors = financialReportAviaResponse?.Errors != null
                        ? new ErrorsDto
                        {
                            ErrorList = financialReportAviaResponse.Errors?.ErrorList?.Select(x => new ErrorDto
                            {
                                Code = x.Code,
                                Desc = x.Desc
                            })?.ToArray(),
                            HasErrors = financialReportAviaResponse.Errors?.HasErrors
                        }
                        : null,
                    TicketListSalesControl =
                         financialReportAviaResponse?.TicketListSalesControl?.Select(x => new SalesControlAviaDto
                         {
                             File = x.File,
                             Client = x.Client,
                             Invoice_Type = x.Invoice_Type,
                             Air_Company = x.Air_Company,
                             Ticket = x.Ticket,
                             Aviacao_ID = x.Aviacao_ID,
                             Emission_Date = x.Emission_Date,
                             Ticket_Type = x.Ticket_Type,
                             Ticket_Status = x.Ticket_Status,
                             Process_Type = x.Process_Type,
                             PNR = x.PNR,
                             Segments = x.Segments,
                             Ticket_Fare = x.Ticket_Fare,
                             Ticket_Tax = x.Ticket_Tax,
                             Service_Code = x.Service_Code,
                             Net_Amount = x.Net_Amount,
                             Doc_Type_Number = x.Doc_Type_Number,
                             Billing_Date = x.Billing_Date,
                             Commission_Percentage = x.Commission_Percentage,
                             Commission_Total_Ticket = x.Commission_Total_Ticket,
                             Operator_Commission = x.Operator_Commission,
                             Agency_Commission = x.Agency_Commission,
                             Invoice_Service_Code = x.Invoice_Service_Code,
                             Invoice_Amount_Commission = x.Invoice_Amount_Commission,
                             Commission_Doc_Number = x.Commission_Doc_Number,
                             Commission_Doc_Date = x.Commission_Doc_Date,
                             Operator_Aviation_Tax = x.Operator_Aviation_Tax,
                             Amount_Tax_Operator_Invoiced = x.Amount_Tax_Operator_Invoiced,
                             Doc_Tax_Operator = x.Doc_Tax_Operator,
                             Doc_Date_Tax_Operator = x.Doc_Date_Tax_Operator,
                             Payment_Type = x.Payment_Type,
                             Product = x.Product,
                             Group_Cat_Client = x.Group_Cat_Client
                         })?.ToArray()
                };
            }
            catch (Exception ex)
            {
                // Uses the same four-line layout as the other two queries, naming
                // GetFennerenSalesControlAviaAsync so the failing operation can be told apart.
                var outputText =
                    $"System Id: {credentials.SystemID}\n" +
                    $"Ticket no: {financialReportAviaSearchParameters.ticket}\n" +
                    $"Error: {ex.Message}\n" +
                    $"Method: {nameof(GetFennerenSalesControlAviaAsync)}";

                // Rethrows with the original exception attached as the inner exception.
                throw new Exception(outputText, ex);
            }
        }
    }
}
