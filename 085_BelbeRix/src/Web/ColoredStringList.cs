/*
 * Holds a token list with a display color, black "#000000" by default, and two flags saying where
 * it applies.
 */
namespace BelbeRix.Web;

public class ColoredStringList
{
    public ColoredStringList()
    {
        Color = "#000000";
        Tokens = new List<string>();
    }

    public string Color { get; set; }

    public List<string> Tokens { get; set; }

    public bool ApplyToFareRules { get; set; }

    public bool ApplyToSchemeRunHistory { get; set; }
}
