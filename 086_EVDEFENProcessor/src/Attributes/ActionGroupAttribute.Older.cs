/*
 * Marks an action class with a group and a sort order; GroupTitle looks up a localized title under
 * "Actions_GroupTitle_" plus the group, or falls back to the group name.
 */
namespace EVDEFEN.Processor.Attributes
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class ActionGroupAttribute : Attribute
    {
        public required string Group { get; set; }

        public int Order { get; set; }

        public string GroupTitle
        {
            get
            {
                string key = "Actions_GroupTitle_{0}".FormatWith(Group);
                return GlobalStringsExt.GetString(key) ?? Group;
            }
        }
    }
}
