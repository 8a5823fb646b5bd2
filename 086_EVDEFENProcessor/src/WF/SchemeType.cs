using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Runtime.Serialization;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Processor.WF;

/// <summary>
/// Тип схемы
/// </summary>
[DataContract]
public abstract class SchemeType : ISimilarity
{
    /// <summary>
    /// Guards the one-time build of the name-to-type registry in CollectSchemeTypes.
    /// </summary>
    private static readonly object SchemeTypesLock = new object();

    /// <summary>
    /// Системное имя типа схемы
    /// </summary>
    [Similar]
    public abstract string Name { get; }

    /// <summary>
    /// Отображаемое имя типа схемы
    /// </summary>
    public abstract string DisplayName { get; }

    /// <summary>
    /// Тип главного элемента для схем данного типа
    /// </summary>
    public abstract Type MainItemType { get; }

    /// <summary>
    /// Возможные типы селекторов заявок для схем данного типа
    /// </summary>
    public abstract Type[] PossibleCandidateSelectorTypes { get; }

    /// <summary>
    /// Тип почтового уведомления
    /// </summary>
    public abstract EmailTypeEnum EmailType { get; }

    /// <summary>
    /// Имена групп переменных, доступных для использования в почтовых шаблонах внутри данного типа схемы.
    /// NULL или пустой массив, если в почтовых шаблонах можно использовать любые переменные.
    /// </summary>
    public abstract string[] EmailTemplatesAllowedVariableGroups { get; }

    /// <summary>
    /// Возможные типы условий в ветвлениях для схем данного типа
    /// </summary>
    public abstract Type[] PossibleConditionTypes { get; }

    /// <summary>
    /// Метод проверяет возможность установки данной отметки в схемном экземпляре
    /// </summary>
    /// <param name="context"></param>
    /// <param name="schemeInstance">оцениваемый схемный экземпляр</param>
    /// <param name="marker">оцениваемая отметка</param>
    /// <param name="reason">обоснование возможности/невозможности установки отметки</param>
    /// <returns></returns>
    public abstract bool IsPossibleSetMarker(DataContext context, SchemeInstance schemeInstance, string marker, out string reason);

    public abstract Task<WorkItem.PossibilityAnswer> IsPossibleSetMarkerAsync(DataContext context, SchemeInstance schemeInstance, string marker, CancellationToken ct);

