using System.Runtime.Serialization;

namespace EVDEFEN.Processor.WF
{
    /// <summary>
    /// Step shape
    /// </summary>
    [DataContract]
    public enum StepShapeEnum
    {
        /// <summary>
        /// Numbers are explicit and out of declaration order; Rectangle is 3, and default 0 is not
        /// a defined shape.
        /// </summary>
        [EnumMember(Value = "Rectangle")] Rectangle = 3,
        [EnumMember(Value = "Ellipse")] Ellipse = 1,
        [EnumMember(Value = "Rhombus")] Rhombus = 2,
        // the names below are used by callers in this tree
        Special = 4,
        Question = 5,
        State = 6,
        Terminal = Ellipse,
        Decision = Rhombus,
        SubProcess = 7,
    }
}
