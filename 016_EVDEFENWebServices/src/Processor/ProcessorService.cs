/*
 * Builds instances of processor models from type names and groups conditions for display. Grouping
 * uses either a fixed three-way split for ticket conditions, or the ConditionGroupAttribute
 * together with the user's roles. History event titles are found by building each history item
 * with dummy data and reading its title. The list is then cleaned up and cached once per process,
 * behind a lock.
 */
using CsQuery.ExtensionMethods.Internal;
using Serilog;
using BelbeRix;
using System.Reflection;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Web.Services.Processor.Data;
using EVDEFEN.Web.Services.User;
using ConditionGroup = EVDEFEN.Web.Services.Processor.Data.ConditionGroup;

namespace EVDEFEN.Web.Services.Processor;

public static class ProcessorService
{
    #region Constants and Fields

    // caches
    private static readonly object _historyEventsLock = new();
    /// <summary>
    /// Stays null until the first GetHistoryEvents call fills it. After that it is never rebuilt.
    /// </summary>
    private static IList<HistoryEventDto> _historyEvents;

    #endregion

    #region Extension methods

    /// <summary>
    /// Gets condition groups for management purpose.
    /// </summary>
    /// <param name="conditionTypes">The condition types.</param>
    /// <returns></returns>
    public static ConditionGroup[] GetConditionGroups(Type[] conditionTypes)
    {
        // Each type is created through CreateModel(Type), so a SendEmailAction gets its email
        // template before it is grouped.
        var conditions = new List<ICondition>();

        foreach (var conditionType in conditionTypes)
        {
            conditions.Add(CreateModel(conditionType) as ICondition);
        }

        // Grouping here uses the roles of the user in the current context.
        return GetConditionGroups(conditions.ToArray(), UserContext.Current);
    }

    #endregion

    #region Methods

    /// <summary>
    /// Creates the model.
    /// </summary>
    /// <param name="type">The type.</param>
    /// <returns></returns>
    /// <exception cref="System.ArgumentNullException">type</exception>
    /// <exception cref="System.Exception">
    /// Unable to get type \" + type + \".
    /// or
    /// Unable to instantiate object \"{modelType}\".
    /// </exception>
    public static object CreateModel(string type)
    {
        // An empty type name is rejected before any lookup is tried.
        if (type.IsEmpty())
            throw new ArgumentNullException(nameof(type));

        // Type.GetType returns null for a name it cannot resolve, and that case is turned into the
        // exception below.
        var modelType = Type.GetType(type);

        if (modelType == null)
            throw new Exception("Unable to get type \"" + type + "\".");

        return CreateModel(modelType);
    }

    /// <summary>
    /// Creates the model of a type name that a client sends, only of one of the given families (a
    /// base class or interface); any other name is refused as unknown.
    /// </summary>
    public static object CreateModel(string type, params Type[] families)
    {
        // An unresolved name gives null, and IsAssignableFrom(null) is false, so it fails with the
        // same "Unable to get type" message. An empty families list refuses every name.
        var modelType = Type.GetType(type);
        if (!families.Any(f => f.IsAssignableFrom(modelType)))
            throw new Exception("Unable to get type \"" + type + "\".");

        return CreateModel(modelType);
    }

    /// <summary>
    ///     Creates the model.
    /// </summary>
    /// <param name="modelType">Type of the model.</param>
    /// <returns></returns>
    /// <exception cref="System.Exception">Unable to instantiate object "{modelType}".</exception>
    public static object CreateModel(Type modelType)
    {
        if (modelType == null)
            throw new ArgumentNullException(nameof(modelType));

        // Activator.CreateInstance needs a public parameterless constructor and throws if there is
        // none.
        var model = Activator.CreateInstance(modelType);

        if (model == null)
            throw new Exception($"Unable to instantiate object \"{modelType}\".");

        PreprocessModel(model);

        return model;
    }

    /// <summary>
    ///     Preprocesses the model.
    /// </summary>
    /// <param name="model">The model.</param>
    /// <exception cref="System.ArgumentNullException">model</exception>
    private static void PreprocessModel(object model)
    {
        // The check is on the exact type, so a subclass of SendEmailAction is left without a
        // template.
        if (model.GetType() == typeof(SendEmailAction))
            ((SendEmailAction)model).EmailTemplate =
                new BrivoLio.TextTemplates.EmailTemplate(TemplateVariableGroups.GdsSchemeEmail);
    }

