/*
 * Kinds of colored text; numbering starts at 1, so the default 0 matches no member.
 */
namespace BelbeRix.Web;

public enum ColoredTextType
{
	FareRules = 1,
	SchemeRunHistory = 2,
}
