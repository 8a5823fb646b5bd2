/*
 * Defines work-history entry kinds for GDS booking processing: external segment and ticket
 * changes, steps skipped in dry run mode, failures parsing EMD XML, EMD issuance stopped on
 * duplicate optional services, and failed commit, re-read or PNR load on a cryptic session. Each
 * class pairs a constant Id and item class with a nested Data payload. Its static Record or
 * RecordAsync builds that payload from a GdsSession and hands it to a base recording helper.
 * ShowTitle and ShowDetails later read the same payload back through GetData<Data> to render text,
 * so the properties written at record time are what rendering can rely on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	/// <summary>
	/// Records that the flight segments of a booking differ from what was expected, keeping both
	/// the previous and current segment lists with the GDS needed to format them.
	/// </summary>
	public class HistoryItemBookSegmentsChanged : HistoryItemBase
	{
		/// <summary>
		/// Each class in this file uses a different Id. Two entry kinds sharing one would be
		/// indistinguishable by Id.
		/// </summary>
		const int Id = 4207;
		const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;
		/// <summary>
		/// The class passed to base must stay equal to ItemClass above, because
		/// RecordAsync records with the constants.
		/// </summary>
		public HistoryItemBookSegmentsChanged() : base(Id, BrivoLio.History.WorkHistoryItemClassEnum.Info) { }

		/// <summary>
		/// Payload stored with the event. Both descriptor arrays are stored as given, and
		/// ShowDetails calls ToHumanString on each without a null check.
		/// </summary>
		public class Data
		{
			public BrivoLio.GdsEnum Gds { get; set; }
			public FlightSegmentDescriptor[] OldSegmentDescriptors { get; set; }
			public FlightSegmentDescriptor[] NewSegmentDescriptors { get; set; }
		}

		public static Task RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, FlightSegmentDescriptor[] oldSegmentDescriptors, FlightSegmentDescriptor[] newSegmentDescriptors, CancellationToken ct)
		{
			// Gds is copied from the session so that ShowDetails can format the segments for the
			// right system without a live session. FastRecordAsync returns a plain Task, so
			// callers get no HistoryEvent back.
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, OldSegmentDescriptors = oldSegmentDescriptors, NewSegmentDescriptors = newSegmentDescriptors }, ct);
		}

		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			return $"External change in flight segments detected.";
		}

		public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			// Renders the old list, then the new list, then a closing note. Both lists use the
			// same ToHumanString settings so they can be compared line by line.
			return $"Previous segments:\n{data.OldSegmentDescriptors.ToHumanString(true, "\r\n", false, data.Gds, false, false)}\nCurrent segments:\n{data.NewSegmentDescriptors.ToHumanString(true, "\r\n", false, data.Gds, false, false)}\n\nThe booking is probably being processed by someone else at the same time.";
		}

		public static void Record(DataContext context, GdsSession gdsSession, FlightSegmentDescriptor[] oldSegmentDescriptors,
			FlightSegmentDescriptor[] newSegmentDescriptors)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				OldSegmentDescriptors = oldSegmentDescriptors,
				NewSegmentDescriptors = newSegmentDescriptors
			});
		}
	}

	/// <summary>
	/// Records that the set of actual ticket numbers on a booking changed outside this process,
	/// keeping the old and new numbers.
	/// </summary>
	public class HistoryItemBookTicketsChanged : HistoryItemBase
	{
		const int Id = 4208;
		const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;
		public HistoryItemBookTicketsChanged() : base(Id, BrivoLio.History.WorkHistoryItemClassEnum.Info) { }

		public class Data
		{
			public BrivoLio.GdsEnum Gds { get; set; }
			public string[] OldActualTicketNumbers { get; set; }
			public string[] NewActualTicketNumbers { get; set; }
		}

		public static Task RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, string[] oldActualTicketNumbers, string[] newActualTicketNumbers, CancellationToken ct)
		{
			// Blank and whitespace-only numbers are dropped before storing, so ["123", "", " "] is
			// stored as ["123"] and later renders as a single ticket. Neither array may be null,
			// because Where throws on a null source.
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, OldActualTicketNumbers = oldActualTicketNumbers.Where(x => !String.IsNullOrWhiteSpace(x)).ToArray(), NewActualTicketNumbers = newActualTicketNumbers.Where(x => !String.IsNullOrWhiteSpace(x)).ToArray() }, ct);
		}

		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			return $"External tickets change detected.";
		}

		/// <summary>
		/// Builds one sentence for the old state and one for the new, each worded for zero, one or
		/// several tickets, then adds the closing note.
		/// </summary>
		public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			StringBuilder sb = new StringBuilder();
			// A null array counts as empty, which covers payloads whose array property was never
			// set. Example: old ["111","222"] gives "The following tickets were in reservation:
			// 111, 222." followed by a line break.
			if (data.OldActualTicketNumbers == null || data.OldActualTicketNumbers.Length == 0)
				sb.AppendLine("There were no actual tickets in the reservation.");
			else if (data.OldActualTicketNumbers.Length == 1)
				sb.AppendFormat("The reservation had a ticket {0}.\r\n", data.OldActualTicketNumbers[0]);
			else
			{
				sb.Append("The following tickets were in reservation: ");
				sb.Append(String.Join(", ", data.OldActualTicketNumbers));
				sb.AppendLine(".");
			}
			// The new-state sentence ends without a newline; the AppendLine below supplies it
			// before the closing note. Example: new [] gives "There are currently no actual
			// tickets on reservation."
			if (data.NewActualTicketNumbers == null || data.NewActualTicketNumbers.Length == 0)
				sb.Append("There are currently no actual tickets on reservation.");
			else if (data.NewActualTicketNumbers.Length == 1)
				sb.AppendFormat("Currently there is a ticket {0} in the reservation.", data.NewActualTicketNumbers[0]);
			else
			{
				sb.Append("Currently there are the following tickets in the reservation: ");
				sb.Append(String.Join(", ", data.NewActualTicketNumbers));
				sb.Append(".");
			}
			sb.AppendLine().Append("The booking is probably being processed by someone else at the same time.");
			return sb.ToString();
		}

		/// <summary>
		/// Synchronous twin of RecordAsync. It applies the same whitespace filter, so both paths
		/// store identical payloads.
		/// </summary>
		public static void Record(DataContext context, GdsSession gdsSession, string[] oldActualTicketNumbers,
			string[] newActualTicketNumbers)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				OldActualTicketNumbers = oldActualTicketNumbers.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray(),
				NewActualTicketNumbers = newActualTicketNumbers.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray()
			});
		}
	}

	/// <summary>
	/// Debug entry written when a commit that ends the transaction and removes the PNR from the
	/// work area is skipped because of dry run mode.
	/// </summary>
	public class HistoryItemDryRunCommit : HistoryItemBase
	{
		const int Id = 4241;
		const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Debug;
		public HistoryItemDryRunCommit() : base(Id, BrivoLio.History.WorkHistoryItemClassEnum.Debug) { }

		public class Data
		{
			public Boolean IsDirty { get; set; }
		}

		public static Task<HistoryEvent> RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, Boolean isDirty, CancellationToken ct = default(CancellationToken))
		{
			// The cast gives gdsSession the static type IExternalSessionDescriptor, which picks
			// the base RecordAsync overload taking that interface. Unlike FastRecordAsync, this
			// overload returns the created HistoryEvent.
			return RecordAsync(context, Id, ItemClass, (WebLogBase.IExternalSessionDescriptor)gdsSession, new Data { IsDirty = isDirty }, ct);
		}

		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			return $"Dry run mode: End transaction and remove PNR from Work area";
		}

		public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			// IsDirty selects the second line of the message. True says a pending-changes flag
			// existed and will be reset; false says there were no changes.
			return data.IsDirty
				? "Saving changes to the GDS should have been done, but was ignored due to dry run mode.\nThere is a flag about the presence of changes, it will be reset."
				: "Saving changes to the GDS should have been done, but was ignored due to dry run mode.\nThere is no sign of changes.";
		}

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, bool isDirty)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data
			{
				IsDirty = isDirty
			});
		}
	}

	/// <summary>
	/// Debug entry for a skipped end-and-retrieve step in dry run mode. It carries the same IsDirty
	/// flag and message shape as HistoryItemDryRunCommit, with its own Id and title.
	/// </summary>
	public class HistoryItemDryRunCommitReread : HistoryItemBase
	{
		const int Id = 4240;
		const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Debug;
		public HistoryItemDryRunCommitReread() : base(Id, BrivoLio.History.WorkHistoryItemClassEnum.Debug) { }

		public class Data
		{
			public Boolean IsDirty { get; set; }
		}

		/// <summary>
		/// Returns the created HistoryEvent so the caller can keep a reference to the entry.
		/// </summary>
		public static HistoryEvent Record(BrivoLio.DataContext context, GdsSession gdsSession, Boolean isDirty)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data { IsDirty = isDirty });
		}

		public static Task<HistoryEvent> RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, Boolean isDirty, CancellationToken ct = default(CancellationToken))
		{
			return RecordAsync(context, Id, ItemClass, (WebLogBase.IExternalSessionDescriptor)gdsSession, new Data { IsDirty = isDirty }, ct);
		}

		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			return $"Dry run mode: End and retrieve PNR";
		}

		public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			return data.IsDirty
				? "Saving changes and reading from the GDS should have been done, but was ignored due to dry run mode.\nThere is a flag about the presence of changes, it will be reset."
				: "Saving changes and reading from the GDS should have been done, but was ignored due to dry run mode.\nThere is no sign of changes.";
		}
	}
	
	/// <summary>
	/// Debug marker that restoring optional services was skipped in dry run mode. It overrides only
	/// ShowTitle, so the title is all this class renders itself.
	/// </summary>
	public class HistoryItemDryRunRestoreOptionalServices : HistoryItemBase
	{
		const int Id = 4245;
		const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Debug;
		public HistoryItemDryRunRestoreOptionalServices() : base(Id, BrivoLio.History.WorkHistoryItemClassEnum.Debug) { }

		/// <summary>
		/// Empty payload. The event carries nothing beyond its kind.
		/// </summary>
		public class Data
		{
		}

		public static Task<HistoryEvent> RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, CancellationToken ct)
		{
			return RecordAsync(context, Id, ItemClass, (WebLogBase.IExternalSessionDescriptor)gdsSession, new Data { }, ct);
		}

		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			return $"Dry run mode: Restore optional services.";
		}
	}

	/// <summary>
	/// Debug marker that restoring seats was skipped in dry run mode. Its shape matches
	/// HistoryItemDryRunRestoreOptionalServices except for the Id and title.
	/// </summary>
	public class HistoryItemDryRunRestoreSeats : HistoryItemBase
	{
		const int Id = 4244;
		const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Debug;
		public HistoryItemDryRunRestoreSeats() : base(Id, BrivoLio.History.WorkHistoryItemClassEnum.Debug) { }

		public class Data
		{
		}

		public static Task<HistoryEvent> RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, CancellationToken ct)
		{
			return RecordAsync(context, Id, ItemClass, (WebLogBase.IExternalSessionDescriptor)gdsSession, new Data { }, ct);
		}

		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			return $"Dry run mode: Restore seats.";
		}
	}

	/// <summary>
	/// Records an unexpected exception raised while processing EMD XML. The exception and its whole
	/// inner-exception chain are flattened into plain data, so the entry can be rendered later
	/// without the exception objects.
	/// </summary>
	public class HistoryItemEmdFlxXmlParsingWarningUnexpectedException : HistoryItemBase
	{
		const int Id = 9008;
		const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;
		public HistoryItemEmdFlxXmlParsingWarningUnexpectedException() : base(Id, BrivoLio.History.WorkHistoryItemClassEnum.Info) { }

		/// <summary>
		/// Adds the booking context (GDS, PCC, EMD number) on top of the exception fields. Defaults
		/// keep these non-null when a stored payload lacks them.
		/// </summary>
		public class Data : DataBase
		{
			public GdsEnum Gds { get; set; } = GdsEnum.Unknown;
			public String Pcc { get; set; } = String.Empty;
			public String EmdNumber { get; set; } = String.Empty;
		}

		/// <summary>
		/// One link of the flattened exception chain. InnerExceptionData points to the next link,
		/// and null ends the chain.
		/// </summary>
		public class DataBase
		{
			public String ExceptionType { get; set; } = String.Empty;
			/// <summary>
			/// Source may be null; Print omits the Source line in that case.
			/// </summary>
			public String? Source { get; set; }
			public String Message { get; set; } = String.Empty;
			public String Stack { get; set; } = String.Empty;
			public DataBase? InnerExceptionData { get; set; }
		}

		public static Task RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, String pcc, String emdNumber, Exception ex, CancellationToken ct)
		{
			var data = new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				EmdNumber = emdNumber,
				ExceptionType = ex.GetType().Name,
				Source = ex.Source,
				Message = ex.Message,
				Stack = ex.StackTrace!
			};
			// Walks InnerException and appends one DataBase per level. Example: ex wrapping A
			// wrapping B yields data -> A -> B, and the loop ends when B.InnerException is null.
			var inexEx = ex.InnerException;
			var last = (DataBase)data;
			// last always refers to the deepest link built so far, so each new link is attached
			// below the previous one rather than replacing it.
			while (inexEx is not null)
			{
				last.InnerExceptionData = new DataBase
				{
					ExceptionType = inexEx.GetType().Name,
					Source = inexEx.Source,
					Message = inexEx.Message,
					Stack = inexEx.StackTrace!
				};
				last = last.InnerExceptionData;
				inexEx = inexEx.InnerException;
			}
			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		/// <summary>
		/// Falls back to a generic title when the payload cannot be read. Otherwise it names the
		/// EMD number and the PCC, with a label from GdsSession.PccName.
		/// </summary>
		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return data is null
				? $"No intervention required. It is a case while experimental processing EMD XML, developers will work on it."
				: $"No intervention required. It is a case while experimental processing EMD {data.EmdNumber} XML "
				  + $"in {GdsSession.PccName(data.Gds)} {data.Pcc}, developers will work on it.";
		}

		/// <summary>
		/// Prints each link of the stored chain in order, indenting deeper links further.
		/// </summary>
		public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			StringBuilder sb = new StringBuilder();
			var d = (DataBase)data;
			// l is the nesting depth. The outer exception is 0, its inner exception 1, and so on.
			int l = 0;
			while (d is not null)
			{
				Print(d, l);
				d = d.InnerExceptionData;
				l++;
			}
			return sb.ToString();

			// Writes one link into sb, which it captures from the enclosing method. Each line is
			// prefixed with 4 * level spaces, e.g. 8 spaces at level 2 and none at level 0.
			void Print(DataBase data1, int level)
			{
				if (data1.Source is not null)
				{
					// The Source line appears only when Source was captured. The type and message
					// line below is written for every link.
					if (level > 0) sb.Append(' ', 4 * level);
					sb.Append("Source: ").AppendLine(data1.Source);
				}
				if (level > 0) sb.Append(' ', 4 * level);
				sb.Append(data1.ExceptionType).Append(": ").AppendLine(data1.Message);
				// The stack block is skipped when the trace is null, empty or whitespace.
				// Otherwise the trace is passed through IndentAllLines with the same width as the
				// other lines of that link.
				if (!String.IsNullOrWhiteSpace(data1.Stack))
				{
					if (level > 0) sb.Append(' ', 4 * level);
					sb.AppendLine("Stack:");
					sb.AppendLine(data1.Stack.IndentAllLines(4 * level));
				}
			}
		}

		/// <summary>
		/// Synchronous twin of RecordAsync. It builds the same linked chain, using outer as the
		/// tail pointer.
		/// </summary>
		public static void Record(DataContext context, GdsSession gdsSession, string pcc, string emdNumber, Exception ex)
		{
			Data data = new()
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				EmdNumber = emdNumber,
				ExceptionType = ex.GetType().Name,
				Source = ex.Source,
				Message = ex.Message,
				Stack = ex.StackTrace
			};
			var iex = ex.InnerException;
			DataBase outer = data;
			while (iex != null)
			{
				outer.InnerExceptionData = new DataBase
				{
					ExceptionType = iex.GetType().Name,
					Source = iex.Source,
					Message = iex.Message,
					Stack = iex.StackTrace
				};
				outer = outer.InnerExceptionData;
				iex = iex.InnerException;
			}

			FastRecord(context, Id, ItemClass, gdsSession, data);
		}
	}
	
	/// <summary>
	/// Error entry written when EMD issuance stops because some optional services chosen for
	/// issuance are duplicated. The duplicates are stored as a visualizer snapshot so they can be
	/// shown, and later scrubbed of personal data, without the live booking.
	/// </summary>
	public class HistoryItemEmdIssuanceStoppedOnOptionalServicesDuplicates : HistoryItemBase
	{
		const int Id = 4083;
		const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;
		public HistoryItemEmdIssuanceStoppedOnOptionalServicesDuplicates() : base(Id, BrivoLio.History.WorkHistoryItemClassEnum.Error) { }

		/// <summary>
		/// Two payload shapes coexist. New records fill only Dups, while Duplicates is still read
		/// so that entries stored in the older shape render.
		/// </summary>
		public class Data
		{
			/// <summary>
			/// JsonProperty fixes the keys Newtonsoft.Json uses ("D" and "Dup"). Renaming the C#
			/// properties leaves the keys unchanged, while changing a key stops payloads written
			/// under the old key from binding to it.
			/// </summary>
			[Obsolete][JsonProperty("D")] public OptionalServiceVisualizer[]? Duplicates { get; set; }
			[JsonProperty("Dup")] public OptionalServicesVisualizer? Dups { get; set; }
		}

		/// <summary>
		/// OptionalServicesVisualizer.Create takes the booking along with the duplicates and the
		/// context; its result is what ShowDetails and the personal-data cleanup work on later.
		/// </summary>
		public static Task<HistoryEvent> RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, GdsBooking book, IEnumerable<GdsOptionalService> duplicates, CancellationToken ct)
		{
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data 
			{
				Dups = OptionalServicesVisualizer.Create(context, duplicates, book),
			}, ct);
		}

		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			return $"The issuance of the EMD has been stopped because duplicates were found in optional services.";
		}

		/// <summary>
		/// Prefers the new Dups shape. It falls back to the obsolete array, and returns null when
		/// neither holds anything.
		/// </summary>
		public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;

			if (data.Dups != null)
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendLine($"The following optional services indicated for issuance are duplicated, which may be a problem:");
				data.Dups.Print(sb, false);
				return sb.ToString();
			}

			// The ?. comparison is false for both a null array and an empty one, so neither
			// reaches the loop.
			if (data.Duplicates?.Length > 0)
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendLine($"The following optional services indicated for issuance are duplicated, which may be a problem:");
				for (int i = 0; i < data.Duplicates.Length; i++)
				{
					// In the text view, items after the first are separated by a blank line, a row
					// of 70 dashes and a line break.
					if (i > 0) sb.AppendLine().Append('-', 70).AppendLine();
					var x = data.Duplicates[i];
					x.Print(sb);
				}
				return sb.ToString();
			}

			return null;
		}

		/// <summary>
		/// HTML counterpart of ShowDetails with the same precedence. It uses the Paragraph helper
		/// and prints Dups in HTML mode.
		/// </summary>
		public override string ShowHtmlDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;

			if (data.Dups != null)
			{
				StringBuilder sb = new StringBuilder();
				sb.Paragraph("The following optional services indicated for issuance are duplicated, which may be a problem:");
				data.Dups.Print(sb, true);
				return sb.ToString();
			}

			if (data.Duplicates?.Length > 0)
			{
				StringBuilder sb = new StringBuilder();
				sb.Paragraph("The following optional services indicated for issuance are duplicated, which may be a problem:");
				// The variable named first actually means "an item has already been printed". It
				// starts false so that no spacer paragraph precedes the first item, and a " "
				// paragraph goes between later items.
				Boolean first = false;
				foreach (var x in data.Duplicates)
				{
					if (first) sb.Paragraph(" ");
					else first = true;
					x.PrintHtml(sb);
				}
				return sb.ToString();
			}

			return null;
		}

		/// <summary>
		/// Removes personal data from both payload shapes and saves the event only if something
		/// changed.
		/// </summary>
		public override async Task<Boolean> CleanupPersonalDataAsync(BrivoLio.DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			// The payload is read directly from historyEvent.Data instead of GetData. If Data is
			// not this Data type, nothing is cleaned and false is returned.
			if (historyEvent.Data is not Data data) return false;
			Boolean hasChanges = false;
			// Plain assignment is enough here because it is the first result. The loop below uses
			// |= so that a change from any item keeps hasChanges true.
			if (data.Dups != null)
				hasChanges = await data.Dups.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
			if (data.Duplicates != null)
			{
				foreach (var duplicate in data.Duplicates)
					hasChanges |= await duplicate.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
			}
			// When something changed, the returned value is the result of SaveAsync rather than
			// simply true.
			if (hasChanges) hasChanges = await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
			return hasChanges;
		}

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsBooking book, IEnumerable<GdsOptionalService> duplicates)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data
			{
				Dups = OptionalServicesVisualizer.Create(context, duplicates, book)
			});
		}
	}

	/// <summary>
	/// Error entry written when committing changes and re-reading the reservation fails. It keeps
	/// the GDS function result together with the session's last command error.
	/// </summary>
	public class HistoryItemErrorCommitReread : HistoryItemBase
	{
		const int Id = 4211;
		const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;
		public HistoryItemErrorCommitReread() : base(Id, BrivoLio.History.WorkHistoryItemClassEnum.Error) { }

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public String Pcc { get; set; }
			public String Pnr { get; set; }
			public GdsSession.GdsFunctionResult Result { get; set; }
			public String Error { get; set; }
		}

		/// <summary>
		/// PCC, PNR and LastCommandError are read from the session at the moment of recording, so
		/// the entry reflects the session state at that call rather than the values at a later
		/// render.
		/// </summary>
		public static Task<HistoryEvent> RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, GdsSession.GdsFunctionResult result, CancellationToken ct = default)
		{
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data 
			{
				Gds = gdsSession.GDSType, Pcc = gdsSession.CurrentPCC, Pnr = gdsSession.CurrentPNR,
				Result = result,  Error = gdsSession.LastCommandError,
			}, ct);
		}

		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			return "Cannot commit changes and re-read reservation.";
		}

		/// <summary>
		/// When the payload is missing, the ?. yields null and no details are shown. Otherwise
		/// PrepareErrors builds the text from the stored result and error.
		/// </summary>
		public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return data?.Result.PrepareErrors(data.Error);
		}

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsSession.GdsFunctionResult result)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = gdsSession.CurrentPCC,
				Pnr = gdsSession.CurrentPNR,
				Result = result,
				Error = gdsSession.LastCommandError
			});
		}
	}

	/// <summary>
	/// Error entry for a failed commit on a cryptic session, storing the PCC, PNR and error text
	/// passed in by the caller rather than read from the session.
	/// </summary>
	public class HistoryItemErrorCrypticSessionCommit : HistoryItemBase
	{
		const int Id = 4106;
		const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;
		public HistoryItemErrorCrypticSessionCommit() : base(Id, BrivoLio.History.WorkHistoryItemClassEnum.Error) { }

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public String Pcc { get; set; }
			public String Pnr { get; set; }
			public String Error { get; set; }
		}

		public static Task RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, String pcc, String pnr, String error, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc, Pnr = pnr, Error = error }, ct);
		}

		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return data is null
				? "Could not commit changes on cryptic session."
				: $"Could not commit changes on the cryptic {data.Gds} session.";
		}

		public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Renders even without a payload: the GDS falls back to GdsEnum.Unknown for the PCC
			// label, and the missing PCC and error interpolate as empty text.
			return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)}: {data?.Pcc}\n{data?.Error}";
		}

		public static void Record(DataContext context, GdsSession gdsSession, string pcc, string pnr, string error)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				Pnr = pnr,
				Error = error
			});
		}
	}

	/// <summary>
	/// Error entry for a failure to load a reservation into a cryptic session. The PNR appears in
	/// the title when the payload is available.
	/// </summary>
	public class HistoryItemErrorCrypticSessionLoadPnr : HistoryItemBase
	{
		const int Id = 4105;
		const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;
		public HistoryItemErrorCrypticSessionLoadPnr() : base(Id, BrivoLio.History.WorkHistoryItemClassEnum.Error) { }

		public class Data
		{
			public GdsEnum Gds { get; set; }
			/// <summary>
			/// required makes the compiler reject any object initializer that omits Pcc or Pnr, so
			/// both record paths must set them.
			/// </summary>
			public required String Pcc { get; set; }
			public required String Pnr { get; set; }
			public String Error { get; set; }
		}

		public static Task RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, String pcc, String pnr, String error, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc, Pnr = pnr, Error = error }, ct);
		}

		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return data is null
				? "Could not load reservation into cryptic session."
				: $"Could not load reservation {data.Pnr} into the cryptic {data.Gds} session.";
		}

		/// <summary>
		/// Same fallback rendering as the commit error: the PCC label and the error text,
		/// tolerating a missing payload.
		/// </summary>
		public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)}: {data?.Pcc}\n{data?.Error}";
		}

		public static void Record(DataContext context, GdsSession gdsSession, string pcc, string pnr, string error)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				Pnr = pnr,
				Error = error
			});
		}
	}
}
