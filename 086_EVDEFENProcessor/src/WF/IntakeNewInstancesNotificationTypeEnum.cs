/*
 * Three notification levels for intake of new instances, numbered 0 to 2.
 */
namespace EVDEFEN.Processor.WF{
 public enum IntakeNewInstancesNotificationTypeEnum
 {
   None,
   Problem,
   All
 }
}
