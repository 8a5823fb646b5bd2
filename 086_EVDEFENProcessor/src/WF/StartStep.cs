/*
 * An abstract entry step for a workflow scheme: drawn as an ellipse with no input and a single OK
 * exit, it holds the data sources (candidate selectors) that feed the scheme. Reading the
 * selectors moves a legacy single selector into the array. Checking requires that no other start
 * step exists and that at least one selector is present. Each selector is checked on its own and,
 * when there are several, for compatibility with the rest. At run time the sealed OnMakeStepAsync
 * first handles dry-run mode, then hands over to the subclass's OnStartAsync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor.History.WF;

namespace EVDEFEN.Processor.WF
{
    /// <summary>
    /// Step at which the workflow starts
    /// </summary>
    [DataContract]
    public abstract class StartStep : Step
    {
        /// <summary>
        /// Backing store for CandidateSelectors; the getter may fill it from the obsolete single
        /// selector.
        /// </summary>
        private CandidateSelector[] _candidateSelectors;

        /// <summary>
        /// Start step.
        /// </summary>
        protected abstract Task<StepLink> OnStartAsync(SchemeInstance instance, DataContext context, CancellationToken ct);

        /// <summary>
        /// Default constructor.
        /// </summary>
        protected StartStep(Serilog.ILogger logger) : base(logger)
        {
            // HasInput is false because no other step may link into the start of the scheme.
            Shape = StepShapeEnum.Ellipse;
            StepGroupName = "Basic elements";
            HasInput = false;
        }

        /// <summary>
        /// Serialized as "order"; the value 1 places it first in the toolbox.
        /// </summary>
        [DataMember(Name = "order")]
        public override int ToolboxOrder => 1;

        /// <summary>
        /// Candidate selector.
        /// </summary>
        [DataMember(Name = "candidateSelector", Order = 2)]
        [Obsolete("Use CandidateSelectors")]
        public CandidateSelector CandidateSelector { get; set; }

        /// <summary>
        /// Candidate selectors.
        /// </summary>
        [UIHint("CandidateSelectors")]
        [DataMember(Order = 3)]
        [Description("One or more sources of entities to be processed (reservations, tickets or EMD).")]
        public CandidateSelector[] CandidateSelectors
        {
            get
            {
                // Reading the getter moves the legacy value: a null or empty array with a legacy
                // selector becomes a one-element array, and the legacy property is cleared so the
                // move happens only once.
                if ((_candidateSelectors == null || _candidateSelectors.Length == 0) && CandidateSelector != null)
                {
                    _candidateSelectors = new[] { CandidateSelector };
                    CandidateSelector = null;
                }

                return _candidateSelectors;
            }
            // Stores the value as given, including null; a later read can still pick up a legacy
            // selector.
            set => _candidateSelectors = value;
        }

        /// <summary>
        /// Without an attached scheme, no selector types are offered.
        /// </summary>
        public Type[] PossibleCandidateSelectorTypes => Scheme is not null ? Scheme.SchemeType.PossibleCandidateSelectorTypes : Array.Empty<Type>();

        /// <summary>
        /// Always has properties.
        /// </summary>
        public override bool HasProperties => true;


        /// <summary>
        /// Description.
        /// </summary>
        public override string Description => "The starting element from which reservation processing begins. This element should always be on the scheme. This element should always be in a single copy.";


        /// <summary>
        /// Builds all step exits.
        /// Inherit classes must override this function.
        /// </summary>
        /// <returns>All possible step exits.</returns>
        protected override StepLink[] OnBuildExits()
        {
            // One OK exit at the bottom with no target until it is linked.
            return new[]
            {
                new StepLink(null, ExitPositionEnum.Bottom, isOk: true)
            };
        }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            // The title is the localized start label, whatever the scheme type.
            Title = GlobalStrings.StepStart;
        }

        /// <summary>
        /// Check step.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="checkData">Check data.</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>task that performs checking.</returns>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // The error is added if any other StartStep in the scheme has a different Id, so each
            // duplicate start step reports it.
            if (checkData.Scheme.Steps.OfType<StartStep>().Any(s => s.Id != Id))
                Error.AddCommonError("Scheme can contains only one start step.");

            // Reading the property here also triggers the legacy move, so an older scheme with
            // only the single selector passes.
            if (CandidateSelectors == null || CandidateSelectors.Length == 0)
            {
                Error.AddError("You must specify at least one data source for the scheme.");
            }
            else
            {
                foreach (var candidateSelector in CandidateSelectors)
                {
                    // Each selector's own check errors are nested under this step.
                    var err = await candidateSelector.CheckAsync(context, Scheme, ct).ConfigureAwait(false);
                    if (err.HasErrors)
                        Error.AddInnerError(err);

                    // With several selectors, each is compared with all the others by reference.
                    // With A, B and C, A is checked against B and C, B against A and C, and so on,
                    // so every pair is checked in both directions.
                    if (CandidateSelectors.Length > 1)
                    {
                        err = await candidateSelector.CheckCompatibilityAsync(context, Scheme,
                            CandidateSelectors.Where(x => !ReferenceEquals(x, candidateSelector)), ct).ConfigureAwait(false);
                        if (err.HasErrors)
                            Error.AddInnerError(err);
                    }
                }
            }
        }

        /// <summary>
        /// Compare similarity
        /// </summary>
        /// <param name="otherItem">other item</param>
        /// <returns></returns>
        public override bool IsSimilar(object otherItem)
        {
            // Anything that is not a StartStep is never similar.
            if (otherItem is not StartStep si)
                return false;

            // The steps are similar only if the base is similar and either both arrays are null,
            // or both have the same length and are similar pair by pair in order; a null array
            // never matches an empty one.
            return base.IsSimilar(otherItem) && ((CandidateSelectors == null && si.CandidateSelectors == null) || (CandidateSelectors != null && si.CandidateSelectors != null && CandidateSelectors.Length == si.CandidateSelectors.Length && CandidateSelectors.Zip(si.CandidateSelectors).All(p => p.First.IsSimilar(p.Second))));
        }

        public override string[] GetDifferences(object otherItem)
        {
            if (otherItem is not StartStep si)
                return null;

            // The base differences are copied into a list, starting empty when the base returns
            // null.
            var temp = base.GetDifferences(otherItem)?.ToList() ?? new List<string>();

            // Selector differences are collected only when both arrays exist, so a null array
            // compared with a filled one adds nothing here.
            if (CandidateSelectors != null && si.CandidateSelectors != null)
            {
                var diff = SimilarAttribute.GetDifferences(CandidateSelectors, si.CandidateSelectors);
                if (diff?.Length > 0)
                    temp.AddRange(diff);
            }

            // Returns null rather than an empty array when there are no differences.
            return temp.Count == 0 ? null : temp.ToArray();
        }

        /// <summary>
        /// Sealed, so subclasses change start behaviour only through OnStartAsync.
        /// </summary>
        protected sealed override async Task<StepLink> OnMakeStepAsync(SchemeInstance instance, DataContext context, CancellationToken ct)
        {
            // An instance already in test mode is only logged and recorded in the global dry-run
            // history.
            if (instance.DryRun)
            {
                _logger.Debug("MakeStep({InstanceId}): Test mode!", instance.Id);
                HistoryItemDryRunGlobal.Record(context, this);
            }
            else if (Scheme?.DryRun != false)
            {
                // A scheme with DryRun set, or no scheme at all because the null-conditional is
                // not false, switches the instance to test mode and records it in the scheme
                // dry-run history.
                instance.SetDryRun(context);
                _logger.Debug("MakeStep({InstanceId}): Test mode activated!", instance.Id);
                HistoryItemDryRunScheme.Record(context, this);

            }

            // After the test-mode handling, the subclass picks the link that processing follows.
            return await OnStartAsync(instance, context, ct).ConfigureAwait(false);
        }
    }
}
