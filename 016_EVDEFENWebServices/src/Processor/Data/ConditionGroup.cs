/*
 * Holds a named, ordered group of conditions. The list starts empty and is filled by callers, as
 * the grouping methods in ProcessorService do.
 */
using EVDEFEN.Processor;

namespace EVDEFEN.Web.Services.Processor.Data;

public class ConditionGroup
{
    #region Constructors, Destructors

    public ConditionGroup(int order, string name)
    {
        Order = order;
        Name = name;
        Conditions = new List<ICondition>();
    }

    #endregion

    #region Properties

    public int Order { get; set; }

    public string Name { get; set; }

    public IList<ICondition> Conditions { get; set; }

    #endregion
}
