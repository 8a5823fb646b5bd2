/*
 * Checks two scheme paths with small doubles. RepeatingSelector opens a new Session on each pass,
 * and each Session hands out one fixed item id and then none. The first test runs a collection on
 * the test database and counts the passes. ProbeStep and the bare Instance let the second test
 * call MakeStepAsync with no scheme behind it and check the entity stack after the expected throw.
 */
using BrivoLio;
using EVDEFEN.Processor.WF;
using Xunit;

namespace EVDEFEN.Processor.Tests;

/// <summary>
/// A scheme's collection repeats a pass only after a pass that created or ran an item, and a step
/// whose scheme cannot be loaded leaves the context's entity stack as it found it.
/// </summary>
public class SchemeRunTests
{
    private sealed class RepeatingSelector : CandidateSelector
    {
        /// <summary>
        /// Counts the sessions opened; it is raised before the comparison, so the first session
        /// sees 1.
        /// </summary>
        public int Opened { get; private set; }
        public override Type ItemType => typeof(RepeatingSelector);
        public override string DisplayName => "Repeating";

        // Every session asks for a repeat and hands out the same item; the tenth stops asking.
        protected override Task<CandidateSelectorSession> OnOpenSessionAsync(DataContext context, Scheme scheme, CancellationToken ct) =>
            Task.FromResult<CandidateSelectorSession>(new Session(this, ++Opened < 10));
    }

    private sealed class Session : CandidateSelectorSession
    {
        public Session(CandidateSelector selector, bool repeat) : base(selector) => NeedToRepeat = repeat;

        protected override Task<string> OnGetFirstMainItemFullIdAsync(DataContext context, CancellationToken ct) =>
            Task.FromResult(ObjectFabric.MakeFullId(typeof(PersistentObject), "B1"));

        /// <summary>
        /// Returning null ends each pass after its single item.
        /// </summary>
        protected override Task<string> OnGetNextMainItemFullIdAsync(DataContext context, SchemeInstance instance, CancellationToken ct) =>
            Task.FromResult<string>(null);
    }

    private sealed class ProbeStep : Step
    {
        public ProbeStep() : base(Serilog.Log.Logger) => BuildId();
        public override bool HasProperties => false;
        protected override Task<StepLink> OnMakeStepAsync(SchemeInstance instance, DataContext context, CancellationToken ct) => Task.FromResult<StepLink>(null);
        protected override StepLink[] OnBuildExits() => [];
        public override void BuildTitle(DataContext context, string schemeTypeName = null) { }
    }

    private sealed class Instance() : SchemeInstance(true);

    [Fact]
    public async Task Collection_stops_repeating_once_a_pass_only_skips()
    {
        EVDEFEN.TestDatabase.TestDatabase.Use();
        var scheme = new Scheme(true) { Name = "Intake" };
        var selector = new RepeatingSelector();
        await using var context = new DataContext();

        // Trace: session 1 asks for a repeat and its pass creates B1 (Created 1). Session 2 also
        // asks, but its pass only meets the same B1, so no third session opens (Opened 2).
        var counters = await scheme.PrepareNewInstancesAsync(context, selector, true, CancellationToken.None);

        Assert.Equal(1, counters.Created);
        Assert.Equal(2, selector.Opened);
    }

    [Fact]
    public async Task Step_without_a_scheme_leaves_the_entity_stack_as_it_was()
    {
        await using var context = new DataContext();
        // Taken before the call, so the check after the exception shows the stack was put back on
        // the failing path.
        var before = context.EntityId;

        await Assert.ThrowsAsync<InvalidOperationException>(() => new ProbeStep().MakeStepAsync(new Instance(), context, CancellationToken.None));

        Assert.Equal(before, context.EntityId);
    }
}
