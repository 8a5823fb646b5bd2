namespace EVDEFEN.Web.Admin.Models
{
    /// <summary>
    /// The answer of a stored change that has nothing to return but its success.
    /// </summary>
    public class OperationResultModel
    {
    }
}
