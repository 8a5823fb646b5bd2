/*
 * Read-only contract placing a token: sentence id, text parts, position, length, end.
 */
namespace EVDEFEN.FareRule.Parser;

public interface IParseTokenBase
{
    int SentenceId { get; }
    TextPart[] TextParts { get; }
    int Position { get; }
    int Length { get; }
    int EndPosition { get; }
}
