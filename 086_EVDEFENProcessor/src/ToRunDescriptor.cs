/*
 * Describes one schedulable work item (parent, priority, ID, next run, state, required license).
 * It lets a scheduler check license availability and sort items, with ordering delegated to
 * ToRunDescriptorComparer.Default. An in-process mark expires on its own after 30 minutes.
 */
using System.Diagnostics.CodeAnalysis;
using MivoNix.Common;

namespace EVDEFEN.Processor
{
    public class ToRunDescriptor : IComparable
    {
        public ToRunDescriptor() { }

        public ToRunDescriptor(
            string parentId,
            JobPriorityEnum priority,
            Guid workItemId,
            DateTime nextRun,
            WorkItemStateEnum state,
            LicenseTypeEnum requiredLicense
        )
        {
            ParentId = parentId;
            Priority = priority;
            WorkItemId = workItemId;
            NextRun = nextRun;
            State = state;
            RequiredLicense = requiredLicense;
        }

        private DateTime? _inProcess;

        public string ParentId { get; private set; } = "";

        public JobPriorityEnum Priority { get; set; }

        public Guid WorkItemId { get; private set; }

        public DateTime NextRun { get; set; }

        public WorkItemStateEnum State { get; set; }

        public LicenseTypeEnum RequiredLicense { get; private set; }

        public DateTime? InProcessSince
        {
            get
            {
                // The stored time is compared with DateTime.UtcNow. If more than 30 minutes have
                // passed, it is cleared and null is returned: set at 10:00 UTC and read at 10:31
                // UTC gives null.
                if (
                    _inProcess.HasValue
                    && DateTime.UtcNow.Subtract(_inProcess!.Value).TotalMinutes > 30
                )
                    _inProcess = null;
                return _inProcess;
            }
            set => _inProcess = value;
        }

        public bool IsAllResourcesReady(LicenseTypeEnum[]? availableLicenses)
        {
            // A None requirement is ready even when the array is null. Any other license must
            // appear in the array, so null or empty gives false.
            return RequiredLicense == LicenseTypeEnum.None
                || (
                    availableLicenses != null
                    && availableLicenses.Any(x => x == RequiredLicense)
                );
        }

        public int CompareTo(object? obj)
        {
            // A null or non-descriptor argument reaches the comparer as null.
            return ToRunDescriptorComparer.Default.Compare(this, obj as ToRunDescriptor);
        }
    }
}
