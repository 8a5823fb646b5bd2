namespace EVDEFEN.Web.Services.Data.Models
{
    /// <summary>
    /// The answer of a command that has nothing to return but its success (a failure throws).
    /// </summary>
    public class OperationModel
    {
        public bool Success { get; set; } = true;
    }
}
