/*
 * Defines the criteria for querying conversations. Each Logical3State flag either leaves a
 * condition out (NoMatter) or requires it to be true or false. The assignment mode can also name
 * one user.
 */
namespace EVDEFEN.Web.TravelAdmin.Services.Conversations.Data
{
    public enum Logical3State { NoMatter, Yes, No }

    // the second names are the ones the admin site's conversation list sends
    public enum AssignedType { All, MineOnly, MineAndUnassigned, UnassignedOnly, NotMine, SpecificUser,
        /// <summary>
        /// The aliases reuse the first names' values, so Unassigned and UnassignedOnly are both 3
        /// and compare equal, and switching on both in one statement would not compile.
        /// </summary>
        Any = All, Assigned = MineOnly, AssignedOrMine = MineAndUnassigned, Unassigned = UnassignedOnly, Unsolved = NotMine, AssignedToAnother = SpecificUser }

    public enum ConversationType { All, Mine, NotMine, Issues, Messages, Messages2 }

    public class ConversationFilter
    {

        public Logical3State Closed { get; set; }

        public Logical3State Answered { get; set; }

        public Logical3State Read { get; set; }

        public Logical3State Locked { get; set; }

        public Logical3State Deleted { get; set; }

        public AssignedType Assigned { get; set; }

        public string AssignedUserName { get; set; }

    }
}
