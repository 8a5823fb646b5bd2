/*
 * Configures and checks the removal of a booking from GDS queues, then hands the settings
 * unchanged to a GdsRemoveFromQueueAction through GetAction. Queue numbers and categories are
 * range strings parsed with RangeNumbers for the title and the trace check. The obsolete single
 * QueueNumber is folded into QueueNumbers through the shared backing fields. OnCheckAsync
 * validates the office ID against the agency's list, delegates queue parameter checks to
 * GdsQueueDescriptor, and rejects options a GDS does not support. OnTraceCheck decides
 * UseOptimization from the number of queue and category combinations and from neighbouring steps
 * of the same type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Travel.Processor.WF;
using BelbeRix;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Travel.Processor.WF
{
	public class StepGdsRemoveFromQueue : GdsActionStepBase
	{
		public StepGdsRemoveFromQueue()
				: base(GdsActionEndUseEnum.ER, Log.ForContext<StepGdsRemoveFromQueue>())
		{
		}

		[DataMember]
		[Similar]
		public string OfficeId { get; set; }

		[DataMember]
		[Similar]
		public OfficeIdSourceEnum OfficeIdSource { get; set; }

		/// <summary>
		/// Null means no queue list has been set; both queue properties read and write this field.
		/// </summary>
		private string _queueNumbers;

		[DataMember]
		[Similar]
		public string QueueNumbers
		{
			get
			{
				#pragma warning disable 0618
				// A non-negative legacy value is turned into the list on first read, so 5 becomes
				// "5". The old field is then reset to -1 so the conversion happens only once.
				if (_queueNumbers == null && _queueNumber >= 0)
				{
					_queueNumbers = _queueNumber.ToString();
					_queueNumber = -1;
				}
				#pragma warning restore 0618
				return _queueNumbers;
			}
			set
			{
				_queueNumbers = value;
			}
		}

		private int _queueNumber = -1;
		[DataMember]
		[Similar]
		[Obsolete]
		public int QueueNumber
		{
			get => _queueNumber;
			// If QueueNumbers is still null the value is converted at once. Otherwise it is only
			// stored, and the getters never use it, so an explicit QueueNumbers wins whichever
			// order the two are assigned in.
			set
			{
				if (value >= 0 && _queueNumbers == null)
				{
					_queueNumbers = value.ToString();
					_queueNumber = -1;
				}
				else
					_queueNumber = value;
			}
		}

		[DataMember]
		[Similar]
		public string CategoryId { get; set; }

		[DataMember]
		[Similar]
		public string DateRange { get; set; }

		[DataMember]
		[Similar]
		public bool RemoveFutureQPlacements { get; set; }

		[DataMember]
		[Similar]
		public bool FatalOnError { get; set; }

		/// <summary>
		/// Not user-editable; OnTraceCheck computes it before GetAction passes it on.
		/// </summary>
		[Editable(false)]
		[DataMember]
		public bool UseOptimization { get; set; }

		public override void BuildTitle(DataContext context, string schemeTypeName = null)
		{
			var queueNumbers = RangeNumbers.Parse(QueueNumbers, out _, true, true);
			var categories = RangeNumbers.Parse(CategoryId, out _, true, true);
			StringBuilder sb = new StringBuilder();
			// The plural form is used when the queue text parses to more than one entry or to any
			// range.
			if (queueNumbers != null && queueNumbers.Length > 1 || queueNumbers != null && queueNumbers.Any(x => x.IsRange))
				sb.Append($"Remove from queues ");
			else
				sb.Append($"Remove from queue ");
			// The raw strings are appended, giving the form queues:category@office.
			if (QueueNumbers != null)
				sb.Append($"{QueueNumbers}");
			if (categories != null && categories.Length > 0)
				sb.AppendFormat(":{0}", CategoryId);
			if (!string.IsNullOrWhiteSpace(OfficeId))
				sb.AppendFormat("@{0}", OfficeId);

			Title = sb.ToString();
		}

		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

			GdsEnum gds = checkData.GetValue(SchemeCheckVariableEnum.GDS, GdsEnum.Unknown);
			// An office ID is checked only when one is given, and it is an error when the lookup
			// returns null. Galileo calls it OID and other GDSs PCC.
			bool checkOfficeId = !string.IsNullOrWhiteSpace(OfficeId);
			if (checkOfficeId)
				checkOfficeId = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, OfficeId, false, ct).ConfigureAwait(false) == null;
			if (checkOfficeId)
			{
				Error.AddError($"{(gds == GdsEnum.Galileo ? "OID" : "PCC")} {OfficeId} in step \"{Title}\" is not in the list of {(gds == GdsEnum.Galileo ? "OID" : "PCC")}s for this agency.");
			}

			// Errors and warnings from the queue parameter check are nested under this step, and
			// its proposed-action flags are combined in with OR.
			CheckError err = await GdsQueueDescriptor.CheckReadQueueParametersAsync(
					context, gds, OfficeId, QueueNumbers, CategoryId, DateRange, ct).ConfigureAwait(false);
			if (err != null && (err.HasErrors || err.HasWarnings))
			{
				Error.AddInnerError(err);
				Error.ProposedAction |= err.ProposedAction;
			}

			// A category is an error only on Worldspan; when the category is empty nothing is
			// checked here.
			if (string.IsNullOrWhiteSpace(CategoryId))
			{
			}
			else
			if (gds == GdsEnum.Worldspan)
				Error.AddError("Cannot use PIC to remove from queue");

			if (gds.IsEltatraGds())
			{
				if (!string.IsNullOrWhiteSpace(CategoryId))
					Error.AddError("'Category' parameter value should be empty, not supported by " + gds.ToString() + " GDS.");
				if (RemoveFutureQPlacements)
					Error.AddError("'Remove even future queue placements' parameter should be Unchecked, future queue placements are not supported by " + gds.ToString() + " GDS.");
			}
		}

		protected override void OnTraceCheck(DataContext context, TraceCheckData traceCheckData)
		{
			base.OnTraceCheck(context, traceCheckData);

			UseOptimization = false;

			var queueNumbers = RangeNumbers.Parse(QueueNumbers, out _, true, true);
			var categories = RangeNumbers.Parse(CategoryId, out _, true, true);
			// The product of queue entries and category entries, with no categories counted as 1,
			// must exceed 2. Two queues with two categories give 4 and turn it on; two queues
			// alone give 2 and leave it off.
			if (queueNumbers.Length * Math.Max(categories.Length, 1) > 2)
				UseOptimization = true;

			// This collects the unbroken run of steps of this type at the end of the trace. When
			// there are any, this step and all of them are flagged, so consecutive removals share
			// the setting.
			var others = traceCheckData.Trace.Reverse().TakeWhile(x => x.Step is StepGdsRemoveFromQueue).Select(x => x.Step).OfType<StepGdsRemoveFromQueue>().ToArray();
			if (others.Length == 0)
				return;

			UseOptimization = true;
			foreach (var other in others)
			{
				other.UseOptimization = true;
			}

		}

		public override bool HasProperties => true;

		protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
		{
			return new GdsRemoveFromQueueAction(OfficeIdSource, OfficeId, QueueNumbers, CategoryId, DateRange, RemoveFutureQPlacements, FatalOnError, UseOptimization);
		}
	}
}
