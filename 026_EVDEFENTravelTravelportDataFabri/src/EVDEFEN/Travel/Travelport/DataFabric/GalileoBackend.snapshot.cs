/*
 * Sets up the Galileo variant of a UapiBackendBase. OnInitSettings copies credentials, origin
 * application, target branch, base URL and PCC from a GalileoBackendConfiguration into the base
 * properties, normalising the user name prefix and the URL's trailing slash. OnGetConfiguration
 * packs the same values into a GalileoConfiguration. Retry error lists come from GalileoSettings,
 * and the break-cycle error list extends the base list with one Galileo message.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using BrivoLio;
using BrivoLio.Configuration;
using BrivoLio.Settings;

namespace EVDEFEN.Travel.Travelport.DataFabric;

public class GalileoBackend : UapiBackendBase
{ 
	public GalileoBackend() : base(GdsEnum.Galileo)
	{
	}

	protected override void OnInitSettings(BackendConfiguration configuration)
	{
		// The cast yields null both when no configuration is given and when it is of another type,
		// so either case throws below.
		var config = configuration as GalileoBackendConfiguration;
		if (config == null)
			throw new ApplicationException($"GalileoBackend is not configured");

		// Both these cases are not the same for different backends, but in this code have the same effect, hence one if-else block. 
		// If this code needs to be backported somewhere, please revise this point.
		Username = config.User;
		// Adds the prefix only when it is missing, so "agent" becomes "Universal API/agent" while
		// an already prefixed name is kept; a null user stays null.
		if (Username != null && !Username.StartsWith("Universal API/"))
			Username = "Universal API/" + config.User;
		Password = config.Password;
		OriginApplication = config.OriginApplication;
		TargetBranch = config.TargetBranch;

		BaseUrl = config.BaseUrl;
		if (!BaseUrl.EndsWith("/", StringComparison.Ordinal))
			BaseUrl += "/";
		IPCC = config.PCC;
	}

	protected override GdsConfiguration OnGetConfiguration()
	{
		return new GalileoConfiguration(IPCC, BaseUrl, Username, Password, OriginApplication, TargetBranch);
	}

	protected override string[] RepeatGetTicketInAnotherPccErrors => GalileoSettings.RepeatGetTicketInAnotherPccErrors;
	protected override string[] RepeatGetTicketFromSplittedBookingErrors => GalileoSettings.RepeatGetTicketFromSplittedBookingErrors;

	private static readonly string[] _galileoBreakBookingPccCycleErrors = {
		"THIS BF IS CURRENTLY IN USE"
	};

	private string[] _breakBookingPccCycleErrors;
	/// <summary>
	/// Built on first read and cached per instance, so the base list is read only once and later
	/// changes to it are not picked up.
	/// </summary>
	public override string[] BreakBookingPccCycleErrors =>
		_breakBookingPccCycleErrors ??= base.BreakBookingPccCycleErrors.Concat(_galileoBreakBookingPccCycleErrors).ToArray();
}
