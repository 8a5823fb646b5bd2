/*
 * Builds one history entry, either from a stored scheme version or from a journal record of a
 * state update. A version gives a Draft or Activated entry with its author, time and notes, plus
 * step lists parsed from the version's change texts. A journal record gives an UpdatedActivated or
 * UpdatedDeleted entry whose step lists are empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio.Services.Journal.Data;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Helpers;

namespace EVDEFEN.Web.Services.Schemes.Data
{
	public class SchemeHistoryEvent
	{
		public SchemeHistoryEvent(Scheme scheme)
		{
			VersionNumber = scheme.VersionNumber;
			VersionId = scheme.Id;
			IsVersionDeleted = scheme.IsDeleted;
			
			// Any state other than Draft is reported as Activated and uses the activation time,
			// author and note.
			if (scheme.State == SchemeStateEnum.Draft)
			{
				EventType = SchemeHistoryEventType.Draft;
				EventTime = scheme.LastSave;
				Author = scheme.Author;
				Notes = string.Empty;
			}
			else
			{
				EventType = SchemeHistoryEventType.Activated;
				// A version without an activation time gets DateTime.MinValue, so it sorts last
				// when events are ordered newest first.
				EventTime = scheme.Activated ?? DateTime.MinValue;
				Author = scheme.ActivatedBy;
				Notes = scheme.ActivationNote;
			}
			
			AddedSteps = InitSteps(scheme.WhatsNew);
			ChangedSteps = InitSteps(scheme.WhatsChanged);
			DeletedSteps = InitSteps(scheme.WhatsDeleted);
		}
		
		public SchemeHistoryEvent(JournalEvent journalEvent)
		{
			// Only UpdatedScheme journal records are accepted. Any other type throws.
			if (journalEvent.EventType != JournalEventType.UpdatedScheme)
				throw new Exception($"Unsupported scheme history event type: {journalEvent.EventType}.");

			VersionNumber = SchemeHelper.ParseSchemeVersion(journalEvent.EntityId);
			VersionId = journalEvent.EntityId;
			EventTime = journalEvent.LastSave;
			Author = journalEvent.LastSaveBy;
			// NewValue is compared to "Activated" ignoring case. Any other value, such as
			// "Deleted", gives UpdatedDeleted.
			EventType = journalEvent.NewValue.EqualsIgnoreCase(SchemeStateEnum.Activated.ToString())
				            ? SchemeHistoryEventType.UpdatedActivated
				            : SchemeHistoryEventType.UpdatedDeleted;

			AddedSteps = new List<SchemeHistoryStep>();
			ChangedSteps = new List<SchemeHistoryStep>();
			DeletedSteps = new List<SchemeHistoryStep>();
		}

		public SchemeHistoryEventType EventType { get; set; }
		public int VersionNumber { get; set; }
		public string VersionId { get; set; }
		public bool IsVersionDeleted { get; set; }
		public DateTime EventTime { get; set; }
		public string Author { get; set; }
		public string Notes { get; set; }

		public List<SchemeHistoryStep> AddedSteps { get; set; }
		public List<SchemeHistoryStep> ChangedSteps { get; set; }
		public List<SchemeHistoryStep> DeletedSteps { get; set; }

		/// <summary>
		/// Empty text gives an empty list. Otherwise each piece from the shared splitter gets a
		/// leading quote before parsing, because the step pattern requires one.
		/// </summary>
		private static List<SchemeHistoryStep> InitSteps(string value)
			=> value.IsEmpty() ? new List<SchemeHistoryStep>() : RegexHelper.StepChangingSplitter.Split(value).Select(n => new SchemeHistoryStep(n.EnsureStartsWith("\""))).ToList();
	}
}
