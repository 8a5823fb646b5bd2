/*
 * Records the passenger-information level required for each arrival country checked by an
 * SfAndApisCheck condition. Record/RecordAsync flatten each Country into a "Name: level" string
 * when recording. ShowTitle chooses singular or plural wording by count, and ShowDetails lists the
 * stored lines.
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
   public class HistoryItemSfAndApisCheckCountryRequire : HistoryItemConditionBase {

      private const int Id = HistoryItemId.X7059_SfAndApisCheckCountryRequire;

      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


      /// <summary>
      /// Stores display strings only; no country objects survive in the history payload.
      /// </summary>
      public class Data: DataBase {

         /// <summary>
         /// Requirements. Countries - passenger info requirements.
         /// </summary>
         public string[] Requirements { get; set; }

      }


      #region NEW

      /// <summary>
      /// Constructor.
      /// </summary>
      public HistoryItemSfAndApisCheckCountryRequire()
         : base(Id, ItemClass) {
      }

      /// <summary>
      /// Record summarize countries
      /// </summary>
      public static void Record(DataContext context, SfAndApisCheck condition, Country[] countries) {
         // Unlike carriers, the line has no code part, and the level comes from calling
         // RequirePersonInfoCompleteness() on the country. A null countries array throws in
         // Select.
         FastRecord(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            Requirements = countries.Select(x => x.Name + ": " + x.RequirePersonInfoCompleteness().ToHumanString()).ToArray()
         });
      }

      /// <summary>
      /// Same formatting as the synchronous Record.
      /// </summary>
      public static async Task RecordAsync(DataContext context, SfAndApisCheck condition, Country[] countries, CancellationToken ct) {
         await FastRecordAsync(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            Requirements = countries.Select(x => x.Name + ": " + x.RequirePersonInfoCompleteness().ToHumanString()).ToArray()
         }, ct);
      }

      /// <inheritdoc />
      public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
         var data = historyEvent.GetData<Data>();
         // Exactly one line picks the singular "country"; anything else, including a null payload,
         // gives "countries".
         return data?.Requirements?.Length == 1
            ? "Requirements for information in the reservation in connection with the country of arrival:"
            : "Requirements for information in the reservation in connection with the countries of arrival:";
      }

      /// <inheritdoc />
      public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
         var data = historyEvent.GetData<Data>();
         // Returns null when there are no lines, so only the title is shown.
         return data?.Requirements?.Length > 0 ? string.Join(Environment.NewLine, data.Requirements) : null;
      }

      #endregion // NEW

   }

}