    /// <summary>
    /// Gets condition groups for ticket conditions.
    /// </summary>
    /// <param name="ticketConditions">The ticket conditions.</param>
    /// <returns></returns>
    public static ConditionGroup[] GetTicketConditionGroups(ICondition[] ticketConditions)
    {
        // The indices 0, 1 and 2 are used below to place each condition. After empty groups are
        // removed, the returned array may be shorter and its indices may shift.
        var groups = new[]
        {
            new ConditionGroup(0, "Ticket"),
            new ConditionGroup(1, "PNR (if available)"),
            new ConditionGroup(2, "Schedule changes")
        };

        foreach (var condition in ticketConditions)
        {
            // For example, a SplitPnrTicketCondition goes to "PNR (if available)", and any
            // condition not named in these tests goes to "Ticket".
            if (condition is ScheduleChangeTicketCondition ||
                condition is HasCancelledWithoutAlternativeTicketCondition ||
                condition is HasRouteChangesTicketCondition)
            {
                groups[2].Conditions.Add(condition);
            }
            else if (condition is SplitPnrTicketCondition)
            {
                groups[1].Conditions.Add(condition);
            }
            else
            {
                groups[0].Conditions.Add(condition);
            }
        }

        // remove empty groups
        groups = groups.Where(n => n.Conditions.Any()).ToArray();

        // sorting
        foreach (var group in groups)
            group.Conditions = group.Conditions.OrderBy(n => n.NameOfBlock).ToList();

        // Conditions within each group are ordered by NameOfBlock, and the groups keep their fixed
        // order.
        return groups;
    }

    /// <summary>
    /// Gets the condition groups.
    /// </summary>
    /// <param name="conditions">The conditions.</param>
    /// <param name="user">The user.</param>
    /// <returns></returns>
    public static ConditionGroup[] GetConditionGroups(ICondition[] conditions, CustomUser user)
    {
        var retValue = new Dictionary<string, ConditionGroup>();

        // Conditions whose type has no group attribute collect here. Its int.MaxValue order sorts
        // it after every attributed group.
        var emptyGroup = new ConditionGroup(int.MaxValue, GlobalStrings.Conditions_GroupTitle_Empty);

        foreach (var condition in conditions)
        {
            // The attribute is read from the condition's runtime type. A condition whose type has
            // the attribute but whose roles the user lacks is skipped entirely.
            var conditionGroupAttrib =
                (ConditionGroupAttribute)Attribute.GetCustomAttribute(condition.GetType(),
                    typeof(ConditionGroupAttribute));

            // not set group
            ConditionGroup group;
            if (conditionGroupAttrib == null)
                group = emptyGroup;
            else
            {
                // check roles
                if (!user.IsInRoles(conditionGroupAttrib.Roles))
                    continue;

                // Groups are keyed by the attribute's Group value. The first condition seen for a
                // key fixes that group's order and title, and later conditions only add to it.
                if (!retValue.TryGetValue(conditionGroupAttrib.Group, out group))
                {
                    group = new ConditionGroup(conditionGroupAttrib.Order, conditionGroupAttrib.GroupTitle);
                    retValue.Add(conditionGroupAttrib.Group, group);
                }
            }

            group.Conditions.Add(condition);
        }

        // The unattributed group is added under the empty-string key only when it holds at least
        // one condition.
        if (emptyGroup.Conditions.Any())
            retValue.Add(string.Empty, emptyGroup);

        // OrderBy is stable, so groups with equal Order keep the order in which they were first
        // met.
        var groups = retValue.Values.OrderBy(n => n.Order).ToArray();

        // sorting
        foreach (var group in groups)
            group.Conditions = group.Conditions.OrderBy(n => n.NameOfBlock).ToList();

        return groups;
    }

    /// <summary>
    /// Gets the history events.
    /// </summary>
    /// <returns></returns>
    public static IList<HistoryEventDto> GetHistoryEvents(DataContext context)
    {
        // Double-checked locking: the unlocked test skips the lock once the cache is filled, and
        // the ?? inside the lock stops a second thread from building the list again.
        if (_historyEvents == null)
        {
            lock (_historyEventsLock)
            {
                // The list is built with the context of the first caller. Later calls return it
                // whatever context they pass.
                _historyEvents = _historyEvents ?? OnGetHistoryEvents(context);
            }
        }

        return _historyEvents;
    }

