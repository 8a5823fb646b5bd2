/*
 * Names transfer object fields; no member has an explicit value, so each takes its declaration
 * position, BookRemarks 0 through BookExternalReference 18.
 */
namespace EVDEFEN.Travel.Transfer.Processor.Actions
{
  public enum TransferObjectFiledNameEnum
  {
    BookRemarks,
    BookItinRemarks,
    BookOption4,
    BookOption5,
    BookOption6,
    BookOption7,
    BookOption11,
    BookOption12,
    BookOption13,
    BookOption14,
    BookOption15,
    BookOption16,
    BookOption17,
    BookOption18,
    BookOption19,
    BookOption20,
    BookProjectName,
    BookAdministrationCode,
    BookExternalReference
  }
}
