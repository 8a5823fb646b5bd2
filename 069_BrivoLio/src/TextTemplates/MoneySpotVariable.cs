/*
 * Base for spot variables whose value may be a MoneyValue. Derived classes compute the value in
 * OnGetMoneyValueAsync, and the sealed OnGetValueAsync formats it as a string through the
 * variable's modifiers.
 */
using BrivoLio.TextTemplates;

namespace BrivoLio.TextTemplates;

public abstract class MoneySpotVariable : SpotVariable
{
    protected abstract Task<object?> OnGetMoneyValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct);

    protected MoneySpotVariable(
        string group, string name, string title,
        bool isDeterministic, string order)
        : base(group, name, title, isDeterministic, order)
    {
    }

    protected MoneySpotVariable(
        string[] groups, string name, string title,
        bool isDeterministic, string order)
        : base(groups, name, title, isDeterministic, order)
    {
    }

    public sealed override async Task<object?> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
    {
        var result = await OnGetMoneyValueAsync(context, data, outType, ct).ConfigureAwait(false);
        // A MoneyValue stays raw only for Object output with no modifiers; otherwise it is
        // formatted. Results that are not a MoneyValue pass through unchanged.
        if (result is MoneyValue mvResult &&
            (Modifiers != VariableModEnum.None || outType is not OutputTypeEnum.Object)) return ApplyMoneyModifiers(mvResult);
        return result;
    }

    private string? ApplyMoneyModifiers(MoneyValue mv)
    {
        if (mv == null) return null;
        // Thousands separators are on by default. For example, HideThousandsDelimiter plus
        // AmountOnly clears Thousands and adds AmountOnly, leaving only MoneyStyles.AmountOnly.
        var myModifiers = MoneyStyles.Thousands;
        if ((Modifiers & VariableModEnum.HideThousandsDelimiter) == VariableModEnum.HideThousandsDelimiter)
        {
            myModifiers &= ~MoneyStyles.Thousands;
        }

        if ((Modifiers & VariableModEnum.AmountOnly) == VariableModEnum.AmountOnly)
        {
            myModifiers |= MoneyStyles.AmountOnly;
        }

        return mv.ToMoneyString(myModifiers);
    }
}
