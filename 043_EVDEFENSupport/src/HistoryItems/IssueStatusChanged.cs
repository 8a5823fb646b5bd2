/*
 * History entry holding the old and new issue status values. Its string properties convert each
 * value through IssueStatusEnumHelper.ToHumanString every time they are read.
 */
using System;

namespace EVDEFEN.Support.HistoryItems
{
  public class IssueStatusChanged
  {
    public IssueStatusChanged(IssueStatusEnum oldStatus, IssueStatusEnum newStatus)
    {
      OldStatus = oldStatus;
      NewStatus = newStatus;
    }

    public String OldStatusString => IssueStatusEnumHelper.ToHumanString(OldStatus);

    public String NewStatusString => IssueStatusEnumHelper.ToHumanString(NewStatus);

    public IssueStatusEnum OldStatus { get; protected set; }

    public IssueStatusEnum NewStatus { get; protected set; }
  }
}
