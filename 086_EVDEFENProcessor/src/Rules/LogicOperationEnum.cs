namespace EVDEFEN.Processor.Rules
{
   /// <summary>
   /// Operators for combining rule conditions; Not takes a single operand.
   /// </summary>
   public enum LogicOperationEnum
    {
      And = 0,
      Or = 1,
      Not = 2,
      // the names below are used by callers in this tree
      AND = And,
      OR = Or,
      NOT = Not,
    }
}
