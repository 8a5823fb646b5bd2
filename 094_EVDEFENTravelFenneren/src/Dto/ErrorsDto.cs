namespace EVDEFEN.Travel.Fenneren.Dto
{
    /// <summary>
    /// Error block of a Fenneren answer; HasErrors is kept as the service sends it.
    /// </summary>
    public class ErrorsDto
    {
        public ErrorDto[] ErrorList { get; set; }
        public string HasErrors { get; set; }
    }
}
