namespace EVDEFEN.FareRule.Parser;

/// <summary>
/// A correction to apply after the rule is built: within the focused text range, the property
/// PropertyName of items of ConditionType gets NewValue. AdditionalTokens are the text parts the
/// correction was read from.
/// </summary>
public abstract class UpdaterBase
{
    protected UpdaterBase(int focusStart, int focusEnd, Type conditionType, string propertyName, object newValue, IEnumerable<TextPart> additionalTokens)
    {
        FocusStart = focusStart;
        FocusEnd = focusEnd;
        ConditionType = conditionType;
        PropertyName = propertyName;
        NewValue = newValue;
        AdditionalTokens = additionalTokens as TextPart[] ?? additionalTokens?.ToArray() ?? Array.Empty<TextPart>();
    }

    public int FocusStart { get; }

    public int FocusEnd { get; }

    public Type ConditionType { get; }

    public string PropertyName { get; }

    public object NewValue { get; }

    public TextPart[] AdditionalTokens { get; }
}
