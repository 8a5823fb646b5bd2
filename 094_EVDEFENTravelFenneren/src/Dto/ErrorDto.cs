namespace EVDEFEN.Travel.Fenneren.Dto
{
    /// <summary>
    /// One error of a Fenneren answer.
    /// </summary>
    public class ErrorDto
    {
        public string Code { get; set; }
        public string Desc { get; set; }
    }
}
