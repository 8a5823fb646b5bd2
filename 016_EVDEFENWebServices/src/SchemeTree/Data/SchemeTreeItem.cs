using System;
using MivoNix.Common;

namespace EVDEFEN.Web.Services.SchemeTree.Data
{
    /// <summary>
    /// Scheme tree item contains actual and draft scheme which belong to the same scheme guid
    /// </summary>
    public class SchemeTreeItem
    {
        private DateTime? _modified;
        private string _modifiedBy;

        /// <summary>
        /// The first version decides whether the pair starts with a draft or an actual. Created and
        /// CreatedBy are taken from this first version only.
        /// </summary>
        public SchemeTreeItem(SchemeTreeItemScheme schemeVersionInfo)
        {
            SchemeGuid = schemeVersionInfo.Guid;
            // Any state other than Draft is treated as the actual version.
            if (schemeVersionInfo.State == EVDEFEN.Processor.WF.SchemeStateEnum.Draft)
                Draft = schemeVersionInfo;
            else
                Actual = schemeVersionInfo;
            Created = schemeVersionInfo.Created;
            CreatedBy = schemeVersionInfo.CreatedBy;
        }

        /// <summary>
        /// SchemeGuid of this pair of drafts and actuals
        /// </summary>
        public Guid SchemeGuid { get; set; }

        /// <summary>
        /// Actual (non-draft) scheme or null
        /// </summary>
        public SchemeTreeItemScheme Actual { get; set; }

        /// <summary>
        /// Draft scheme or null
        /// </summary>
        public SchemeTreeItemScheme Draft { get; set; }

        /// <summary>
        /// Active reservation count
        /// </summary>
        public int? ActiveReservationCount { get; set; }

        /// <summary>
        /// GetFolder id
        /// </summary>
        public int FolderId { get; set; }

        /// <summary>
        /// Queue priority
        /// </summary>
        public JobPriorityEnum? QueuePriority => Actual != null ? Actual.QueuePriority : Draft.QueuePriority;

        /// <summary>
        /// Archived
        /// </summary>
        public bool Archived => Actual != null ? Actual.Archived : Draft.Archived;

        /// <summary>
        /// Archived time
        /// </summary>
        public DateTime? ArchivedTime => Actual != null ? Actual.ArchivedTime : Draft.ArchivedTime;

        /// <summary>
        /// Archived by
        /// </summary>
        public string ArchivedBy => Actual != null ? Actual.ArchivedBy : Draft.ArchivedBy;

        /// <summary>
        /// Scheme has search match in actual or draft
        /// </summary>
        public bool SearchMatch
        {
            get
            {
                // True when either version has a match other than NoMatch. A missing version
                // counts as no match.
                return ((Actual != null) && (Actual.SearchMatch != SchemeSearchMatch.NoMatch)) || ((Draft != null) && (Draft.SearchMatch != SchemeSearchMatch.NoMatch));
            }
        }

        /// <summary>
        /// Modification time of the scheme pair
        /// </summary>
        public DateTime? Modified
        {
            get
            {
                // Cached once computed, so setting Actual or Draft afterwards does not update
                // Modified.
                if (!_modified.HasValue)
                    CalculateModified();
                return _modified;
            }
        }

        /// <summary>
        /// User who modified the most recent scheme
        /// </summary>
        public string ModifiedBy
        {
            get
            {
                if (_modifiedBy == null)
                    CalculateModified();
                return _modifiedBy;
            }
        }

        /// <summary>
        /// Creation time of the first scheme version
        /// </summary>
        public DateTime Created { get; set; }

        /// <summary>
        /// User who created the first scheme version
        /// </summary>
        public string CreatedBy { get; set; }

        /// <summary>
        /// The version modified most recently provides the time and user. The actual wins a tie
        /// or when the draft has no modification time.
        /// </summary>
        private void CalculateModified()
        {
            DateTime? draftModified = Draft?.Modified;
            DateTime? actualModified = Actual?.Modified;

            if (actualModified != null && (draftModified == null || actualModified >= draftModified))
            {
                _modified = actualModified;
                _modifiedBy = Actual.ModifiedBy;
            }
            else
            {
                _modified = draftModified;
                // If there is no actual, Draft must be set, otherwise reading ModifiedBy throws.
                _modifiedBy = Draft.ModifiedBy;
            }
        }
    }
}
