/*
 * Describes the back-office scenario type: which toolbox steps, condition types and candidate
 * selectors a scenario of this type may use, and how client and agent details are drawn from a
 * work item's main item. The toolbox and condition lists are rebuilt on every read and extended
 * only when BackofficeAppConnector.Default is set. Setting markers is refused in both the sync and
 * async checks. Client addresses come from the client record, but a GdsBooking main item replaces
 * them with a tiered pick from the booking's own e-mails. Every address is normalized before being
 * joined.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.Processor.Conditions;
using EmailTemplate = BrivoLio.TextTemplates.EmailTemplate;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>Класс, описывающий тип сценариев Back-office</summary>
    [DataContract]
    public class BackofficeSchemeType : SchemeType
    {
        #region Internal
        /// <summary>
        /// PossibleCandidateSelectorTypes returns this same static array instance rather than a
        /// copy, so every caller shares one array.
        /// </summary>
        private static readonly Type[] BackofficePpossibleCandidateSelectorTypes =
        {
            typeof(DBCandidateSelector),
            typeof(IssuedTicketsCandidateSelector),
            typeof(DummySelector), 
            typeof(RESTCandidateSelector)
        };

        /// <summary>
        /// Класс очереди обработки для этого типа сценариев
        /// </summary>
        public const string ProcessingQueueClassName = "Backoffice";

        #endregion

        #region Consts
        /// <summary>
        /// The five base condition types. PossibleConditionTypes copies them into a new list before
        /// extending it, so this array itself stays unchanged.
        /// </summary>
        private static readonly Type[] BackofficePossibleConditionTypes =
        {
            typeof(FactTimeCondition),
            typeof(EVDEFEN.Travel.Processor.Conditions.HasEntityTagsCondition),
            typeof(EVDEFEN.Processor.Conditions.HasEventNumberCondition),
            typeof(EVDEFEN.Processor.Conditions.ProcessedByAnotherCondition),
            typeof(EVDEFEN.Processor.Conditions.CheckCustomVariableCondition)
        };
        #endregion

        /// <summary>Имя типа сценариев</summary>
        [DataMember]
        public override string Name => GetType().Name;

        /// <summary>Имя типа сценариев для монитора</summary>
        [DataMember]
        public override string DisplayName => "Mid-office processing";

        /// <summary>Описание типа сценариев</summary>
        [DataMember]
        public override string Description => "Automation of mid-office processes";

        /// <summary>Получение списка шагов для "панели инструментов" в трассе сценария</summary>
        [JsonIgnore]
        public override List<Step> ToolboxSteps
        {
            get
            {
                // Each read builds a new list of new step instances, nine built-in steps in this
                // order, so callers never share step objects between reads.
                var toolBoxSteps = new List<Step>
                                   {
                                       new BackofficeStartStep(),
                                       new BackofficeConditionsStep(),
                                       new SendEmailActionStep(),
                                       new HttpServerNotificationActionStep(),
                                       new RepeatStep(),
                                       new PauseStep(),
                                       new GdsFinishStep(),
                                       new SetTagsStep(),
                                       new ClearTagsStep(),
                                   };
                
                // Connector-supplied steps are appended after the built-ins, and only when a
                // default connector exists.
                var connector = BackofficeAppConnector.Default;
                if (connector != null)
                    toolBoxSteps.AddRange(connector.GetWfStepsForBackoffice(this));
                
                return toolBoxSteps;
            }
        }

        /// <summary>Информация о типе обрабатываемого объекта <see cref="WorkItem"/></summary>
        [DataMember]
        public override Type MainItemType => BackendBase.GetRealType(typeof(BackofficeBooking));

        /// <summary>
        /// Получение перечня стандартных типов формирования перечня кандидатов для сценария
        /// </summary>
        public override Type[] PossibleCandidateSelectorTypes => BackofficePpossibleCandidateSelectorTypes;

        /// <summary>
        /// Список разрешенных групп для сообщений e-mail
        /// </summary>
        public override string[] EmailTemplatesAllowedVariableGroups => TemplateVariableGroups.BackofficeSchemeEmail;

        /// <summary>
        /// Получение перечня стандартных типов условий для сценария
        /// </summary>
        public override Type[] PossibleConditionTypes
        {
            get
            {
                // Copying into a list keeps the static base array from growing across repeated
                // reads.
                var types = BackofficePossibleConditionTypes.ToList();
                var connector = BackofficeAppConnector.Default;
                // The two booking conditions are added only together with the connector's own
                // conditions. Without a connector the result is exactly the five base types.
                if (connector != null)
                {
                    types.AddRange(connector.GetConditionsForBackoffice(this));
                    types.Add(typeof(BookingIsPaidCondition));
                    types.Add(typeof(BookingContainsProductCondition));
                }

                return types.ToArray();
            }
        }

        /// <summary>
        /// Тип отправляемых e-mail по сценарию
        /// </summary>
        public override EmailTypeEnum EmailType => EmailTypeEnum.Backoffice;
        
        /// <summary>
        /// Проверка возможности установки маркера
        /// </summary>
        /// <param name="context">Контекст</param>
        /// <param name="schemeInstance">Экземпляр сценария</param>
        /// <param name="marker">Маркер</param>
        /// <param name="reason">Причина, по которой установить маркер невозможно</param>
        /// <returns>Да, можно если true</returns>
        public override bool IsPossibleSetMarker(DataContext context, SchemeInstance schemeInstance, string marker, out string reason)
        {
            // The reason is filled in even though the answer is always false, so callers always
            // get text to show.
            reason = "Markers are not supported";

            return false;
        }

        /// <inheritdoc />
        public override Task<EVDEFEN.Processor.WorkItem.PossibilityAnswer> IsPossibleSetMarkerAsync(DataContext context, SchemeInstance schemeInstance, string marker, CancellationToken ct)
        {
            // The async variant also always answers Impossible with the same message.
            return Task.FromResult(EVDEFEN.Processor.WorkItem.PossibilityAnswer.Impossible("Markers are not supported", true));
        }

        /// <summary>Получение класса очереди обработки для типа сценариев</summary>
        public override string ProcessingClassName => ProcessingQueueClassName;

        /// <summary>Получение требуемой лицензии для работы сценария</summary>
        public override LicenseTypeEnum RequiredLicenseType(DataContext context) => LicenseTypeEnum.Full;

        /// <inheritdoc />
        public override async Task<string> GetClientEmailAddressAsync(DataContext context, WorkItem workItem, bool useSsrForClientEmail, CancellationToken ct)
        {
            // The caller's useSsrForClientEmail flag is passed through to the client lookup.
            var client = await Client.GetClientForWorkItemAsync(context, workItem, ct, useSsrForClientEmail).ConfigureAwait(false);
            // A missing client or e-mail yields an empty array, not null, so the normalizing loop
            // below can run.
            string[] emails = client?.Email?.SplitToArray() ?? Array.Empty<string>();

            // For a GdsBooking the client addresses are discarded and replaced by the booking's
            // own. The search tries actual PNR-sourced e-mails first, then actual SSR-sourced
            // ones, then any actual one, and finally the newest by FoundDate.
            if (workItem.GetMainItem(context) is GdsBooking book)
            {
                emails = book.Emails?.Where(x => x.IsActual && x.Source.HasFlag(EmailInfoSourceEnum.GdsPnr)).Select(x => x.Email).ToArray();
                
                // The expression !emails?.Any() ?? true is true when emails is null or empty, so
                // the next tier runs only if the previous tier found nothing.
                if (!emails?.Any() ?? true)
                    emails = book.Emails?.Where(x => x.IsActual && x.Source.HasFlag(EmailInfoSourceEnum.GdsSsr)).Select(x => x.Email).ToArray();
                
                if (!emails?.Any() ?? true)
                    emails = book.Emails?.Where(x => x.IsActual).Select(x => x.Email).ToArray();

                if (!emails?.Any() ?? true)
                {
                    // The last resort ignores IsActual and takes the most recently found entry,
                    // and only if its address is not blank.
                    string? email = book.Emails?.OrderByDescending(x => x.FoundDate).FirstOrDefault()?.Email;
                    if (!string.IsNullOrWhiteSpace(email))
                        emails = new[] { email };
                }

                // This makes sure emails is non-null before the loop, since every tier can leave
                // it null when book.Emails is null.
                if (emails == null)
                    emails = Array.Empty<string>();
            }

            for (int i = 0; i < emails.Length; i++)
                emails[i] = emails[i].Trim().ToLowerInvariant();

            // No addresses gives null rather than an empty string. For example, ["a@x", "b@y",
            // "a@x"] gives "a@x;b@y".
            return emails.Length == 0 ? null : String.Join(";", emails.Distinct());
        }

        /// <inheritdoc />
        public override async Task<string> GetAgentEmailAddressAsync(DataContext context, WorkItem workItem, CancellationToken ct)
        {
            // The agent address is only found for a GdsBooking main item, through its agency.
            // Other item types, or a missing agency, give null.
            if (await workItem.GetMainItemAsync(context, ct).ConfigureAwait(false) is GdsBooking book)
            {
                var agent = await TgAgency.GetAgencyForBookingAsync(context, book, ct).ConfigureAwait(false);
                return agent?.Email;
            }

            return null;
        }

        /// <inheritdoc />
        public override async Task<string> GetAgentCommonIdAsync(DataContext context, WorkItem workItem, CancellationToken ct)
        {
            if (await workItem.GetMainItemAsync(context, ct).ConfigureAwait(false) is GdsBooking book)
            {
                // The id joins the home PCC and the booking author with a slash. For example,
                // HomePCC "ABC1" and BookAuthor "XY" give "ABC1/XY".
                return book.HomePCC + "/" + book.BookAuthor;
            }
        
            return null;
        }

        /// <inheritdoc />
        public override async Task<string> GetClientCultureIdAsync(DataContext context, WorkItem workItem, CancellationToken ct)
        {
            // Unlike the e-mail lookup, the client is always resolved here with the SSR option set
            // to true.
            Client client = await Client.GetClientForWorkItemAsync(context, workItem, ct, true).ConfigureAwait(false);
            return client?.CultureId;
        }

        /// <inheritdoc />
        public override Task<bool> AlternativeFatalStopNotificationAsync(DataContext context, SchemeInstance schemeInstance, string source, EVDEFEN.Processor.History.HistoryEvent fatalHistoryEvent)
        {
            // Returns false, so no alternative notification is reported as handled.
            return Task.FromResult(false);
        }
        
        /// <inheritdoc />
        public override EmailTemplate SetEmailTemplateVariables(EmailTemplate template)
        {
            // A null template is replaced by a new one. Otherwise the existing instance has its
            // allowed groups overwritten and is returned.
            if (template == null)
            {
                template = new EmailTemplate(TemplateVariableGroups.BackofficeSchemeEmail);
            }
            else
            {
                template.AllowedVariableGroups = TemplateVariableGroups.BackofficeSchemeEmail;
            }
            
            return template;
        }
        
        /// <inheritdoc />
        public override bool CheckCandidateLocator(DataContext context, string locator, out string locatorRules)
        {
            // The rules text is assigned before any check, so it is available even when the method
            // returns false.
            locatorRules = "Reservation locator might be GDS PNR or back-office locator.";
            if ( string.IsNullOrWhiteSpace(locator) ) return false;
            // Accepted locators are exactly six word characters or any run of digits. "ABC123" and
            // "1234567" pass, while "ABC12" and "AB-123" fail.
            return Regex.IsMatch(locator, @"^(\w{6}|\d+)$");
        }
        
        /// <inheritdoc />
        public override Task InstanceRunFinishAsync(DataContext context, SchemeInstance schemeInstance)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Two scheme types are compatible when their main item types are equal. A null schemeType
        /// compares MainItemType against null.
        /// </summary>
        public override bool CanProcessMainItemFrom(SchemeType schemeType)
            => MainItemType == schemeType?.MainItemType;

        /// <inheritdoc/>
        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            //выставляем флаг готовности к работе плана по сценариям
            checkData.SetFlag(SchemeCheckFlagEnum.CheckPlan, true);

            // The only check step sets the CheckPlan flag; nothing else is validated here.
            return Task.CompletedTask;
        }

        /// <inheritdoc/>
        protected override void OnBeforeTraceCheck(DataContext context, TraceCheckData traceCheckData)
        {
            
        }
    }
}
