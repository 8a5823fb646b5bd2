namespace EVDEFEN.Travel.Fenneren.Dto
{
    /// <summary>
    /// Answer of the financial report: the service's error block and the report rows.
    /// </summary>
    public class FinancialReportAviaResponseDto
    {
        public ErrorsDto Errors { get; set; }
        public FinancialReportAviaDto[] TicketListFinancialReport { get; set; }
    }
}
