namespace EVDEFEN.Web.Admin.Controllers;

/// <summary>
/// A saved or enabled carrier rules set's answer: where the page goes next.
/// </summary>
public class RedirectUrlResult<TUrl>(TUrl redirectUrl)
{
	public TUrl RedirectUrl { get; } = redirectUrl;
}
