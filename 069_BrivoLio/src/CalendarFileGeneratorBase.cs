/*
 * Base for generators that build calendar files as name and body pairs; its default implementation
 * throws NotSupportedException.
 */
namespace BrivoLio
{
  public abstract class CalendarFileGeneratorBase
  {
    public virtual List<(string fileName,string fileBody)> CreateCalendarFiles(
      DataContext context,
      object obj,
      object[]? additionalData = null)
    {
      throw new NotSupportedException();
    }
  }

}
