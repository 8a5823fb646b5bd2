#nullable enable

#if __USING_DATA_FABRIC__ || TG_DATAFABRIC_INCLUDE_Travel

#nullable disable warnings

using Serilog;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;

using Newtonsoft.Json;

using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
	public sealed partial class GdsBooking :
		GdsPersistentObject,
		IDataContextToken,
		EVDEFEN.Processor.IProcessingItem
	{
		[Obsolete("Use for Private Data destroy only")]
		[DbBackendColumn("EmailAddress", IsCaseSensitive = false, Order = 50)]
		public string? OldEmailAddress
		{
			get
			{
				return null;
			}
			set
			{
				if ((Emails == null || Emails.Length == 0) && !string.IsNullOrWhiteSpace(value))
				{
					string[] spl = value.SplitToArray();
					if (Emails != null && Emails.Length > 0)
						Emails = Emails.Concat(spl.SelectMany(x => EmailInfoParser.Parse(x) ?? Array.Empty<EmailInfo>()).Where(x => x != null)).DistinctBy(x => x.Email).ToArray();
					else
						Emails = spl.SelectMany(x => EmailInfoParser.Parse(x) ?? Array.Empty<EmailInfo>()).Where(x => x != null).DistinctBy(x => x.Email).ToArray();
				}
			}
		}

		[ObsoleteAttribute("Use Emails")]
		public string? EmailAddress
		{
			get
			{
				return Emails?.Length > 0 ? string.Join(",", Emails.Select(x => x.Email)) : null;
			}
		}

		/// <summary>
		/// serialized Emails.
		/// Used to serialize/deserialize Emails to DB
		/// </summary>
		[DbBackendColumn("Emails", Order = 51)]
		public string? EmailsJson
		{
			get => JsonHelper.ObjectToJson(Emails, JsonHelper.CompactSerializerSettings);
			set => Emails = JsonHelper.JsonToObject<EmailInfo[]>(value, JsonHelper.CompactSerializerSettings);
		}

		[DataMember()]
		public EmailInfo[]? Emails
		{
			get;
			set;
		}

		[DbBackendColumn("Phones", Order = 51)]
		public string? PhonesJson
		{
			get => JsonHelper.ObjectToJson(Phones, JsonHelper.CompactSerializerSettings);
			set => Phones = JsonHelper.JsonToObject<PhoneInfo[]>(value, JsonHelper.CompactSerializerSettings);
		}
		[DataMember()]
		public PhoneInfo[]? Phones
		{
			get;
			set;
		}

		[ObsoleteAttribute("Use Phones")]
		[DbBackendColumn("HomePhone", MaxLength = 250, Order = 51)]
		public string? HomePhone
		{
			get;
			set;
		}
		[ObsoleteAttribute("Use Phones")]
		[DbBackendColumn("BusinessPhone", MaxLength = 250, Order = 52)]
		public string? BusinessPhone
		{
			get;
			set;
		}
		[ObsoleteAttribute("Use Phones")]
		[DbBackendColumn("MobilePhone", MaxLength = 250, Order = 53)]
		public string? MobilePhone
		{
			get;
			set;
		}
		[ObsoleteAttribute("Use Phones")]
		[DbBackendColumn("OtherPhone", MaxLength = 250, Order = 54)]
		public string? OtherPhone
		{
			get;
			set;
		}

		[DataMember()]
		public Gds.GdsRemark[]? AllRemarks { get; private set; }

		[DataMember()]
		public Gds.GdsAccountingRemark[]? AccountingRemarks { get; private set; }

		public void SetRemarks(Gds.GdsRemark[]? remarks, Gds.GdsAccountingRemark[]? accountingRemarks)
		{
			List<Gds.GdsRemark> all = new List<Gds.GdsRemark>();
			if (remarks != null)
			{
				foreach (Gds.GdsRemark remark in remarks)
				{
					Gds.GdsRemark? oldRemark = AllRemarks?.FirstOrDefault(x => x.Equals(remark));
					if (oldRemark is null || oldRemark.Detected is null || (remark.Detected is not null && oldRemark.Detected > remark.Detected))
						all.Add(remark);
					else
						all.Add(oldRemark);
				}
			}
			AllRemarks = all.ToArray();
			if (accountingRemarks != null)
			{
				List<Gds.GdsAccountingRemark> acco = new List<Gds.GdsAccountingRemark>();
				foreach (Gds.GdsAccountingRemark remark in accountingRemarks)
				{
					Gds.GdsAccountingRemark? oldRemark = AccountingRemarks?.FirstOrDefault(x => x.Equals(remark));
					if (oldRemark is null || oldRemark.Detected is null || (remark.Detected is not null && oldRemark.Detected > remark.Detected))
						acco.Add(remark);
					else
						acco.Add(oldRemark);
				}
				AccountingRemarks = acco.ToArray();
			}
		}



		public void AddRemarks(Gds.GdsRemark[] remarks)
		{
			List<Gds.GdsRemark> all = new List<Gds.GdsRemark>();
			if (AllRemarks != null)
			{
				all.AddRange(AllRemarks);
			}
			all.AddRange(remarks);
			SetRemarks(all.ToArray(), null);
		}

		public void RemoveRemarks(string[] remarkTattoos)
		{
			if (remarkTattoos != null)
			{
				AllRemarks = AllRemarks?.Where(r => string.IsNullOrWhiteSpace(r.Tattoo) | !remarkTattoos.Contains(r.Tattoo)).ToArray();
			}
		}

		[DbBackendColumn("Remarks", Order = 60)]
		protected string? AllRemarksJson
		{
			get => JsonHelper.ObjectToJson(AllRemarks, JsonHelper.CompactSerializerSettings);
			set
			{
				try
				{
					AllRemarks = JsonHelper.JsonToObject<Gds.GdsRemark[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<Gds.GdsRemark>();
				}
				catch (Exception ex)
				{
					_logger.Debug(ex, nameof(JsonHelper) + "." + nameof(JsonHelper.JsonToObject) + "<" + nameof(Gds) + "." + nameof(Gds.GdsRemark) + "[]>");
				}
				if (AllRemarks == null)
					AllRemarks = Array.Empty<Gds.GdsRemark>();
			}
		}

		[DbBackendColumn("AccountingRemarks", Order = 61)]
		protected string? AccountingRemarksJson
		{
			get => JsonHelper.ObjectToJson(AccountingRemarks, JsonHelper.CompactSerializerSettings);
			set
			{
				try
				{
					AccountingRemarks = JsonHelper.JsonToObject<Gds.GdsAccountingRemark[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<Gds.GdsAccountingRemark>();
				}
				catch (Exception ex)
				{
					_logger.Debug(ex, nameof(JsonHelper) + "." + nameof(JsonHelper.JsonToObject) + "<" + nameof(Gds.GdsAccountingRemark) + "[]>");
				}
				if (AccountingRemarks == null)
					AccountingRemarks = Array.Empty<Gds.GdsAccountingRemark>();
			}
		}


		[ObsoleteAttribute("Use AllRemarks")]
		public string[]? Remarks
		{
			get
			{
				return AllRemarks
					?.Where(x => x.RemarkType != Gds.GdsRemarkTypeEnum.Confidential)
					.Select(x => x.ToString())
					.Where(x => !string.IsNullOrWhiteSpace(x))
					.ToArray();
			}
		}

		public Gds.GdsRemark[] HiddenRemarks
		{
			get
			{
				return AllRemarks
					?.Where(x => x.RemarkType == Gds.GdsRemarkTypeEnum.Confidential)
					.ToArray()
					?? Array.Empty<Gds.GdsRemark>();
			}
		}

		public string[] SSRs
		{
			get
			{
				return SpecialServiceRequests.Select(x => x.ToString()).ToArray();
			}
		}

		public void SetSpecialServiceRequests(Gds.GdsSsr[] specialServiceRequests)
		{
			//адназначно вносим истинные ссры в консолидированый массив
			var ssrs = SpecialServiceRequests;
			foreach (Gds.GdsSsr? ssr in specialServiceRequests)
			{
				#region search for absolute historie matches to re-adjust this historie ssr keeping what have shown earlier than new ssr

				foreach (var matchingHistorySsr in ssrs.Where(x => !x.IsMissed && x.Same(ssr)))
				{
					if (matchingHistorySsr.ExcludeFromTtlCalc is null)
						continue;
					if (matchingHistorySsr.Detected < ssr.Detected)
						continue;
					if (ssr.ExcludeFromTtlCalc is null || matchingHistorySsr.ExcludeFromTtlCalc < ssr.ExcludeFromTtlCalc)
						ssr.ExcludeFromTtlCalc = matchingHistorySsr.ExcludeFromTtlCalc;
				}

				#endregion
			}

			foreach (Gds.GdsSsr? ssr in ssrs)
				ssr.IsMissed = true;

			var newSsr = new List<Gds.GdsSsr>(ssrs);

			foreach (Gds.GdsSsr? ssr in specialServiceRequests)
			{
				var old = ssrs is not null ? ssrs.FirstOrDefault(x => ssr.Equals(x)) : null;
				if (old == null)
					newSsr.Add(ssr);
				else
					old.IsMissed = false;
			}

			SpecialServiceRequests = newSsr.Where(x => !x.IsMissed).ToArray();
		}

		[DataMember()]
		public Gds.GdsSsrAlert[] FlxSSRAlerts
		{
			get
			{
				return FlxAlerts?.Select(a => a.Polimorfic).OfType<Gds.GdsSsrAlert>().ToArray() ?? Array.Empty<Gds.GdsSsrAlert>();
			}
		}
		public void SetFlxAlerts(Gds.GdsFlxAlert[] gdsFlxNotifications)
		{
			List<Gds.GdsFlxAlert> all = new List<Gds.GdsFlxAlert>();
			foreach (var notification in gdsFlxNotifications)
			{
				Gds.GdsFlxAlert? old = FlxAlerts?.FirstOrDefault(x => x.Equals(notification));
				if (old is null || old.Detected is null || old.Detected >= notification.Detected)
					all.Add(notification);
				else
					all.Add(old);
			}
			FlxAlerts = all.ToArray();
		}

		[DbBackendColumn("SSRs", Order = 61)]
		protected string? SsrsJson
		{
			get => JsonHelper.ObjectToJson(SpecialServiceRequests, JsonHelper.CompactSerializerSettings);
		set
		{
				if (string.IsNullOrEmpty(value))
					SpecialServiceRequests = Array.Empty<Gds.GdsSsr>();
				else if (
					value.StartsWith('{')
					|| value.StartsWith('[')
					)
					SpecialServiceRequests = JsonHelper.JsonToObject<Gds.GdsSsr[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<Gds.GdsSsr>();
				else
				{
					//legacy
					SpecialServiceRequests =
						value.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
						.Select(Gds.GdsSsr.Parse)
						.OfType<Gds.GdsSsr>()
						.ToArray();
				}
		}
		}

		[DbBackendColumn("OSIs", Order = 62)]
		protected string? _osis
		{
			get
			{
				if (ZenbeviaStrings == null || ZenbeviaStrings.Count == 0)
					return null;
				return string.Join("\r\n", ZenbeviaStrings);
			}
			set
			{
				if (string.IsNullOrEmpty(value))
					ZenbeviaStrings = new List<string>();
				else
				{
					ZenbeviaStrings = value.Split(new string[] { "\r\n" }, StringSplitOptions.None).ToList();
				}
			}
		}

		[DataMember()]
		public List<string>? ZenbeviaStrings
		{
			get;
			private set;
		}

		[DbBackendColumn("ZENBEVIA", Order = 62)]
		protected string? OsisJson
		{
			get => JsonHelper.ObjectToJson(Osis, JsonHelper.CompactSerializerSettings);
			private set => Osis = JsonHelper.JsonToObject<Gds.GdsZenbevia[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<Gds.GdsZenbevia>();
		}

		public void SetOsis(IEnumerable<Gds.GdsZenbevia> osis)
		{
			Osis = osis.ToArray();
			ZenbeviaStrings = Osis.Select(x => x.Carrier + " " + x.Text).ToList();
		}

		[DbBackendColumn("ClientAddress", Order = 70)]
		[DataMember()]
		public string? ClientAddress { get; set; }

		[DbBackendColumn("ClientCulture", MaxLength = 5, Order = 71)]
		[DataMember()]
		public string? ClientCulture { get; set; }

		[DbBackendColumn("TicketingField", Order = 80)]
		[DataMember()]
		public string? TicketingField { get; set; }

		[DbBackendColumn("Ticketed", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 900)]
		[DataMember()]
		public DateTime? Ticketed { get; set; }

		[DbBackendColumn("FullId", MaxLength = 255, Order = 1000)]
		[DbIndex("_fullid", 1, true)]
		public override string? FullId
		{
			get => base.FullId;
		}

		[DataMember()]
		public string? CreditCardId
		{
			get
			{
				return _creditCardId;
			}
			set
			{
				_creditCardId = value;
				_assignedCreditCard = null;
			}
		}

		[Obsolete()]
		public VCard.CardBase? AssignedCreditCard
		{
			get
			{
				if (string.IsNullOrWhiteSpace(CreditCardId))
					return null;
				if (_assignedCreditCard is null)
				{
					lock (_assignedCreditCardLock)
					{
						if (_assignedCreditCard is null)
						{
							using DataContext context = new();
							_assignedCreditCard = VCard.CardBase.Load(context, CreditCardId);
						}
					}
				}
				return _assignedCreditCard;
			}
		}
		public VCard.CardBase? GetAssignedCreditCard(DataContext context)
		{
			if (string.IsNullOrWhiteSpace(CreditCardId))
				return null;
			if (_assignedCreditCard is null)
			{
				lock (_assignedCreditCardLock)
				{
					if (_assignedCreditCard is null)
					{
						_assignedCreditCard = VCard.CardBase.Load(context, CreditCardId);
					}
				}
			}
			return _assignedCreditCard;
		}

		[DataMember()]
		public string? NdcOrderId
		{
			get
			{
				if (string.IsNullOrWhiteSpace(_NdcOrderId_Mixed))
					return null;
				string[] spl = _NdcOrderId_Mixed.Split('@');
				if (spl.Length < 1 || string.IsNullOrWhiteSpace(spl[0]))
					return null;
				return spl[0];
			}
			set
			{
				if (string.IsNullOrWhiteSpace(value) && string.IsNullOrWhiteSpace(NdcOrderOwner))
					_NdcOrderId_Mixed = null;
				else
					_NdcOrderId_Mixed = value + "@" + NdcOrderOwner;
			}
		}

		[DataMember()]
		public string? NdcOrderOwner
		{
			get
			{
				if (string.IsNullOrWhiteSpace(_NdcOrderId_Mixed))
					return null;
				string[] spl = _NdcOrderId_Mixed.Split('@');
				if (spl.Length < 2 || string.IsNullOrWhiteSpace(spl[1]))
					return null;
				return spl[1];
			}
			set
			{
				if (string.IsNullOrWhiteSpace(NdcOrderId) && string.IsNullOrWhiteSpace(value))
					this._NdcOrderId_Mixed = null;
				else
					_NdcOrderId_Mixed = NdcOrderId + "@" + value;
			}
		}
	}
}
#endif
