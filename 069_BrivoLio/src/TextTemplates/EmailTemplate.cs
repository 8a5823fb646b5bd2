/*
 * Holds an e-mail template: recipient flags and addresses, priority, sender name and address
 * templates, a time zone for date variables, and the EmailTemplatePart sections kept in the base
 * class's Templates collection. OnCheck validates the addresses and then hands on to the base
 * check. It treats any value containing '{' or '[' as a variable placeholder, not a literal
 * address. CheckEmailFromForDomains compares a sender's host with the allowed domains, and the
 * static helpers forward to the generic base methods typed to EmailTemplate.
 */
using System.Net.Mail;
using MimeKit;

namespace BrivoLio.TextTemplates
{
	[DbBackendTable("EmailTemplate")]
	[DataContract]
	public class EmailTemplate : TemplateBase<EmailTemplatePart>
	{
		/// <summary>
		/// Host of Settings.EmailSettings.SendEmailFrom, filled on the first call to
		/// CheckEmailFromForDomains and reused afterwards, so a later settings change is not picked
		/// up.
		/// </summary>
		private static string _defaultFrom;

		/// <summary>
		/// this(false) runs first and fills the sender templates from settings; this body then
		/// replaces them with empty templates and clears the time zone, so a template built this
		/// way has no default sender.
		/// </summary>
		public EmailTemplate() : this(false)
		{
		    SendFromName = new PlainTextTemplate();
		    SendFromEmail = new PlainTextTemplate();
		    TimeZoneForDateTimeVariables = null;
		}

		/// <summary>
		/// Edit-mode construction pre-fills the sender name and address from the e-mail settings
		/// and starts with agent delivery off.
		/// </summary>
		public EmailTemplate(bool editMode) : base(editMode)
		{
			SendToAgentAddress = false;

			if (SendFromName == null)
				SendFromName = new PlainTextTemplate();
			if (SendFromEmail == null)
				SendFromEmail = new PlainTextTemplate();

			SendFromName.TemplateString = Settings.EmailSettings.SendEmailNameFrom;
			SendFromEmail.TemplateString = Settings.EmailSettings.SendEmailFrom;
		}

		public EmailTemplate(string[] allowedVariableGroups) : this(true)
		{
		    AllowedVariableGroups = allowedVariableGroups;
		}

		[Similar]
		[Display(ResourceType = typeof(GlobalStrings), Name = "EmailTemplate_SendToClientAddress")]
        [Description("Send to client - to the address(-es) extracted from contact details stored in the PNR (email field only or using SSR CTCE as fallback if email field is missing).")]
		[DbBackendColumn("SendToClient", Order = 10)]
		[DataMember]
		public bool SendToClientAddress { get; set; }

		[Similar]
		[Display(Name = "Send to Agent")]
        [Description("Send to agent - to the address determined based on the \"Agents\" setting of the OID to which the processed PNR belongs (fallback address should be specified in case the agent's address cannot be determined).")]
        [DbBackendColumn("SendToAgent", Order = 11, Default = false)]
		[DataMember]
		public bool SendToAgentAddress { get; set; }

		[Similar]
		[DbBackendColumn("AddressTo", Order = 12, MaxLength = 250)]
		[DataMember]
		[DataType(DataType.EmailAddress)]
		public string To { get; set; }

		[Similar]
		[DbBackendColumn("AddressCC", Order = 13, MaxLength = 250)]
		[DataMember]
		[DataType(DataType.EmailAddress)]
		public string CC { get; set; }

		[Similar]
		[DbBackendColumn("AddressBCC", Order = 14, MaxLength = 250)]
		[DataMember]
		[DataType(DataType.EmailAddress)]
		public string BCC { get; set; }

		[Similar]
		[Display(ResourceType = typeof(GlobalStrings), Name = "EmailTemplate_Priority")]
		[UIHint("MailPriority")]
		[DbBackendColumn("Priority", Order = 15, ConvertTo = typeof(string), MaxLength = 10)]
		[DataMember]
		public MessageImportance Priority { get; set; }

		[Similar]
		[DbBackendColumn("SendFrom", Order = 16, MaxLength = 250, ConvertTo = typeof(string))]
		[Display(ResourceType = typeof(GlobalStrings), Name = "EmailTemplate_SendFromName")]
		[DataMember]
		public PlainTextTemplate SendFromName { get; set; }

		[Similar]
		[DbBackendColumn("SendFromAddress", Order = 17, MaxLength = 250, ConvertTo = typeof(string))]
		[Display(ResourceType = typeof(GlobalStrings), Name = "EmailTemplate_SendFromEmail")]
		[DataMember]
		[DataType(DataType.EmailAddress)]
		public PlainTextTemplate SendFromEmail { get; set; }

		[Similar]
        [DbBackendColumn("TimeZoneId", Order = 18, ConvertTo = typeof(string), MaxLength = 50)]
        [DataMember]
        [Description("This option allows to choose in what time zone the time and date will appear for the following variables: LocalDateShort, LocalDateLong, LocalDateTimeShort, LocalDateTimeLong, LocalDateTimeIso, BookCreatedDate, BookCreatedTime, BookCreatedDateTime, TtlDateTime.")]
        public string TimeZoneForDateTimeVariables { get; set; }

		[Similar]
        [DbBackendColumn("UseSsrForClientEmail", Order = 19, Default = true)]
        [DataMember]
        public bool UseSsrForClientEmail { get; set; }

