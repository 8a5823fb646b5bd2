/*
 * Turns a BSP-specific configuration into the country code, login, password and connection count
 * of an integration service. It opens BSP sessions through the shared integration session helper
 * and supplies the workflow steps for GDS schemes. OnInitSettings must run before CreateSession,
 * because CreateSession hands the stored configuration to every session it opens.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Configuration;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.BSP.Configuration;
using EVDEFEN.Travel.BSP.Processor.WF;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;

namespace EVDEFEN.Travel.BSP;

public class BspIntegration : IntegrationService
{
	#region fields properties

	/// <summary>
	/// Set only by OnInitSettings. It stays null until a BspIntegrationConfiguration arrives.
	/// </summary>
	private BspIntegrationConfiguration _configuration;
	public string CountryCode { get; set; }
	public string Login { get; set; }
	public string Password { get; set; }
	public int SimultaneousConnections { get; set; }

	#endregion

	#region constructors
	public BspIntegration() { }

	#endregion

	#region methods

	protected override void OnInitSettings(IntegrationConfiguration configuration)
	{
		// A configuration of any other type is ignored, so all five members keep their previous
		// values.
		if (configuration is BspIntegrationConfiguration bspIntegrationConfiguration)
		{
			CountryCode = bspIntegrationConfiguration.CountryCode;
			Login = bspIntegrationConfiguration.Login;
			Password = bspIntegrationConfiguration.Password;
			SimultaneousConnections = bspIntegrationConfiguration.SimultaneousConnections;
			_configuration = bspIntegrationConfiguration;
		}
	}

	public async Task<BspSession> CreateSession(DataContext context, string countryCode, string userName, string password, CancellationToken ct)
	{
		// Country code, user name and password go in that order as an object array. The result is
		// cast with as, so a session of another type comes back as null rather than throwing.
		return await IntegrationServiceSession.GetOpenedIntegrationSession(context, typeof(BspSession), new object[] { countryCode, userName, password }, _configuration, ct).ConfigureAwait(false) as BspSession;
	}

	/// <summary>
	/// GdsSchemeType and GdsTktSchemeType each get one refund step. Every other scheme gets an
	/// empty array, never null.
	/// </summary>
	public override Step[] GeSteps(SchemeType schemeType)
	{
		if (schemeType is GdsSchemeType || schemeType is GdsTktSchemeType)
			return new Step[]
			{
				new BspTicketRefundStep()
			};
		return Array.Empty<Step>();
	}

	#endregion
}
