namespace EVDEFEN.Web.Admin.Controllers;

/// <summary>
/// The empty answer of the carrier rules set commands that leave the page where it is (Disable, Delete).
/// </summary>
public class EmptyJsonResult
{
}