    protected abstract Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct);

    protected abstract void OnBeforeTraceCheck(DataContext context, TraceCheckData traceCheckData);

    /// <summary>
    /// Класс обрабатывающий данный тип
    /// </summary>
    public abstract string ProcessingClassName { get; }

    /// <summary>
    /// Необходимый для использования данного типа схемы вид лицензии
    /// </summary>
    public abstract LicenseTypeEnum RequiredLicenseType(DataContext context);

    /// <summary>
    /// Возвращает адрес электронной почты клиента
    /// </summary>
    public abstract Task<string> GetClientEmailAddressAsync(DataContext context, WorkItem workItem, bool useSsrForClientEmail, CancellationToken ct);

    /// <summary>
    /// Возвращает адрес электронной почты агента
    /// </summary>
    public abstract Task<string> GetAgentEmailAddressAsync(DataContext context, WorkItem workItem, CancellationToken ct);

    /// <summary>
    /// Возвращает logname агента
    /// </summary>
    public abstract Task<string> GetAgentCommonIdAsync(DataContext context, WorkItem workItem, CancellationToken ct);

    /// <summary>
    /// Возвращает идентификатор языка клиента
    /// </summary>
    public abstract Task<string> GetClientCultureIdAsync(DataContext context, WorkItem workItem, CancellationToken ct);

    public abstract Task<bool> AlternativeFatalStopNotificationAsync(DataContext context, SchemeInstance schemeInstance, string source, HistoryEvent fatalHistoryEvent);

    public abstract bool CheckCandidateLocator(DataContext context, string locator, out string locatorRules);

    public abstract Task InstanceRunFinishAsync(DataContext context, SchemeInstance schemeInstance);

    public abstract bool CanProcessMainItemFrom(SchemeType schemeType);

    /// <summary>
    /// Отображаемое имя схемы, описывающее что данная схема делает
    /// </summary>
    [Similar]
    public virtual string Description => "";

    /// <summary>
    /// The [DataMember] settings below are the ones written to and read from the JSON that Create
    /// deserializes. [Similar] marks them for IsSimilar, GetDifferences and GetChanges.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "SchemeType_CheckForLastProcessedItem")]
    [Similar]
    [DataMember]
    public int? HoursForLastProcessedItemCheck { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = "SchemeType_MaxExecutesForPeriod")]
    [Similar]
    [DataMember]
    public int? MaxExecutesForPeriod { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = "SchemeType_HoursForMaxExecCheck")]
    [Similar]
    [DataMember]
    public int? HoursForMaxExecCheck { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = "SchemeType_ExcludeFromReports")]
    [Similar]
    [DataMember]
    public bool? ExcludeFromReports { get; set; }


    /// <summary>
    /// The field is static, so the first scheme type to ask fills the list for every subclass: this
    /// is passed to GeSteps only on that first build. Subclasses that need their own list must
    /// override the property.
    /// </summary>
    protected static volatile List<Step> _toolboxSteps;
    protected static readonly object _toolboxLockObject = new();
    public virtual List<Step> ToolboxSteps
    {
        get
        {
            // Double-checked lazy build. The list is published only when complete, through the
            // volatile field, so readers outside the lock never see it part-filled.
            var result = _toolboxSteps;
            if (result != null) return result;

            lock (_toolboxLockObject)
            {
                result = _toolboxSteps;
                if (result != null) return result;

                result = new();

                var integratedServices = IntegrationService.GetIntegrated();
                if (integratedServices.Any())
                {
                    foreach (var svc in integratedServices)
                    {
                        result.AddRange(svc.GeSteps(this));
                    }
                }

                _toolboxSteps = result;
            }

            return _toolboxSteps;
        }
    }

    public virtual Task<AsyncMethodResult> OnRequestRunNowAsync(DataContext context, SchemeInstance schemeInstance, CancellationToken ct)
    {
        return Task.FromResult(AsyncMethodResult.Ok);
    }

    public virtual Task<AsyncMethodResult> OnRequestRunLaterAsync(DataContext context, SchemeInstance schemeInstance, DateTime startTime, CancellationToken ct)
    {
        return Task.FromResult(AsyncMethodResult.Ok);
    }

    /// <summary>
    /// Кодирование идентификатора бронирования перед отправкой в ГДС
    /// </summary>
    public virtual string EncodeId(string id, string pcc)
    {
        return id;
    }

    /// <summary>
    /// Извлекает базовый номер бронирования из переданного полного идентификатора в формате ОБН/ОПСП/ПЦК. Базовой считается первая часть в полном.
    /// </summary>
    /// <param name="fullId"></param>
    /// <returns></returns>
    public virtual string GetBaseIdFromFullId(string fullId)
    {
        // Returns null and logs an error when the full id cannot be parsed or yields no base part.
        // Callers must handle null.
        string baseIdOut = default; string errorOut = default;
        baseIdOut = ObjectFabric.ParseFullId(fullId, out Type _, out errorOut);
        if (string.IsNullOrWhiteSpace(baseIdOut) || !string.IsNullOrWhiteSpace(errorOut))
        {
            Serilog.Log.ForContext<SchemeType>().Error("FullId {FullId} not GdsBooking or error occured: {Error}", fullId, errorOut);
            return null;
        }
        else
            return baseIdOut;
    }

    public virtual string[] GetItemsFromPlainText(string text)
    {
        // Empty pieces are dropped, so "A, B;;C" gives A, B, C. A null text throws.
        return text.Split(new[] { ' ', ';', ',', '|' }, StringSplitOptions.RemoveEmptyEntries);
    }

    #region методы управления типами схем
    /// <summary>
    /// Maps the system Name of each concrete scheme type to its CLR type. It is built once and
    /// never rebuilt afterwards, even if it comes out empty.
    /// </summary>
    private static volatile Dictionary<string, Type> _schemeTypes;

    /// <summary>
    /// Создать тип схемы по его типовому имени и сериализованной json-строке, описывающей его
    /// </summary>
    /// <param name="schemeTypeName">Типовое имя типа схемы</param>
    /// <param name="json">Json-строка, описывающая его</param>
    /// <returns>Созданный тип схемы или NULL, если он не найден или непонятен</returns>
    public static SchemeType Create(string schemeTypeName, string json)
    {
        Type schemeType;

        if (string.IsNullOrWhiteSpace(schemeTypeName))
            return null;

        // Only the first call pays for the assembly scan. After that CollectSchemeTypes returns at
        // once, even when the registry is empty.
        if (_schemeTypes == null || _schemeTypes.Count == 0)
            CollectSchemeTypes();

        if (_schemeTypes?.TryGetValue(schemeTypeName, out schemeType) == true)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                //По умолчанию пытаемся вызвать конструктор без параметров
                var constructorInfo = schemeType.GetConstructor(Type.EmptyTypes);
                var defaultSchemeType = constructorInfo?.Invoke(null) as SchemeType;
                return defaultSchemeType;
            }
            else
            {
                return JsonHelper.Deserialize(json, schemeType, JsonHelper.CompactSerializerSettings) as SchemeType;
            }
        }
        else
            return null;
    }

    /// <summary>
    /// Every access builds new default instances, so callers never share or change the registered
    /// ones.
    /// </summary>
    public static List<SchemeType> AllSchemeTypes
    {
        get
        {
            if (_schemeTypes == null || _schemeTypes.Count == 0)
                CollectSchemeTypes();

            return _schemeTypes?.Values.Select(t => 
            {
                var constructorInfo = t.GetConstructor(Type.EmptyTypes);
                var defaultSchemeType = constructorInfo?.Invoke(null) as SchemeType;
                return defaultSchemeType;
            }).Where(x => x != null).ToList() ?? new List<SchemeType>();
        }
    }

    /// <summary>
    /// Собирает словарь, ставящий в соответствие системному имени типа схемы его тип
    /// </summary>
    private static void CollectSchemeTypes()
    {
        lock (SchemeTypesLock)
        {
            // A second caller that waited on the lock finds the registry already built and
            // returns.
            if (_schemeTypes != null) return;

            var typesDictionary = new Dictionary<string, Type>();
            var asms = AppDomain.CurrentDomain.GetAssemblies();

            foreach (var asm in asms)
            {
                // Only EVDEFEN.* assemblies are scanned, and BelbeRix is skipped.
                // Assemblies loaded after the first scan are never seen.
                if (asm.FullName?.StartsWith("EVDEFEN.") == false || asm.FullName?.StartsWith("BelbeRix,") == true)
                    continue;

                try
                {
                    foreach (var type in asm.DefinedTypes)
                    {
                        if (type.IsSubclassOf(typeof(SchemeType)) && !type.IsAbstract)
                        {
                            try
                            {
                                // An instance is made only to read its Name, so constructors of
                                // scheme types must have no side effects. If two types share a
                                // Name, TryAdd keeps the first one met.
                                var constructorInfo = type.GetConstructor(Type.EmptyTypes);
                                var defaultSchemeType = constructorInfo?.Invoke(null) as SchemeType;
                                if (defaultSchemeType != null)
                                    typesDictionary.TryAdd(defaultSchemeType.Name, type);
                            }
                            catch (Exception e)
                            {
                                Serilog.Log.ForContext<SchemeType>().Error(e, "CollectSchemeTypes: Adding SchemeType. {FullName}", type.FullName);
                            }
                        }
                    }
                }
                catch (ReflectionTypeLoadException rfe)
                {
                    if (rfe.LoaderExceptions != null)
                    {
                        foreach (var le in rfe.LoaderExceptions)
                        {
                            Serilog.Log.ForContext<SchemeType>().Warning(le, "CollectSchemeTypes: ReflectionTypeLoadException.LoaderExceptions[]");
                        }
                    }
                    Serilog.Log.ForContext<SchemeType>().Error(rfe, "CollectSchemeTypes for {FullName}", asm.FullName);
                }
                catch (Exception e)
                {
                    Serilog.Log.ForContext<SchemeType>().Error(e, "CollectSchemeTypes for {FullName}", asm.FullName);
                }
            }

            // The dictionary is published only after it is fully built, so lock-free readers see
            // either null or the complete map.
            _schemeTypes = typesDictionary;
        }
    }
    #endregion

    #region Проверка настроек схемы

    /// <summary>
    /// Each check replaces Error. OnCheckAsync records problems into it, and the result says
    /// whether it stayed clear. The instance holds one Error at a time, so concurrent checks on one
    /// instance would overwrite each other.
    /// </summary>
    public async Task<bool> CheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        Error = new CheckError(null, "Scheme properties");
        await OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
        return Error.IsClear;
    }

    public void BeforeTraceCheck(DataContext context, TraceCheckData traceCheckData)
    {
        OnBeforeTraceCheck(context, traceCheckData);
    }

    /// <summary>
    /// Точка входа для фоновой проверки шага
    /// </summary>
    public bool CheckActionStep(DataContext context, ActionStep actionStep)
    {
        // Unlike CheckAsync, this leaves Error null when there are no errors or warnings, so
        // warnings alone also return false.
        Error = new CheckError(null, "Scheme properties");
        OnCheckActionStep(context, actionStep);

        if (!Error.HasErrors && !Error.HasWarnings) Error = null;
        return Error == null;
    }

    protected virtual void OnCheckActionStep(DataContext context, ActionStep actionStep)
    {
    }

    public CheckError Error { get; private set; }
    #endregion

    #region Virtual Methods

    /// <summary>
    /// The default accepts any non-null main item.
    /// </summary>
    public virtual bool CanProcessMainItem(DataContext context, IPersistentObject mainItem)
    {
        return mainItem != null;
    }

    /// <summary>
    /// Сигнализирует о возникновении события, приводящего к аварийному останову всех экземпляров схем этого типа
    /// </summary>
    /// <param name="context"></param>
    /// <param name="schemeInstance"></param>
    /// <param name="source">Точка возникновения события, способствовавшего останову. Необязательно и устанавливается на усмотрение вызывающего объекта. Отображается в сообщении для сотрудника.</param>
    /// <param name="problem">Сообщение об ошибке для включения в сообщение (опционально).</param>
    /// <param name="fatalHistoryEvent">НОвая запись об ошибке (опционально).</param>
    public virtual Task<bool> OnFatalStopNotificationAsync(DataContext context, SchemeInstance schemeInstance, string source, string problem, HistoryEvent fatalHistoryEvent)
    {
        return Task.FromResult(false);
    }

    public virtual EmailTemplate SetEmailTemplateVariables(EmailTemplate template)
    {
        return template;
    }

    public virtual bool CheckLocatorAllowance(DataContext context, string locator, out string locatorRules)
    {
        locatorRules = null;
        return true;
    }

    public virtual Step Upgrade(DataContext context, Step alienStage, out string message)
    {
        message = null;
        return null;
    }

    public virtual string GetDescription(DataContext context)
    {
        return null;
    }

    /// <summary>
    /// The default supports only delays measured from the current UTC time and throws for any other
    /// pauseFrom. For example, Current with 30 minutes gives now plus 30 minutes.
    /// </summary>
    public virtual Task<DateTime> CalculateNextRunAsync(DataContext context, SchemeInstance instance, PauseFromEnum pauseFrom, TimeSpan delay, CancellationToken ct)
    {
        if (pauseFrom == PauseFromEnum.Current)
            return Task.FromResult(DateTime.UtcNow.Add(delay));
        else
            throw new ArgumentException($"Cannot process delay condition {pauseFrom}", nameof(pauseFrom));
    }

    /// <summary>
    /// Подготовка экземпляра схемы к обработке
    /// </summary>
    public virtual Task PrepareToProcessingAsync(DataContext context, SchemeInstance schemeInstance, CancellationToken ct)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Дозагрузка некоторых свойств типа схемы, не входящих в json
    /// </summary>
    public virtual void LoadProperties(DataContext context)
    {
    }

    public virtual Task LoadPropertiesAsync(DataContext context)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Определить, совпадают ли значения сравниваемых свойств у данного и другого объекта
    /// </summary>
    /// <param name="otherItem">альтернативный объект для сравнения</param>
    /// <returns>признак схожести объектов</returns>
    public virtual bool IsSimilar(object otherItem)
    {
        return SimilarAttribute.IsSimilar(this, otherItem);
    }

    /// <summary>
    /// Получить список различий между данным и другим объектом
    /// </summary>
    /// <param name="otherItem">альтернативный объект для сравнения</param>
    /// <returns>массив имён свойств, значения которых не совпали</returns>
    public virtual string[] GetDifferences(object otherItem)
    {
        return SimilarAttribute.GetDifferences(this, otherItem);
    }

    /// <summary>
    /// Получить изменения данного объекта относительно прежнего
    /// </summary>
    /// <param name="oldItem">объект для сравнения</param>
    /// <returns>объект с различиями</returns>
    public ChangeBase GetChanges(object oldItem)
    {
        return SimilarAttribute.GetChanges(this, oldItem);
    }
    #endregion
}
