namespace EVDEFEN.Travel.Fenneren.Dto
{
    /// <summary>
    /// Answer of the sales control: the service's error block and its rows.
    /// </summary>
    public class SalesControlAviaResponseDto
    {
        public ErrorsDto Errors { get; set; }
        public SalesControlAviaDto[] TicketListSalesControl { get; set; }
    }
}
