/*
 * Totals the CO2 amounts of a booking's real flight segments. For Number output it returns the raw
 * sum; otherwise it returns the sum as text with two decimals in the UI culture, or null when no
 * booking is present.
 */
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.TextTemplates;

public class BookCO2TotalEmissionField : SpotVariable
{
    #region implemented abstract members of Variable

    public BookCO2TotalEmissionField() : base(["PNR", "PNR (ticket processing)", "PNR (EMD processing)"],
        "CO2TotalEmission", "CO2 total emission", true, "2.72")
    {
    }

    /// <summary>
    /// Adds Filter to the inherited scope so the value can also be used there.
    /// </summary>
    public override VariableScope Scope => base.Scope | VariableScope.Filter;

    public override Task<object?> OnGetValueAsync(DataContext context, object[] data,
        OutputTypeEnum outType, CancellationToken ct)
    {
        if (BrivoLio.Variable.FindObject(typeof(GdsBooking), data) is GdsBooking gdsBooking)
        {
            // Segments without an amount are skipped. Nullable LINQ Sum gives zero, not null, when
            // none remain.
            var result = gdsBooking.GetRealFlightSegments(context)
                .Where(x => x.CarbonDioxideInfo?.Amount != null)
                .Sum(x => x.CarbonDioxideInfo?.Amount);

            if (outType == OutputTypeEnum.Number)
                return Task.FromResult<object?>(result);

            // A total of 123.456 becomes "123.46", with the decimal separator taken from the UI
            // culture.
            if (result != null) return Task.FromResult<object?>(result.Value.ToString("F2", CultureDomainBase.ContextUICulture));
        }

        return Task.FromResult((object?)null);
    }

    #endregion
}
