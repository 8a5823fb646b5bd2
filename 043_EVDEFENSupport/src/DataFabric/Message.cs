/*
 * A support message in an issue's history, stored in SupportMessage with body, location, IP
 * address, deletion, read and rating fields. Its attachments are loaded once per instance and
 * cached in _attachments. AddAttachemnt and its async form only append to that cached list. New
 * attachments reach the database when the message is saved: OnAfterSave links them to the
 * message's key and saves them as aggregated children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Security;

namespace EVDEFEN.Support.DataFabric
{
	[DbBackendTable("SupportMessage")]
	public class Message : IssueHistoryItem
	{
		/// <summary>
		/// Shared by the sync and async paths. Once either path fills it, later calls and saves
		/// reuse the same list, including additions that are not yet saved.
		/// </summary>
		private List<SupportAttachment> _attachments;

		/// <summary>
		/// A new message gets the current UTC time as its Created value.
		/// </summary>
		public Message(long issueId, string createdBy, SourceEnum source, string body)
			: base(issueId, createdBy, source)
		{
			Body = body;
			Created = DateTime.UtcNow;
		}

		public Message(bool editMode) : base(editMode)
		{
		}

		// свойства
		[DbBackendColumn("Body", Order = 100)]
		public string Body { get; set; }

		[DbBackendColumn("Latitude", Order = 110)]
		public double Latitude { get; set; }

		[DbBackendColumn("Longitude", Order = 120)]
		public double Longitude { get; set; }

		[DbBackendColumn("IpAddress", Order = 130, MaxLength = 15)]
		public string IpAddress { get; set; }

		[DbBackendColumn("Deleted", Order = 140)]
		public DateTime? Deleted { get; set; }

		[DbBackendColumn("DeletedBy", Order = 141)]
		public string DeletedBy { get; set; }

		[DbBackendColumn("Readed", Order = 140)]
		public DateTime? Readed { get; set; }

		[DbBackendColumn("ReadedBy", Order = 141)]
		public string ReadedBy { get; set; }

		[DbBackendColumn("ReplyOnId", IsNullable = true, Order = 150)]
		public long? ReplyOnId { get; set; }

		[DbBackendColumn("Rate", Order = 160, MaxLength = 10, IsNullable = true)]
		private string RateString { get; set; }

		public SupportRateEnum? Rate
		{
			// A null or blank stored value reads as no rating. Any other value must be a
			// SupportRateEnum name, or the getter throws.
			get { return string.IsNullOrWhiteSpace(RateString) ? (SupportRateEnum?)null : (SupportRateEnum)Enum.Parse(typeof(SupportRateEnum), RateString); }
			set
			{
				if (value == null) RateString = null;
				RateString = value.ToString();
			}
		}

		[DbBackendColumn("RateMessage", Order = 1024, IsNullable = true)]
		public string RateMessage { get; set; }

		[DbBackendColumn("Rated", Order = 1030, IsNullable = true)]
		public DateTime? Rated { get; set; }

		public List<SupportAttachment> GetAttachments(DataContext context)
		{
			// Queries attachments whose HistoryItemId equals this message's key, but only on the
			// first call. Later calls return the cached list even if the table has changed since.
			return _attachments ?? (_attachments = ObjectFabric.SearchObjects<SupportAttachment>(
					new List<BackendParameter>
					{
						new BackendParameter("HistoryItemId", HistoryItemId)
					}, context, false));
		}

		public async Task<List<SupportAttachment>> GetAttachmentsAsync(DataContext context, CancellationToken ct)
		{
			return _attachments ?? (_attachments = await ObjectFabric.SearchObjectsAsync<SupportAttachment>(
					new List<BackendParameter>
					{
						new BackendParameter("HistoryItemId", HistoryItemId)
					}, context, false, CancellationToken.None).ConfigureAwait(false));
		}

		public SupportAttachment AddAttachemnt(DataContext context, string filename, string contentType, byte[] data)
		{
			var attach = new SupportAttachment(filename, data, contentType);
			// The attachment is only added to the cached list here. It is written by the next save
			// of this message.
			GetAttachments(context).Add(attach);
			return attach;
		}

		public async Task<SupportAttachment> AddAttachemntAsync(DataContext context, string filename, string contentType, byte[] data, CancellationToken ct)
		{
			var attach = new SupportAttachment(filename, data, contentType);
			(await GetAttachmentsAsync(context, ct).ConfigureAwait(false)).Add(attach);
			return attach;
		}

		public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
		{
			var attachments = GetAttachments(context);
			if (attachments != null && attachments.Any())
			{
				// Attachments still holding 0 are taken as unlinked and get this message's key,
				// which this post-save step can read. Attachments that are already linked keep
				// their value.
				foreach (var attach in attachments.Where(x => x.HistoryItemId == 0)) attach.HistoryItemId = HistoryItemId;
				base.SaveAggregated(new[] { typeof(SupportAttachment) }, attachments, context, keepEdit);
			}

			// The attachments are saved before the base post-save step runs.
			bool ret = base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);

			return ret;
		}

		public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
		{
			var attachments = await GetAttachmentsAsync(context, ct).ConfigureAwait(false);
			if (attachments != null && attachments.Any())
			{
				foreach (var attach in attachments.Where(x => x.HistoryItemId == 0)) attach.HistoryItemId = HistoryItemId;
				await SaveAggregatedAsync(new[] { typeof(SupportAttachment) }, attachments, context, keepEdit, ct).ConfigureAwait(false);
			}

			return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
		}
	}
}
