/*
 * Records and renders an Error-class history event for a failed attempt to create an instance
 * launched through a scheme. Record stores the scheme's name and GUID, the target's type name and
 * ID, and an error text, then passes them to FastRecord with no session. ShowTitle names the
 * scheme, and ShowDetails builds a multi-line text from whichever payload fields are filled.
 */
using Npgsql;
using NpgsqlTypes;
using System;
using System.Net.Http;
using LoggedHttp;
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
using BelbeRix;
using BelbeRix.Exceptions;
using EVDEFEN.Processor.WF;
using WebLogBase;
using WebLogBase.Exceptions;
using Serilog;
using Serilog.Context;
using static EVDEFEN.Processor.WF.Config.ActionParameters;
using Assert = EVDEFEN.Processor.WF.Assert;
using Guard = BelbeRix.Guard;

namespace EVDEFEN.Processor.History.Actions
{
	public class HistoryItemCreateOtherSchemeInstanceProblem : HistoryItemBase
	{
		private const int Id = 5357;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemCreateOtherSchemeInstanceProblem() : base(Id, ItemClass) { }

		/// <summary>
		/// The target type name and ID are passed as strings and kept as they are; either one may
		/// be null, which changes the layout that ShowDetails picks.
		/// </summary>
		public static void Record(DataContext context, Processor.WF.Scheme scheme, string targetTypeName, string targetId, string error)
		{
			FastRecord(context, Id, ItemClass, null,
				new Data {
					SchemeName = scheme.Name,
					SchemeGuid = scheme.SchemeGuid,
					TypeName = targetTypeName,
					TargetId = targetId,
					Error = error
				});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// If the payload is missing, plain concatenation leaves an empty scheme name in the
			// quotes rather than throwing.
			return "Failed to create an instance for launch via scheme \"" + data?.SchemeName + "\"";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Only a missing payload returns null; a payload with no usable fields returns an
			// empty string instead.
			if (data == null) return null;

			var res = new System.Text.StringBuilder();

			// Both the type name and the ID must be present to print them; if either is null, the
			// FullId line is used instead.
			if(data.TypeName != null && data.TargetId != null)
			{
				res.Append("Launch object type: ").AppendLine(data.TypeName);
				res.Append("Launch object ID: ").AppendLine(data.TargetId);
			}
			else
			{
				// Record in this class fills TypeName and TargetId but not FullId, so this line
				// appears only when the stored payload carries a FullId.
				if (!string.IsNullOrEmpty(data.FullId))
					res.Append("Full identifier of the launch object: ").AppendLine(data.FullId);
			}

			if(!string.IsNullOrEmpty(data.Error))
				res.Append("Error: ").AppendLine(data.Error);

			// For example, TypeName "Order", TargetId "42" and Error "timeout" give three lines:
			// the type, the ID and "Error: timeout".
			return res.ToString();
		}

		public class Data
		{
			public required string SchemeName { get; set; }
			public required Guid SchemeGuid { get; set; }
			public string FullId { get; set; }
			public string Error { get; set; }
			public string TypeName { get; set; }
			public string TargetId { get; set; }
		}
	}
}
