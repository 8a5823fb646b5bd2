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
    }
}
