/*
 * Six comparison operators, with explicit values 0 to 5.
 */
namespace EVDEFEN.Processor
{
    /// <summary>
    /// Comparison operation.
    /// </summary>
    public enum CompareOperationEnum
    {
        GT = 0,
        GE = 1,
        LT = 2,
        LE = 3,
        EQ = 4,
        NEQ = 5
    }
}
