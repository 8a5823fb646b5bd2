using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.MagicUrl;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Variables;

/// <summary>
/// The value is a magic link for the booking: opening it starts the scheme set for the booking's
/// GDS on that booking (see StartSchemeMagicUrlHandler), with Tags of EntityType, and shows the
/// pages of Template. On failure ErrorEmails are told.
/// </summary>
public class MagicStartSchemeVariableSource : VariableSourceBase<GdsBooking, string>
{
	public MagicStartSchemeVariableSource() : base("Magic link starting a scheme", true)
	{ }

	/// <summary>
	/// The scheme to start, by the booking's GDS.
	/// </summary>
	public Dictionary<GdsEnum, Guid> SchemeIds { get; set; } = new();

	public int[] Tags { get; set; } = [];

	public EntityType EntityType { get; set; }

	/// <summary>
	/// Set by the web admin on a new source; nothing in this tree reads it.
	/// </summary>
	public bool ContextGrouping { get; set; }

	public MagicUrlHandlerMessagesTemplate Template { get; set; }

	public string[] ErrorEmails { get; set; } = [];

	/// <summary>
	/// Address the link is built on; null takes the default address of magic links.
	/// </summary>
	public string BaseUrl { get; set; }

	public string LogoLinkUrl { get; set; }

	public string BackgroundColor { get; set; }

	protected override async Task<string> OnGetValueAsync(DataContext context, GdsBooking scopeObject, CancellationToken ct)
	{
		if (scopeObject == null) return null;
		// An active link for the same booking and variable is reused rather than created again.
		var handler = new StartSchemeMagicUrlHandler(scopeObject, ParentVariableName, CultureInfo.CurrentUICulture.Name, LogoLinkUrl, BackgroundColor);
		var magicUrl = await MagicUrl.GetOrCreateNewActiveAsync(context, handler, BaseUrl, ct).ConfigureAwait(false);
		return magicUrl?.GetMagicUrlPath();
	}

	public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.OnDemand;

	/// <summary>
	/// Empty while no GDS has a scheme set.
	/// </summary>
	public override bool IsEmpty => SchemeIds == null || SchemeIds.Values.All(x => x == Guid.Empty);

	public override Task OnCheckAsync(DataContext context, CancellationToken ct)
	{
		return Task.CompletedTask;
	}
}
