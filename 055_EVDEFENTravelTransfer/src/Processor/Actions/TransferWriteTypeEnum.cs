/*
 * Three write timings valued 0, 1 and 2 by declaration order.
 */
namespace EVDEFEN.Travel.Transfer.Processor.Actions
{
  public enum TransferWriteTypeEnum
  {
    Before,
    After,
    Instead
  }

}
