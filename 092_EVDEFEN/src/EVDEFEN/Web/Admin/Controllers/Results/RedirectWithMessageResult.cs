namespace EVDEFEN.Web.Admin.Controllers;

/// <summary>
/// A created carrier rules set's answer: where the page goes next and the service's message.
/// </summary>
public class RedirectWithMessageResult<TUrl, TMessage>(TUrl redirectUrl, TMessage message)
{
	public TUrl RedirectUrl { get; } = redirectUrl;

	public TMessage Message { get; } = message;
}
