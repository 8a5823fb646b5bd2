/*
 * Records and renders an ExternalHttp-class history event listing tags that could not be used,
 * split into non-existent and deleted ones. Record turns both tag sequences into arrays and passes
 * them with a title to FastRecord with no session. ShowDetails prints one section for each
 * non-empty list, with one line per entity type that shows its tag IDs.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Tags;

namespace EVDEFEN.Processor.History.Actions
{
   public class HistoryItemProblemTags : HistoryItemBase
   {
      private const int Id = 5182;
      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.ExternalHttp;

      public HistoryItemProblemTags() : base(Id, ItemClass) { }

      public static void Record(DataContext context, string title, IEnumerable<TargetTags> nonExistentTags, IEnumerable<TargetTags> deletedTags)
      {
         var data = new Data
         {
            Title = title,
            NonExistentTags = nonExistentTags.ToArray(),
            DeletedTags = deletedTags.ToArray()
         };
         FastRecord(context, Id, ItemClass, null, data);
      }

      public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
      {
         var historyItemData = GetData<Data>(historyEvent);
         // A missing payload gives a title that starts with the colon, because a null title is
         // concatenated as empty.
         return historyItemData?.Title + ": Has problem tags what could not be used.";
      }

      public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
      {
         var historyItemData = GetData<Data>(historyEvent);
         if (historyItemData == null) return null;

         var res = new System.Text.StringBuilder();

         // Each heading is printed only when its list has entries, so a payload with two empty
         // arrays gives an empty string.
         if (historyItemData.NonExistentTags.Length > 0)
         {
            res.AppendLine("Non-existent tags:");
            foreach (var nonExistedTags in historyItemData.NonExistentTags)
            {
               // Each entry gives a line such as "<entity type>: 3, 7", with the type turned into
               // readable text by EntityTypeHelper and the IDs joined with commas.
               res.Append(EntityTypeHelper.ToHumanString(nonExistedTags.EntityType)).Append(": ").AppendLine(string.Join(", ", nonExistedTags.TagIds.Select(x => x.ToString())));
            }
         }

         // The deleted-tags section follows the non-existent one, so with both filled the output
         // has two headed blocks in that order.
         if (historyItemData.DeletedTags.Length > 0)
         {
            res.AppendLine("Deleted tags:");
            foreach (var deletedTag in historyItemData.DeletedTags)
            {
               res.Append(EntityTypeHelper.ToHumanString(deletedTag.EntityType)).Append(": ").AppendLine(string.Join(", ", deletedTag.TagIds.Select(x => x.ToString())));
            }
         }

         return res.ToString();
      }

      public class Data
      {
         public required string Title { get; set; }
         public required TargetTags[] NonExistentTags { get; set; }
         public required TargetTags[] DeletedTags { get; set; }
      }
   }
}
