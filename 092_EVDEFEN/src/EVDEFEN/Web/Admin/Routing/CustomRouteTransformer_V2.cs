using System.Text.RegularExpressions;

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Routing;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Logging;

using BelbeRix;
using EVDEFEN.Web.Admin.Routing.Data;

namespace EVDEFEN.Web.Admin.Routing;

/// <summary>
/// Принцип работы.
/// 
/// В адресе есть параметры культура `culture` и слаг `slug`.
/// Из слага вычисляются контроллер `controller` и действие `action`.
/// `action` вычисляется исходя из кол-ва сегментов и идентификатора в адресе.
/// </summary>
public class CustomRouteTransformer_V2 : DynamicRouteValueTransformer
{
    private const string ControllerKey = "controller";
    private const string ActionKey = "action";
    private const string IdKey = "id";
    public const string SlugKey = "slug";

    private const string IndexAction = "Index";
    private const string DetailsAction = "Details";
    private readonly ILogger<CustomRouteTransformer_V2> _logger;

    /// <summary>
    /// Шаблон двухсимвольного кода
    /// </summary>
    private static readonly Regex _twoSymbolCode = new(
        @"^[A-Z0-9]{2}$",
        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

    /// <summary>
    /// Состояние трансформера
    /// </summary>
    private CustomRouteTransformerState? Routes => State as CustomRouteTransformerState;

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="logger">Логгер</param>
    public CustomRouteTransformer_V2(ILogger<CustomRouteTransformer_V2> logger) => _logger = logger;

    /// <summary>
    /// Обработчик адресных данных
    /// </summary>
    /// <param name="httpContext">HTTP-контекст</param>
    /// <param name="routeValues">Адресные данные</param>
    /// <returns>Обработанные данные маршрута</returns>
    public override async ValueTask<RouteValueDictionary?> TransformAsync(
        HttpContext httpContext, RouteValueDictionary? routeValues)
    {
        // Without route values there is nothing to derive, so the input is returned unchanged.
        if (routeValues == null) return routeValues;
        // Any exception, such as an empty explicit controller or action, is logged and the partly
        // transformed values are still returned, so the request continues with whatever was set
        // before the failure.
        try
        {
            if (routeValues.ContainsKey(ControllerKey)) //Получаем явное указание на контроллер
            {
                // A null value becomes an empty string, which GetController then rejects with an
                // exception.
                string controllerValue = (routeValues[ControllerKey] ?? string.Empty).ToString()!;
                routeValues[ControllerKey] = GetController(controllerValue);
            }
            else if (Routes!.DefaultController.IsNotEmpty()) //Берём дефолтный контроллер
                routeValues[ControllerKey] = Routes.DefaultController!;
            else if (routeValues.ContainsKey(SlugKey))
            {
                string slugValue = (routeValues[SlugKey] ?? string.Empty).ToString()!;
                (string? controller, string? actualSlug) = GetControllerFromSlug(slugValue);
                // Both parts are non-null whenever the slug is non-empty; for an empty slug no
                // controller is set.
                if (controller != null && actualSlug != null) //Деконкатенируем контроллер из слага
                {
                    routeValues[ControllerKey] = controller;
                    // The controller segment is stripped so that action and id are derived only
                    // from the remainder, e.g. "scheme-api/foo/12" leaves "foo/12".
                    routeValues[SlugKey] = actualSlug;
                }
            }

            // This runs after the controller step, so for a slug route it sees the slug with the
            // controller segment already removed.
            if (routeValues.ContainsKey(ActionKey)) //Получаем явное указание на действие контроллера
            {
                string actionValue = (routeValues[ActionKey] ?? string.Empty).ToString()!;
                routeValues[ActionKey] = GetAction(actionValue);
            }
            else if (routeValues.ContainsKey(SlugKey)) //Интерпретируем действие из слага
            {
                string slugValue = (routeValues[SlugKey] ?? string.Empty).ToString()!;
                routeValues[ActionKey] = GetActionFromSlug(slugValue, out string? id);
                // The id is set only when the slug contained one; an existing id value is
                // otherwise left as is.
                if (id.IsNotEmpty()) routeValues[IdKey] = id!;
            }
            else if (Routes!.DefaultAction.IsNotEmpty()) //Берём дефолтное действие
                routeValues[ActionKey] = Routes.DefaultAction!;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, $"Unable to transform route data: {routeValues}.");
        }

        return routeValues;
    }

