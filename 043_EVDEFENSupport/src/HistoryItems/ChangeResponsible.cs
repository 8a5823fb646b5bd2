/*
 * History entry holding the previous and new responsible user names, both set by the constructor.
 */
using System;

namespace EVDEFEN.Support.HistoryItems
{
  public class ChangeResponsible
  {
    public ChangeResponsible(string userOld, string userNew)
    {
      UserOld = userOld;
      UserNew = userNew;
    }

    public String UserOld { get; protected set; }

    public String UserNew { get; protected set; }

  }
}
