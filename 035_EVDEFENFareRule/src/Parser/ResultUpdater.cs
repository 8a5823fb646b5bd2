/*
 * A concrete updater with no behavior of its own; every constructor argument goes unchanged to
 * UpdaterBase.
 */
namespace EVDEFEN.FareRule.Parser
{
    public class ResultUpdater : UpdaterBase
    {
        public ResultUpdater(int focusStart, int focusEnd, Type conditionType, string propertyName, object newValue, IEnumerable<TextPart> additionalTokens) : 
            base(focusStart, focusEnd, conditionType, propertyName, newValue, additionalTokens)
        {
        }
    }
}
