/*
 * Records which passenger-information level each carrier requires, as part of an SfAndApisCheck
 * condition. Record/RecordAsync turn each Carrier into one display line at recording time, so only
 * strings are stored. ShowTitle picks singular or plural wording from the line count, and
 * ShowDetails prints the lines one per row.
 */
namespace EVDEFEN.Travel.Processor.Conditions.History {
   using System;
   using System.Linq;

   using BrivoLio;
   using BrivoLio.History;
   using BelbeRix;
   using EVDEFEN.Processor;
   using EVDEFEN.Processor.History;
   using EVDEFEN.Processor.History.Conditions;
   using EVDEFEN.Processor.WF;
   using EVDEFEN.Travel.DataFabric;

   /// <summary>
   /// History item class for "condition" action.
   /// </summary>
   public class HistoryItemSfAndApisCheckCarrierRequire : HistoryItemConditionBase {

      private const int Id = HistoryItemId.X7058_SfAndApisCheckCarrierRequire;

      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


      /// <summary>
      /// The requirements are kept as preformatted text, so rendering does not need the Carrier
      /// objects.
      /// </summary>
      public class Data: DataBase {

         /// <summary>
         /// All lines. Carriers - passenger info requirements.
         /// </summary>
         public string[] Requirements { get; set; }

      }


      #region NEW

      /// <summary>
      /// Constructor.
      /// </summary>
      public HistoryItemSfAndApisCheckCarrierRequire()
         : base(Id, ItemClass) {
      }

      /// <summary>
      /// Record summarize carriers
      /// </summary>
      public static void Record(DataContext context, SfAndApisCheck condition, Carrier[] carriers) {
         // Each carrier becomes "Name (Code): level", for example "Name (AB): <level text>". The
         // carriers argument must not be null, since Enumerable.Select throws on a null source.
         FastRecord(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            Requirements = carriers.Select(x => $"{x.Name} ({x.Code}): {x.RequirePersonInfoCompleteness.ToHumanString()}").ToArray()
         });
      }

      /// <summary>
      /// Keep the line format identical to the synchronous Record.
      /// </summary>
      public static async Task RecordAsync(DataContext context, SfAndApisCheck condition, Carrier[] carriers, CancellationToken ct) {
         await FastRecordAsync(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            Requirements = carriers.Select(x => $"{x.Name} ({x.Code}): {x.RequirePersonInfoCompleteness.ToHumanString()}").ToArray()
         }, ct);
      }

      /// <inheritdoc />
      public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
         var data = historyEvent.GetData<Data>();
         // Singular wording is used only for exactly one line; zero lines or a missing payload
         // fall to the plural.
         return data?.Requirements?.Length == 1
            ? "Requirements of carrier for information in the reservation:"
            : "Requirements of carriers for information in the reservation:";
      }

      /// <inheritdoc />
      public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
         var data = historyEvent.GetData<Data>();
         // Null or empty requirements give null details.
         return data?.Requirements?.Length > 0 ? string.Join(Environment.NewLine, data.Requirements) : null;
      }

      #endregion // NEW

   }

}