		/// <summary>
		/// Address problems become errors, while a sender outside the allowed domains is only a
		/// warning; the base check runs last.
		/// </summary>
		protected override void OnCheck(DataContext context)
		{
			// To is required only when neither client nor agent delivery is on. A value holding
			// '{' or '[' skips the address check, so "[ClientEmail]" passes and "abc" fails; CC
			// and BCC below follow the same rule but may be blank.
			if (!SendToClientAddress && !SendToAgentAddress && (string.IsNullOrWhiteSpace(To) || To.All(x => x != '{' && x != '[') && !EmailChecker.CheckEmail(To)))
				this.Error.AddError("Wrong address TO");
			if (!string.IsNullOrWhiteSpace(CC) && CC.All(x => x != '{' && x != '[') && !EmailChecker.CheckEmail(CC))
				this.Error.AddError("Wrong address CC");
			if (!string.IsNullOrWhiteSpace(BCC) && BCC.All(x => x != '{' && x != '[') && !EmailChecker.CheckEmail(BCC))
				this.Error.AddError("Wrong address BCC");

			// A sender that fails the address check is still accepted when the whole value is
			// wrapped in square brackets, e.g. "[AgentEmail]".
			if (!string.IsNullOrWhiteSpace(SendFromEmail?.TemplateString) &&
                !EmailChecker.CheckEmail(SendFromEmail.TemplateString) &&
                (!SendFromEmail.TemplateString.StartsWith("[") || !SendFromEmail.TemplateString.EndsWith("]")))
				this.Error.AddError("Wrong \"Send from e-mail address\"");

			// Runs only when at least one of the three domain lists in settings is non-empty, and
			// inside only for values containing '@'.
			if (!string.IsNullOrWhiteSpace(SendFromEmail?.TemplateString) &&
			    (Settings.EmailSettings.FromDomains.Length != 0 || Settings.EmailSettings.FromDomainsServer1.Length != 0 ||
			     Settings.EmailSettings.FromDomainsServer2.Length != 0))
			{
				// MailAddress throws FormatException for a malformed address, which sends control
				// to the catch.
				try
				{
					if (SendFromEmail.TemplateString.Contains("@") && !CheckEmailFromForDomains(SendFromEmail.TemplateString, out var emailDomainsString))
					{
						this.Error.AddWarning($"From field domain have to be in {emailDomainsString}");
					}
				}
				catch (FormatException)
				{
					// A malformed address is reported as an address error; skip it if already reported above.
					if (EmailChecker.CheckEmail(SendFromEmail.TemplateString))
						this.Error.AddError("Wrong \"Send from e-mail address\"");
				}
			}

			base.OnCheck(context);
		}

		public EmailTemplate Clone()
		{
			return this.Clone<EmailTemplate>();
		}

		/// <summary>
		/// Get uses new to hide the base Get with a version typed to EmailTemplate.
		/// </summary>
		public static string ToJson(EmailTemplate template) { return ToJson<EmailTemplate>(template); }
		public static EmailTemplate FromJson(string json) { return FromJson<EmailTemplate>(json); }
		public new static EmailTemplate Get(DataContext context, Guid guidId, bool editMode) { return Get<EmailTemplate>(context, guidId, editMode); }
		public static List<EmailTemplate> GetAllTemplates(DataContext context) { return GetAllTemplates<EmailTemplate>(context); }
		public static List<EmailTemplate> GetTemplates(DataContext context, string[] allowedVariableGroups) { return GetTemplates<EmailTemplate>(context, allowedVariableGroups); }

		/// <summary>
		/// The allowed list is the default sender's host plus the distinct AllowedDomains of every
		/// SMTP server, with blanks dropped, and it is compared with the address's host by exact
		/// string equality. If d1 is the only allowed domain, a host of d2 returns false with
		/// emailDomainsString set to "\"d1\"" (several are joined with ", "), and a host of d1
		/// returns true with it left null.
		/// </summary>
		public static bool CheckEmailFromForDomains(string addressFiled, out string emailDomainsString)
		{
			// Get the default domain from the eMail address in settings.
			if (_defaultFrom == null)
			{
				_defaultFrom = new MailAddress(Settings.EmailSettings.SendEmailFrom).Host;
			}
			
			var domains = new List<string>() { _defaultFrom };

			emailDomainsString = null;

			// Servers with no AllowedDomains contribute nothing instead of failing.
			var domainsServer = Settings.EmailSettings.SmtpServers.SelectMany(x => x.AllowedDomains ?? Array.Empty<string>()).Distinct().ToArray();

			domains.AddRange(domainsServer);

			domains = domains.Where(x => !string.IsNullOrWhiteSpace(x)).ToList();

			// Get the domain from the given address.
			var domain = new MailAddress(addressFiled).Host;

			// A blank host is treated as allowed.
			if (!string.IsNullOrWhiteSpace(domain) && domains.All(x => x != domain))
			{
				emailDomainsString = string.Join(", ", domains.Select(x => $"\"{x}\""));
				return false;
			}

			return true;
		}
		
		/// <summary>
		/// Zwraca wszystkie zmienne ze wszystkich sekcji
		/// </summary>
		public IEnumerable<IVariable> GetAllVariables(DataContext context)
		{
			// Only the Subject and Body of each part are scanned; the PDF name and body are not,
			// and duplicates across parts are kept.
			var vars = new List<IVariable>();

			foreach (var t in Templates.Values)
			{
				if (t.Body != null)
					vars.AddRange(t.Body.GetAllVariables(context));
				if (t.Subject != null)
					vars.AddRange(t.Subject.GetAllVariables(context));
			}

			return vars;
		}
	}
}
