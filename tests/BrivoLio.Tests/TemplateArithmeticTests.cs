using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.BrivoLioTests;
using Xunit;

namespace EVDEFEN.BrivoLioTests
{
    /// <summary>
    /// Template variables found by name, as the program finds them (types under EVDEFEN.). The
    /// second operand waits until both renders of the test have reached it.
    /// </summary>
    public sealed record Fares(decimal Base, decimal Fee);

    public sealed class FareBaseVariable() : SpotVariable("Test", "FareBase", "Base fare", false, "")
    {
        public override Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct) =>
            Task.FromResult<object>(new MoneyValue(FindObject<Fares>(data).Base, "SEK"));
    }

    public sealed class FareFeeVariable() : SpotVariable("Test", "FareFee", "Fee", false, "")
    {
        public static readonly TaskCompletionSource BothWaiting = new(TaskCreationOptions.RunContinuationsAsynchronously);
        private static int _waiting;

        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            if (Interlocked.Increment(ref _waiting) == 2)
                BothWaiting.TrySetResult();
            await BothWaiting.Task.WaitAsync(TimeSpan.FromSeconds(10), ct);
            return new MoneyValue(FindObject<Fares>(data).Fee, "SEK");
        }
    }
}

namespace BrivoLio.Tests
{
    /// <summary>
    /// [A][+][B] in a template is replaced by the sum of A and B. One template instance is shared
    /// by the program's actions and rendered for several documents at once. No database is needed.
    /// </summary>
    public class TemplateArithmeticTests
    {
        [Fact]
        public async Task ConcurrentRendersOfOneTemplateEachAddTheirOwnValues()
        {
            var template = new PlainTextTemplate { TemplateString = "[FareBase][+][FareFee]" };

            var first = Task.Run(() => template.PrepareTextAsync(null!, [new Fares(100, 1)], CancellationToken.None));
            var second = Task.Run(() => template.PrepareTextAsync(null!, [new Fares(200, 2)], CancellationToken.None));

            Assert.Equal(["101 SEK", "202 SEK"], await Task.WhenAll(first, second));
        }
    }
}