    private static IList<HistoryEventDto> OnGetHistoryEvents(DataContext context)
    {
        var items = new List<HistoryEventDto>();

        // The result is cast to HistoryItemBase items found under the three name prefixes. Each
        // item then supplies its own number, class and title.
        var history =
            ReflectionFinder.CollectAllSubclassTypes(new[] { "EVDEFEN.", "VCard", "IPC." }, typeof(HistoryItemBase), null)
                .Cast<HistoryItemBase>();

        foreach (var item in history)
        {
            var number = item.Number;
            var eventClass = item.EventClass;
            var type = item.GetType().Name;

            // An item whose dummy data or title throws is only logged at debug level and left out
            // of the list.
            try
            {
                // trick - try to get show title for each event ...
                // ... may fail and not show them in list
                var historyEventPreview = new HistoryEvent(false)
                {
                    Data = GetDataForHistoryEvent(item)
                };

                var title = CleanHistoryEventTitle(item.ShowTitle(context, historyEventPreview));

                items.Add(new HistoryEventDto { Number = number, Title = title, Class = eventClass, Type = type });
            }
            catch (Exception)
            {
                Log.ForContext(typeof(ProcessorService))
                    .Debug($"Unable to get title for \"{type}\" history event.");
            }
        }

        // The final list is ordered by event Number.
        var retValue = items.OrderBy(n => n.Number).ToList();

        return retValue;
    }

    /// <summary>
    /// Returns an object with default-filled properties, or null if the item has no member named
    /// Data.
    /// </summary>
    private static object GetDataForHistoryEvent(HistoryItemBase item)
    {
        // hack
        var dataType = item.GetType().GetTypeInfo().DeclaredMembers
            .FirstOrDefault(x => x?.Name == nameof(HistoryEvent.Data) && (x.DeclaringType?.IsClass ?? false));

        // With null data, the preview event is built with no Data.
        if (dataType == null)
            return null;

        // The member found is used as a Type and instantiated through its parameterless
        // constructor.
        var data = Activator.CreateInstance(dataType as Type);

        // Only properties declared on that Data type itself are filled, not inherited ones.
        var properties = (dataType as Type).GetTypeInfo().DeclaredProperties
            .Where(x => x.DeclaringType?.IsClass ?? false);

        foreach (var property in properties)
        {
            var propertyValue = property.GetValue(data);

            // Only null properties are filled, so values the constructor already set are kept.
            if (propertyValue == null)
            {
                // parameterless constructor
                var constructor = property.PropertyType.GetConstructor(Type.EmptyTypes);

                // When the type has a constructor taking one bool, that constructor runs next with
                // false and its result replaces the value set here.
                if (constructor != null)
                    property.SetValue(data, constructor.Invoke(null));

                // constructor with only one boolean argument
                var constructors = property.PropertyType.GetConstructors();
                constructor = constructors.FirstOrDefault(x =>
                    x.GetParameters().Length == 1 && x.GetParameters()[0].ParameterType == typeof(bool));

                if (constructor != null)
                    property.SetValue(data, constructor.Invoke(new object[] { false }));
            }
        }

        return data;
    }

    /// <summary>
    /// DateTime.MinValue in the same pattern; sentences containing it are dropped from
    /// multi-sentence titles.
    /// </summary>
    private static readonly string MIN_DATE_TIME_VALUE = "{0:yyyy-MM-dd HH:mm:ss}".FormatWith(DateTime.MinValue);

    private static string CleanHistoryEventTitle(string value)
    {
        if (value.IsEmpty())
            return value;

        // This chain trims the text, removes a leading colon and empty or comma-only parentheses,
        // and turns paired single quotes into paired double quotes. It also makes sure the text
        // ends with a period before it is split into sentences.
        value = value
            .Trim()
            .ReplaceWith(@"\s+\.", ".")
            .ReplaceWith(@"''", @"""""")
            .ReplaceWith(@"^\""\""[^\s]", @""""" ")
            .ReplaceWith(@"^\s*:\s*", string.Empty)
            .ReplaceWith(@"\([\s\,]*\)", string.Empty)
            .NormalizeSpaces()
            .EnsureEndsWith(".");

        // Splitting on '.' gives a trailing empty piece, which the filter removes together with
        // blank pieces.
        var sentences = value.Split('.')
            .Where(n => n.Trim().IsNotEmpty())
            .Select(n => n.Trim())
            .ToArray();

        // For example, "moved. to queue:." gives the sentences "moved" and "to queue:". These
        // become "Moved" and "To queue", are joined as ". Moved. To queue", and after the leading
        // ". " is stripped and a period added, the result is "Moved. To queue."
        var retValue = sentences
            .Where(n => sentences.Length == 1 || !n.Contains(MIN_DATE_TIME_VALUE))
            .Select(n => (char.ToUpper(n[0]) + n[1..]).EnsureNotEndsWith(":"))
            .Aggregate(string.Empty, (current, next) => current + ". " + next)
            .EnsureNotStartsWith(". ")
            .EnsureEndsWith(".");

        return retValue;
    }

    #endregion
}
