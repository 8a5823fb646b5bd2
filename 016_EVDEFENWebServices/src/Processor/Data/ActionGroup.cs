/*
 * Holds a named, ordered group of actions. The list starts empty and is filled by callers; the
 * Order value is kept for sorting groups.
 */
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Web.Services.Processor.Data;

public class ActionGroup
{
    #region Constructors, Destructors

    public ActionGroup(int order, string name)
    {
        Order = order;
        Name = name;
        Actions = new List<ActionBase>();
    }

    #endregion

    #region Properties

    public int Order { get; set; }

    public string Name { get; set; }

    public IList<ActionBase> Actions { get; set; }

    #endregion
}