    /// <summary>
    /// Получение имени контроллера из явно указанного значения
    /// </summary>
    private string GetController(string controllerValue)
    {
        if (controllerValue.IsEmpty()) throw new ArgumentException("Controller value is empty.");

        string controller = ConvertByConventions(controllerValue);
        // The lookup is exact and case-sensitive on the converted name, e.g. "monitor-api" becomes
        // "MonitorApi" and then "PriceOptimizerMonitorApi".
        if (Routes!.ControllerMap.ContainsKey(controller)) controller = Routes.ControllerMap[controller];
        return controller;
    }

    /// <summary>
    /// Получение контроллера из первого сегмента слага и остатка слага
    /// </summary>
    private (string? Controller, string? Slug) GetControllerFromSlug(string slugValue)
    {
        if (slugValue.IsEmpty()) return (null, null);

        // Only the first segment names the controller; an empty rest yields an empty slug, which
        // later resolves to Index.
        string[] segments = slugValue.Split('/');
        string controller = ConvertByConventions(segments[0]);
        if (Routes!.ControllerMap.ContainsKey(controller)) controller = Routes.ControllerMap[controller];

        string slug = segments.Length > 1 ? string.Join("/", segments.Skip(1)) : string.Empty;
        return (controller, slug);
    }

    /// <summary>
    /// Получение имени действия из явно указанного значения
    /// </summary>
    private string GetAction(string actionValue)
    {
        if (actionValue.IsEmpty()) throw new ArgumentException("Action value is empty.");

        // Multi-segment actions are joined with underscores, e.g. "tickets/list-item" becomes
        // "Tickets_ListItem".
        string action = string.Join("_", actionValue.Split('/').Select(ConvertByConventions));
        // The prefix is joined with an underscore but the suffix is appended directly, so a suffix
        // must carry its own separator.
        if (Routes!.ActionPrefix != null) action = Routes.ActionPrefix + "_" + action;
        if (Routes.ActionSuffix != null) action += Routes.ActionSuffix;
        return action;
    }

    /// <summary>
    /// Получение имени действия и идентификатора из слага
    /// </summary>
    private string GetActionFromSlug(string slugValue, out string? id)
    {
        id = null;
        if (slugValue.IsEmpty()) return IndexAction;

        string[] segments = slugValue.Split('/');
        int lastIndex = segments.Length - 1;
        // A trailing id turns into Details, e.g. "bookings/42" gives action "Bookings_Details"
        // with id "42".
        if (IsId(segments[lastIndex])) //Идентификатор в конце - детальная страница
        {
            id = segments[lastIndex];
            segments[lastIndex] = DetailsAction;
        }
        else
        {
            // When the last segment is not an id, a single id elsewhere is cut out, e.g.
            // "orders/42/edit" gives "Orders_Edit" with id "42"; two or more ids are all kept in
            // the action name.
            int idIndex = IsSingleIdIndex(segments);
            if (idIndex != -1) //Единственный идентификатор внутри слага - вырезаем его
            {
                id = segments[idIndex];
                segments = segments.Take(idIndex).Concat(segments.Skip(idIndex + 1)).ToArray();
            }
        }

        return string.Join("_", segments.Select(ConvertByConventions));
    }

    /// <summary>
    /// Преобразование сегмента вида `some-name` в `SomeName`
    /// </summary>
    private static string ConvertByConventions(string segment)
        => segment.IsEmpty()
            ? string.Empty
            : string.Concat(segment.Split('-').Select(part => part.ToCapitalize()));

    /// <summary>
    /// Является ли значение идентификатором
    /// </summary>
    private static bool IsId(string value)
    {
        if (value.IsEmpty()) return false;
        // Any two letters or digits count as an id, so a two-character word segment such as "v2"
        // is also treated as an id.
        return value.IsNumber() || value.IsGuid() || Is2SymbolCode(value);
    }

    /// <summary>
    /// Является ли значение двухсимвольным кодом
    /// </summary>
    private static bool Is2SymbolCode(string value)
        => !value.IsEmpty() && _twoSymbolCode.IsMatch(value);

    /// <summary>
    /// Индекс единственного идентификатора среди сегментов; -1, если его нет или их несколько
    /// </summary>
    private static int IsSingleIdIndex(string[] value)
    {
        int index = -1;
        for (int i = 0; i < value.Length; i++)
        {
            if (!IsId(value[i])) continue;
            if (index == -1) index = i;
            else return -1;
        }

        return index;
    }
}
