using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

using Serilog;

using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// Common start step of GDS booking schemes. Takes the scheme's main booking, checks its GDS,
	/// the GDS session and the operational office, stops on bookings the scheme cannot process
	/// and then hands the booking to <see cref="OnGdsStartAsync"/>.
	/// </summary>
	[DataContract]
	public abstract class GdsStartStepBase : StartStep
	{
		private const string NotSupportedProblem = "Reservation processing has been stopped: the reservation is not supported by the scheme.";

		protected GdsStartStepBase(ILogger logger) : base(logger)
		{
			AllowedHomePCCList = new List<string>();
		}

		/// <summary>
		/// Home offices of the bookings the step accepts. An empty list accepts any home office.
		/// </summary>
		[DataMember]
		public List<string> AllowedHomePCCList { get; set; }

		/// <summary>
		/// The scheme's type when it is a GDS scheme, otherwise null.
		/// </summary>
		protected GdsSchemeType GdsSchemeType => Scheme?.SchemeType as GdsSchemeType;

		/// <summary>
		/// Whether group PNRs are processed. By default they stop the processing.
		/// </summary>
		protected virtual bool AllowGroupBooking => false;

		/// <summary>
		/// Processes the loaded booking. Returns the exit to take, or null when the step ends the
		/// processing.
		/// </summary>
		protected abstract Task<StepLink> OnGdsStartAsync(SchemeInstance instance, DataContext context, GdsSession session, GdsBooking book,
			GdsSchemeType gdsSchemeType, CancellationToken ct);

		protected override async Task<StepLink> OnStartAsync(SchemeInstance instance, DataContext context, CancellationToken ct)
		{
			if (!(await instance.GetMainItemAsync(context, ct).ConfigureAwait(false) is GdsBooking book))
			{
				var historyEvent = await HistoryItemStartStepNoMainItem.RecordAsync(context, this, instance, ct).ConfigureAwait(false);
				await instance.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
				return null;
			}

			// Other scheme types stop here without a history record or error.
			var schemeType = GdsSchemeType;
			if (schemeType == null)
				return null;

			if (book.GdsType != schemeType.GdsType)
			{
				var historyEvent = await HistoryItemStartStepWrongGds.RecordAsync(context, this, schemeType.GdsType, book.GdsType, ct).ConfigureAwait(false);
				await instance.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
				return null;
			}

			var session = GdsSession.GetSessionFromContext(context, schemeType.GdsType, false);
			if (session?.SessionData == null)
			{
				var historyEvent = await HistoryItemStartStepNoGdsSession.RecordAsync(context, this, instance, schemeType.GdsType,
					session?.LastCommandError, ct).ConfigureAwait(false);
				await instance.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
				return null;
			}

			// The operational office comes from the scheme's selector; with a backup by the object
			// office, the booking's home office is tried after it.
			var allowedPccs = new List<string>();
			var operationalPcc = schemeType.GetOperationalPcc(book);
			if (!string.IsNullOrWhiteSpace(operationalPcc))
				allowedPccs.Add(operationalPcc);
			if (schemeType.OperationalPccSelector == OperationalPccSelectorEnum.BackupByObjectPcc && !string.IsNullOrWhiteSpace(book.HomePCC))
				allowedPccs.Add(book.HomePCC);
			if (await FailOnChangePccAsync(context, this, instance, session, allowedPccs, ct).ConfigureAwait(false))
				return null;

			if (book.IsGroupBooking == true && !AllowGroupBooking)
			{
				var historyEvent = HistoryItemStartStepGroupBooking.Record(context, this, book);
				await instance.FatalAsync(context, Title, "Group PNR.", historyEvent).ConfigureAwait(false);
				return null;
			}

			// NDC bookings and unaccompanied minors are not supported by PNR pricing schemes.
			if (schemeType is GdsOptimizationSchemeType)
			{
				if (!string.IsNullOrWhiteSpace(book.NdcMarker))
				{
					var historyEvent = await HistoryItemStartStepNdcStop.RecordAsync(context, this, book, ct).ConfigureAwait(false);
					await instance.FatalAsync(context, Title, NotSupportedProblem, historyEvent).ConfigureAwait(false);
					return null;
				}

				if (book.GetPassengers(context).Any(x => x.IsUnaccompaniedChild))
				{
					var historyEvent = await HistoryItemStartStepUnaccompaniedChildStop.RecordAsync(context, this, book, ct).ConfigureAwait(false);
					await instance.FatalAsync(context, Title, NotSupportedProblem, historyEvent).ConfigureAwait(false);
					return null;
				}
			}

			return await OnGdsStartAsync(instance, context, session, book, schemeType, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Makes one of <paramref name="allowedPccs"/> the session's office. The current office is
		/// kept when it is allowed (case ignored); otherwise the offices are tried in order. The
		/// chosen office is stored on the instance. When none can be used, the failure is recorded,
		/// the instance gets an error and true is returned.
		/// </summary>
		public static async Task<bool> FailOnChangePccAsync(DataContext context, StartStep step, SchemeInstance instance, GdsSession session,
			List<string> allowedPccs, CancellationToken ct)
		{
			if (allowedPccs == null || allowedPccs.Count == 0)
				return false;

			var current = allowedPccs.FirstOrDefault(p => string.Equals(p, session.CurrentPCC, StringComparison.OrdinalIgnoreCase));
			if (current != null)
			{
				instance.OperationalPcc = session.CurrentPCC;
				return false;
			}

			foreach (var pcc in allowedPccs.Distinct(StringComparer.OrdinalIgnoreCase))
			{
				var from = session.CurrentPCC;
				if (await session.SwitchPccAsync(context, pcc, ct).ConfigureAwait(false))
				{
					instance.OperationalPcc = pcc;
					return false;
				}

				// Recorded right after the failed switch, while the session still holds its error.
				HistoryItemStartStepCannotChangePcc.Record(context, session, step, from, pcc);
			}

			var historyEvent = HistoryItemStartStepCannotChoosePcc.Record(context, session, step, allowedPccs.ToArray());
			await instance.ErrorAsync(context, step.Title, historyEvent).ConfigureAwait(false);
			return true;
		}
	}
}
