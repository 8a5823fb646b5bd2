/*
 * Adds Sabre users, client URL, home places and base URL to the shared GDS configuration, binding
 * it to SabreSession with fixed fifteen- and twelve-minute spans.
 */
using System;
using System.Collections.Generic;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

public class SabreConfiguration : GdsConfiguration
{
	public SabreConfiguration(string ipcc, SabreUserCredentials[] users, string clientUrl, Dictionary<string, string> homePlaces, string baseUrl)
		: base(typeof(SabreSession), ipcc, TimeSpan.FromMinutes(15), TimeSpan.FromMinutes(12))
	{
		Users = users;
		ClientUrl = clientUrl;
		HomePlaces = homePlaces;
		BaseUrl = baseUrl;
	}
		
	public SabreUserCredentials[] Users { get; set; }

	public string ClientUrl { get; private set; }
	public Dictionary<string, string> HomePlaces { get; private set; }
	public string BaseUrl { get; private set; }

	protected override string OnGenerateConversationId()
	{
		// Conversation ids join the UTC time, down to seven fractional-second digits, with the
		// client URL after "@".
		return string.Format("{0:yyyyMMdd-HHmmss-fffffff}@{1}", DateTime.UtcNow, ClientUrl);
	}
}
