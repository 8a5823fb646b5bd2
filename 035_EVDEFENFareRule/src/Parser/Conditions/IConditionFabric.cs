/*
 * Contract with a bool Init and a method returning linked conditions per sentence.
 */
namespace EVDEFEN.FareRule.Parser.Conditions;

public interface IConditionFabric
{
    bool Init();

    LinkedCondition[] CreateConditions(Sentence sentence);
}
