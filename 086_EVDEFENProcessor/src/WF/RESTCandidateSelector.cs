using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.I18n;

namespace EVDEFEN.Processor.WF
{
	/// <summary>
	/// Dynamic reader from REST
	/// </summary>
	public class RESTCandidateSelector : CandidateSelector
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public RESTCandidateSelector()
		{
			// Default polling schedule: every 15 minutes.
			Crontab = "*/15 * * * *";
			// Empty strings instead of null, so the URL check and the display name work on a
			// freshly created selector.
			Url = "";
			UserName = "";
			UseForcedStart = false;
		}

		/// <summary>
		/// Method creates session for reading data.
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="scheme">Selector scheme.</param>
		/// <returns>Data reading session.</returns>
		protected override async Task<CandidateSelectorSession> OnOpenSessionAsync(DataContext context, Scheme scheme, CancellationToken ct)
		{
			// Credentials are taken from the current settings each time a session is opened.
			RESTCandidateSelectorSession session = new RESTCandidateSelectorSession(this, Url, UserName, Password);
			await session.OpenAsync(context, scheme, ct).ConfigureAwait(false);
			return session;
		}

		/// <summary>
		/// Type of the candidate object created by this selector.
		/// </summary>
		public override Type ItemType => typeof(RESTCandidateSelector);

		/// <summary>
		/// Display name for editor.
		/// </summary>
		public override string DisplayName => string.IsNullOrWhiteSpace(Url) ? "REST" : "REST from " + Url;

		/// <summary>
		/// Check the item for any possible error
		/// </summary>
		protected override async Task<CheckError> OnCheckAsync(DataContext context, Scheme scheme, CancellationToken ct)
		{
			CheckError result = await base.OnCheckAsync(context, scheme, ct).ConfigureAwait(false);

			// Only an absolute URI is accepted; a relative or empty address is reported as a wrong
			// URL.
			if (string.IsNullOrWhiteSpace(Url) || !Uri.TryCreate(Url, UriKind.Absolute, out _))
				result.AddError("Wrong Url");
			return result;
		}

		/// <summary>
		/// URL for generator
		/// </summary>
		[DataMember]
		[Display(Name = "REST interface URL")]
		public string Url { get; set; }

		/// <summary>
		/// User name
		/// </summary>
		[DataMember]
		[Display(Name = "User Name")]
		public string UserName { get; set; }

		/// <summary>
		/// Password
		/// </summary>
		[DataMember]
		[Display(Name = "Password")]
		public string Password { get; set; }
	}
}
