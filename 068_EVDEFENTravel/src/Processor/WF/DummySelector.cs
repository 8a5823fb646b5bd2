using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// Candidate selector that collects nothing by itself: bookings come to the scheme from other
	/// schemes or are ingested manually.
	/// </summary>
	public class DummySelector : CandidateSelector
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public DummySelector()
		{
			// No schedule: there is nothing to poll.
			Crontab = null;
			UseForcedStart = false;
		}

		/// <summary>
		/// Type of the candidate object created by this selector.
		/// </summary>
		public override Type ItemType => typeof(DummySelector);

		/// <summary>
		/// Display name for editor.
		/// </summary>
		public override string DisplayName => "No source (other schemes or manual ingest)";

		/// <summary>
		/// No session is opened, so a run of the scheme's sources creates no instances from this
		/// selector.
		/// </summary>
		protected override Task<CandidateSelectorSession> OnOpenSessionAsync(DataContext context, Scheme scheme, CancellationToken ct) =>
			Task.FromResult<CandidateSelectorSession>(null);
	}
}
