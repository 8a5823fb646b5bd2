/*
 * Turns an IssueStatusEnum flags value into a comma-separated list of GlobalStrings labels, one
 * for each flag that is set, in the fixed order Created, Opened, Answered, Locked, Closed,
 * Deleted.
 */
using System.Collections.Generic;
using EVDEFEN.I18n;

namespace EVDEFEN.Support
{
    public static class IssueStatusEnumHelper
    {
        public static string ToHumanString(this IssueStatusEnum value)
        {
            var statuses = new List<string>();
            // Each check needs all bits of that flag, so an Opened|Locked value yields the Opened
            // and Locked labels joined as "Opened, Locked" in whatever text GlobalStrings holds.
            if ((value & IssueStatusEnum.Created) == IssueStatusEnum.Created)
            {
                statuses.Add(GlobalStrings.IssueStatusEnumHelper_Created);
            }
            if ((value & IssueStatusEnum.Opened) == IssueStatusEnum.Opened)
            {
                statuses.Add(GlobalStrings.IssueStatusEnumHelper_Opened);
            }
            if ((value & IssueStatusEnum.Answered) == IssueStatusEnum.Answered)
            {
                statuses.Add(GlobalStrings.IssueStatusEnumHelper_Answered);
            }
            if ((value & IssueStatusEnum.Locked) == IssueStatusEnum.Locked)
            {
                statuses.Add(GlobalStrings.IssueStatusEnumHelper_Locked);
            }
            if ((value & IssueStatusEnum.Closed) == IssueStatusEnum.Closed)
            {
                statuses.Add(GlobalStrings.IssueStatusEnumHelper_Closed);
            }
            if ((value & IssueStatusEnum.Deleted) == IssueStatusEnum.Deleted)
            {
                statuses.Add(GlobalStrings.IssueStatusEnumHelper_Deleted);
            }
            // A value with none of these flags set gives an empty string.
            return string.Join(", ", statuses);
        }
    }
}
