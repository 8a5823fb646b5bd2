/*
 * Records and later renders a Scheme-class history event saying that a new instance was created
 * for processing by a scheme. Record copies the scheme's name, version number and GUID and the
 * instance's GUID into a Data payload and hands it to FastRecord with no session. ShowTitle and
 * ShowDetails read that payload back through GetData and turn it into display text.
 */
using Npgsql;
using NpgsqlTypes;
using System;
using BrivoLio;
using BrivoLio.Conditions;
using BrivoLio.Data;
using BrivoLio.Data.Schema;
using BrivoLio.History;
using BrivoLio.Search;
using BrivoLio.Translations;
using BrivoLio.Utils;
using MivoNix.Client;
using MivoNix.Common;
using EVDEFEN.Processor.WF;
using WebLogBase;
using Serilog;
using Serilog.Context;
using static EVDEFEN.Processor.WF.Config.ActionParameters;
using Assert = EVDEFEN.Processor.WF.Assert;
using Guard = BelbeRix.Guard;

namespace EVDEFEN.Processor.History.Actions
{
   public class HistoryItemCreateOtherSchemeInstance : HistoryItemBase
   {
      /// <summary>
      /// Event type number given both to the base constructor and to FastRecord, so the recorded
      /// event and this renderer are matched by the same value.
      /// </summary>
      private const int Id = 5020;
      private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Scheme;

      public HistoryItemCreateOtherSchemeInstance() : base(Id, ItemClass) { }

      /// <summary>
      /// Takes all four payload values from the scheme and the instance at recording time, so later
      /// edits to the scheme do not change what the history shows.
      /// </summary>
      public static void Record(DataContext context, Processor.WF.SchemeInstance instance, Processor.WF.Scheme scheme)
      {
         FastRecord(context, Id, ItemClass, null,
            new Data { SchemeName = scheme.Name, SchemeVersion = scheme.VersionNumber, SchemeGuid = scheme.SchemeGuid, InstanceId = instance.GuidId });
      }

      public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
      {
         var historyItemData = GetData<Data>(historyEvent);
         // The null-conditional reads let a missing payload still give a title, with an empty name
         // and version: Created new instance to process by scheme "" v.
         return $"Created new instance to process by scheme \"{historyItemData?.SchemeName }\" v.{historyItemData?.SchemeVersion}";
      }

      public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
      {
         var historyItemData = GetData<Data>(historyEvent);
         return $"Instance id: {historyItemData?.InstanceId}";
      }

      /// <summary>
      /// Payload stored with the event and read back by GetData; only SchemeName must be set when
      /// it is built.
      /// </summary>
      public class Data
      {
         public required string SchemeName { get; set; }
         public int SchemeVersion { get; set; }
         public Guid SchemeGuid { get; set; }
         public Guid InstanceId { get; set; }
      }
   }
}
