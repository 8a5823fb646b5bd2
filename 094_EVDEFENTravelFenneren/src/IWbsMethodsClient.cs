/*
 * Declares an async-disposable client contract combining WCF-style connection lifecycle members
 * with three credential-taking queries, two of which (avia financial report and sales control)
 * share one search-parameter type.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using EVDEFEN.Travel.Fenneren.Dto;

namespace EVDEFEN.Travel.Fenneren
{
    public interface IWbsMethodsClient : IAsyncDisposable
    {
        Task OpenAsync();
        /// <summary>
        /// Exposes the WCF CommunicationState enum, letting callers detect a Faulted channel and
        /// choose Abort instead of disposal.
        /// </summary>
        CommunicationState State { get; }
        void Abort();
        Task<GetFennerenTicketInfoResponseDto> GetFennerenTicketInfoAsync(
            CredentialsDto getCredentials, SearchTicketInfoDto searchTicketInfo);
        Task<FinancialReportAviaResponseDto> GetFennerenFinancialReportAviaAsync(CredentialsDto getCredentials,
            FinancialReportAviaSearchParametersDto financialReportAviaSearchParameters);
        Task<SalesControlAviaResponseDto> GetFennerenSalesControlAviaAsync(CredentialsDto getCredentials,
            FinancialReportAviaSearchParametersDto financialReportAviaSearchParameters);
    }
}
