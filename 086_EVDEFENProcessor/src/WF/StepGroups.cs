/*
 * Holds four step group names as string constants; the struct itself has no instance data.
 */
namespace EVDEFEN.Processor.WF
{
    public struct StepGroups
    {
        public const string BasicElementsGroupName = "Basic elements";
        public const string OtherElementsGroupName = "Other elements";
        public const string GdsUsageGroupName = "GDS usage";
        public const string UnavailableGroupName = "Unavailable";
    }
    }
