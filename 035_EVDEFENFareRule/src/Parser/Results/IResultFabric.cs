/*
 * Contract with a bool Init, two result builders taking a text block and sentence, and
 * SaturateResults.
 */
namespace EVDEFEN.FareRule.Parser.Results;

public interface IResultFabric
{
    bool Init();

    LinkedResult[] CreateResult(TextBlock textBlock, Sentence sentence);

    LinkedResult[] CreateResultPhase2(TextBlock textBlock, Sentence sentence);

    void SaturateResults(Sentence sentence);
}
