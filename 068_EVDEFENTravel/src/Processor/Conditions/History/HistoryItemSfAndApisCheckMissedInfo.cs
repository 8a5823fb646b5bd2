/*
 * Records passengers who lack the passenger information that an SfAndApisCheck condition requires,
 * and can later anonymize them. Record/RecordAsync store the required level and each short
 * passenger's name with the completeness level they have. ShowDetails prints the required level
 * followed by one line per passenger. CleanupPersonalDataAsync rewrites every stored name using a
 * list of destroyed passenger data, then saves the event.
 */
namespace EVDEFEN.Travel.Processor.Conditions.History {
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Text;
   using System.Threading;
   using System.Threading.Tasks;

   using Newtonsoft.Json;

   using BrivoLio;
   using BrivoLio.History;
   using BelbeRix;
   using EVDEFEN.Processor;
   using EVDEFEN.Processor.History;
   using EVDEFEN.Processor.History.Conditions;
   using EVDEFEN.Travel.DataFabric;
   using EVDEFEN.Travel.DataFabric.Gds;

   /// <summary>
   /// Info-level history item whose payload contains passenger names, which is why it overrides the
   /// personal-data cleanup.
   /// </summary>
   public class HistoryItemSfAndApisCheckMissedInfo : HistoryItemConditionBase {

      #region NEW

      private const int Id = HistoryItemId.X7060_SfAndApisCheckMissedInfo;

      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


      /// <summary>
      /// One stored passenger entry: a name that cleanup may overwrite and the completeness level
      /// they had.
      /// </summary>
      public class ExistInfo {

         /// <summary>
         /// Newtonsoft uses this constructor on deserialization, matching parameters to properties
         /// by name. That is how the get-only Level is restored.
         /// </summary>
         [JsonConstructor]
         public ExistInfo(string paxName, GdsPersonInfoCompletenessEnum level) {
            PaxName = paxName;
            Level = level;
         }

         /// <summary>
         /// Settable so CleanupPersonalDataAsync can replace the name in place.
         /// </summary>
         public string PaxName { get; set; }

         public GdsPersonInfoCompletenessEnum Level { get; }
      }


      public class Data: DataBase {

         /// <summary>
         /// Required passenger info level.
         /// </summary>
         public GdsPersonInfoCompletenessEnum Required { get; set; }

         /// <summary>
         /// Passengers below the required level, as passed to Record.
         /// </summary>
         public ExistInfo[] Exist { get; set; }

      }

      #endregion // NEW


      #region NEW

      /// <summary>
      /// Constructor.
      /// </summary>
      public HistoryItemSfAndApisCheckMissedInfo()
         : base(Id, ItemClass) {
      }

      /// <summary>
      /// Record summarize passengers with missing info
      /// </summary>
      public static void Record(DataContext context, SfAndApisCheck condition, GdsPersonInfoCompletenessEnum required, GdsPassenger[] misses) {
         // Each passenger's FullName and PersonInfo.Completeness are copied at recording time. The
         // misses array and every PersonInfo must be non-null for this projection.
         FastRecord(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            Required = required,
            Exist = misses.Select(x => new ExistInfo(x.FullName, x.PersonInfo.Completeness)).ToArray()
         });
      }

      /// <summary>
      /// Payload must stay identical to the synchronous Record.
      /// </summary>
      public static async Task RecordAsync(DataContext context, SfAndApisCheck condition, GdsPersonInfoCompletenessEnum required, GdsPassenger[] misses, CancellationToken ct) {
         await FastRecordAsync(context, Id, ItemClass, null, new Data {
            ConditionId = condition.Id,
            Required = required,
            Exist = misses.Select(x => new ExistInfo(x.FullName, x.PersonInfo.Completeness)).ToArray()
         }, ct);
      }

      /// <inheritdoc />
      public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
         return "Some required information is missing.";
      }

      /// <inheritdoc />
      public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
         var data = historyEvent.GetData<Data>();
         // No passengers means no details; the fixed title still shows.
         if (data?.Exist == null || data.Exist.Length == 0) {
            return null;
         }

         var result = new StringBuilder();

         // The required level goes first so each passenger line below can be compared against it.
         result.Append("Required information level: ").AppendLine(data.Required.ToHumanString());

         result.AppendLine("Existing information:");
         foreach (ExistInfo person in data.Exist) {
            result.Append(person.PaxName).Append(": ").AppendLine(person.Level.ToHumanString());
         }

         return result.ToString();
      }


      /// <inheritdoc />
      public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct) {
         // If the event data is not this payload type, nothing is changed or saved and false is
         // returned.
         if (!(historyEvent.Data is Data data)) {
            return Task.FromResult(false);
         }

         // Every entry is overwritten, whether or not a destroyed record matches it.
         foreach (ExistInfo person in data.Exist) {
            string paxName = person.PaxName;
            // A match needs both the old first and last name as case-insensitive substrings of the
            // stored name. For example, "SMITH/JOHN MR" matches OldFirstName "John" and
            // OldLastName "Smith"; the first such entry wins.
            DestroyedPaxData pax = destroyed.FirstOrDefault(x => paxName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && paxName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
            // Matched names take the destroyed record's PrintName; unmatched ones get a fixed
            // placeholder text.
            person.PaxName = pax != null ? pax.PrintName : "Passenger data removed";
         }

         // The result of SaveAsync becomes this method's result.
         return historyEvent.SaveAsync(context, false, ct);
      }

      #endregion // NEW

   }

}
