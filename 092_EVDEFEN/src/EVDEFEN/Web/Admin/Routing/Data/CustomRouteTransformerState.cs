/*
 * Holds the settings that MapDynamicControllerRoute hands to CustomRouteTransformer_V2 as its
 * State: fallback controller and action, action prefix and suffix, and a controller rename map
 * that is replaced by an empty dictionary when null.
 */
#nullable disable
namespace EVDEFEN.Web.Admin.Routing.Data;

public sealed class CustomRouteTransformerState
{
	public CustomRouteTransformerState(string defaultController, IDictionary<string, string> controllerMap,
		string defaultAction, string actionPrefix, string actionSuffix)
	{
		DefaultController = defaultController;
		DefaultAction = defaultAction;
		ActionPrefix = actionPrefix;
		ActionSuffix = actionSuffix;
		ControllerMap = controllerMap ?? new Dictionary<string, string>();
	}

	public string DefaultController { get; private set; }
	public string DefaultAction { get; private set; }
	public string ActionPrefix { get; private set; }
	public string ActionSuffix { get; private set; }
	public IDictionary<string, string> ControllerMap { get; private set; }
}
