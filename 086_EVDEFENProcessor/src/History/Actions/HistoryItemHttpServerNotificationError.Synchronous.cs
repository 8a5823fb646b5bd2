/*
 * Records and renders an Error-class history event for a failed HTTP notification. Three Record
 * overloads fill different parts of one Data payload: one from an HttpResponseMessage, one from an
 * error text with URL and object keys, and one with only a title and an error. The first two
 * return the HistoryEvent from Record; the third calls FastRecord and returns nothing. ShowTitle,
 * ShowDetails and OnGetShortError turn the stored payload into display text, and ShowDetails picks
 * its layout by whether Error is set.
 */
using Npgsql;
using NpgsqlTypes;
using System.Net;
using System.Net.Http;
using WebLogBase;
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
using EVDEFEN.Processor.WF;
using Serilog;
using Serilog.Context;
using static EVDEFEN.Processor.WF.Config.ActionParameters;
using Assert = EVDEFEN.Processor.WF.Assert;
using Guard = BelbeRix.Guard;

namespace EVDEFEN.Processor.History.Actions
{
	public class HistoryItemHttpServerNotificationError : HistoryItemBase
	{
		public const int Id = 5021;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemHttpServerNotificationError() : base(Id, ItemClass, SpecialIndicatorEnum.DoNotSendSessionDescriptor) { }

        /// <summary>
        /// Every response field is read with null propagation, so a null response (or null content)
        /// leaves the status, reason phrase and content null in the payload.
        /// </summary>
        public static HistoryEvent Record(DataContext context, string title, string url, HttpResponseMessage response, string[] objectKeys, IExternalSessionDescriptor session)
		{
			var data = new Data
			{
				Title = title,
				ResponseStatusCode = response?.StatusCode,
				ResponseReasonPhrase = response?.ReasonPhrase,
				ResponseContent = response?.Content?.ReadAsStringAsync()?.Result,
				ObjectKeys = objectKeys,
				Url = url,
			};
			return Record(context, Id, ItemClass, session, data);
		}

		/// <summary>
		/// externalError defaults to false; when true, the title says "External error" and the
		/// details add a hint to check the receiving server.
		/// </summary>
		public static HistoryEvent Record(DataContext context, string title, string url, string[] objectKeys, string error, IExternalSessionDescriptor session, bool externalError = false)
		{
			var data = new Data
			{
				Title = title,
				ObjectKeys = objectKeys,
				Url = url,
				Error = error,
				IsExternalError = externalError
			};
			return Record(context, Id, ItemClass, session, data);
		}

		/// <summary>
		/// Only Title and Error are filled here, so ShowDetails takes the error branch and leaves
		/// out the URL line because Url is blank.
		/// </summary>
		public static void Record(DataContext context, string title, string error, IExternalSessionDescriptor session)
		{
			var data = new Data
			{
				Title = title,
				Error = error,
			};
			FastRecord(context, Id, ItemClass, session, data);
		}

		/// <summary>
		/// Fixed short text for this event type, whatever the payload holds.
		/// </summary>
		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			return "HTTP notification error";
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var historyItemData = GetData<Data>(historyEvent);
			// The comparison with true treats a missing payload the same as a false flag, giving
			// "Error on Http notification sending."
			return $"{(historyItemData?.IsExternalError == true ? "External error" : "Error")} on Http notification sending.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var historyItemData = GetData<Data>(historyEvent);
			if (historyItemData == null) return null;

			// A non-blank Error chooses the error layout, even if response fields were also
			// stored; otherwise the response layout below is used.
			if (!string.IsNullOrWhiteSpace(historyItemData.Error))
			{
				// When the error is not external, a plain line break takes the hint's place so
				// that the "Error:" line still starts after a blank line.
				var err = $"Notification sending error! {(historyItemData.IsExternalError ? "\nCheck the availability and health of the receiving HTTP server" : "\n")}\nError: {historyItemData.Error}";
				if (!string.IsNullOrWhiteSpace(historyItemData.Url))
				{
					// The endpoint and variables are added only together, and only when a URL was
					// stored; null ObjectKeys is joined as an empty list.
					err += $"\nEndpointUrl: {historyItemData.Url}\nVariables: {string.Join(", ", historyItemData.ObjectKeys ?? [])}";
				}
				return err;
			}
			else
			{
				// The numeric code is added in brackets only when a status exists: NotFound gives
				// "Status: NotFound (404)", and a null status leaves the line with the label only.
				return $"Notification sending error! {(historyItemData.IsExternalError ? "\nCheck the availability and health of the receiving HTTP server" : "\n")}\nStatus: {historyItemData.ResponseStatusCode} {(!historyItemData.ResponseStatusCode.HasValue ? "" : $"({(int)historyItemData.ResponseStatusCode.Value})")}" +
				       $"\nResponse Message: {historyItemData.ResponseReasonPhrase}" +
				       $"\nResponse content: {historyItemData.ResponseContent}" +
				       $"\nEndpointUrl: {historyItemData.Url}" +
				       $"\nVariables: {string.Join(", ", historyItemData.ObjectKeys ?? [])}";
			}
		}

		/* The entity this history item. When you change it you should create a new one. */
		public class Data
		{
			public required string Title { get; set; }
			public string ResponseReasonPhrase { get; set; }
			/// <summary>
			/// Nullable because the response-based overload may store no response at all.
			/// </summary>
			public HttpStatusCode? ResponseStatusCode { get; set; }
			public string[] ObjectKeys { get; set; }
			public string ResponseContent { get; set; }
			public string Url { get; set; }
			public string Error { get; set; }
			public bool IsExternalError { get; set; }
		}
	}
}
