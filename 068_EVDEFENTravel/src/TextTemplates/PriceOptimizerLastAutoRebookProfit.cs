/*
 * Gives the profit of the most recent system rebooking recorded for the booking found in the data,
 * or null.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates;

public class PriceOptimizerLastAutoRebookProfit : MoneySpotVariable
{
    public PriceOptimizerLastAutoRebookProfit() : base("Optimizer", "LastAutoRebookProfit",
        "Amount of the last achieved fare improvement \n" +
        "DA formatting may be used for converting money string output. See example below for formatting variables through Source code.\n" +
        "D = hide thousands delimiter.\n" +
        "A = amount only. \n" +
        "\n" +
        "Examples: \n" +
        "[LastAutoRebookProfit] - 1 234 SEK\n" +
        "[LastAutoRebookProfit_DA] - 1234\n" +
        "[LastAutoRebookProfit_A] - 1 234\n" +
        "[LastAutoRebookProfit_D] - 1234 SEK", true, "1.1")
    {
    }

    /// <summary>
    /// Declares data, stream, history and user scopes outright instead of extending the base
    /// scopes.
    /// </summary>
    public override VariableScope Scope => VariableScope.Data | VariableScope.Stream | VariableScope.History | VariableScope.User;

    protected override async Task<object> OnGetMoneyValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
    {
        var obj = FindObject(typeof(GdsBooking), data);
        if (obj is GdsBooking book)
        {
            var facts = await GdsBookingOptimizationData.GetRebookingFactsAsync(context, book.Id, ct).ConfigureAwait(false);
            // Only IsSystem facts count. Sorting by Rebooked descending picks the largest Rebooked
            // value, so with facts rebooked at T1 and a later T2, the profit of T2 is returned. No
            // system facts gives null.
            var ret = facts.Where(x => x.IsSystem)
                .OrderByDescending(x => x.Rebooked)
                .FirstOrDefault()?
                .Profit;

            return ret;
        }

        // Null when no booking is in the data.
        return null;
    }
}
