namespace EVDEFEN.Travel.Fenneren.Dto
{
    /// <summary>
    /// Answer of the ticket-info search: the service's error block and the tickets found.
    /// </summary>
    public class GetFennerenTicketInfoResponseDto
    {
        public ErrorsDto Errors { get; set; }
        public TicketInfoDto[] TicketList { get; set; }
    }
}
