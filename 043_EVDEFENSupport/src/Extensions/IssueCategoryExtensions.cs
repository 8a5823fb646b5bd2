/*
 * Converts an issue category into a SupportTopic by copying its id, name and last-save time, then
 * loads translations for the topic name through TranslationService using the given data context.
 */
using BrivoLio;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Support.Services.SupportTopics.Data;
using EVDEFEN.Travel.Services.Translation;

namespace EVDEFEN.Support.Extensions
{
  public static class IssueCategoryExtensions
  {
    public static SupportTopic ToSupportTopic(this IssueCategory value, DataContext context)
    {
      var result = new SupportTopic() { TopicId = value.Id, TopicName = value.Name, LastSave = value.LastSave };

      result.Translations = TranslationService.GetTranslations(context, result.TopicName, false);

      return result;
    }
  }
}
