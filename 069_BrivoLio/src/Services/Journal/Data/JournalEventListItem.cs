/*
 * Flattens a JournalEvent into a list row, copying its id, type, entity and save details. Value is
 * filled only for SchemeStateChanged events and is null for every other type.
 */
using System;

namespace BrivoLio.Services.Journal.Data
{
    public class JournalEventListItem
    {
        public JournalEventListItem(JournalEvent journalEvent)
        {
            JournalEventId = journalEvent.JournalEventId;
            EventType = journalEvent.EventType;
            EntityId = journalEvent.EntityId;
            EntityName = journalEvent.EntityName;
            LastSave = journalEvent.LastSave;
            LastSaveBy = journalEvent.LastSaveBy;
            Value = journalEvent.EventType == JournalEventType.SchemeStateChanged ? journalEvent.NewValue : null;
        }

        public long JournalEventId { get; set; }
        public JournalEventType EventType { get; set; }
        public string? EntityId { get; set; }
        public string? EntityName { get; set; }
        public DateTime LastSave { get; set; }
        public string? LastSaveBy { get; set; }
        /// <summary>
        /// The constructor never sets this, so it stays null until a caller fills it in.
        /// </summary>
        public string? LastSaveByFullName { get; set; }
        public string? Value { get; set; }
    }
}
