/*
 * Supplies a scheme editor with the ticket, coupon and EMD conditions it can offer, and builds the
 * toolbox of steps for a scheme. Each condition catalog is a fixed type array:
 * ProcessorService.CreateModel creates one model per type, failed casts are dropped, and the rest
 * are sorted by NameOfBlock. GetToolboxConfiguration builds a fresh ToolboxConfiguration and
 * overlays hard-coded rules, each marking a type enabled with allowed GDS names, disabled, or
 * obsolete; GetSchemeConditionTypes and GetSteps both read that result. GetSteps merges the
 * scheme's saved toolbox steps with the configuration, assigns group names and notes, checks the
 * scheme's start step for a queue source, and returns the sorted steps with their GDS
 * restrictions.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using EVDEFEN.API.Internal.Processor.Conditions.TicketConditions;
using EVDEFEN.API.Internal.Processor.WF;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Travel.Processor.Actions;
using EmdCondition = EVDEFEN.Travel.Processor.Conditions.EmdConditions.EmdCondition;
using CouponCondition = EVDEFEN.Travel.Processor.Conditions.EmdConditions.CouponCondition;
using OriginalFopCodeTicketCondition = EVDEFEN.Travel.Processor.Conditions.TicketConditions.OriginalFopCodeTicketCondition;
using TicketCondition = EVDEFEN.Processor.ICondition;
using EVDEFEN.Travel.Processor.Conditions;
using static EVDEFEN.Processor.Condition;
using EVDEFEN.Web.Services.Processor.Data;
using EVDEFEN.Web.Services.Processor;
using EVDEFEN.Web.Services.SchemeStep.Data;
using ConditionGroup = EVDEFEN.Web.Services.Processor.Data.ConditionGroup;
using Scheme = EVDEFEN.Processor.WF.Scheme;
using GdsStartStep = EVDEFEN.Travel.Processor.WF.GdsStartStep;

namespace EVDEFEN.Web.Services.SchemeStep
{
    public static class SchemeStepService
    {
        /// <summary>
        /// Note given to every step that ends up in the disabled set in GetSteps.
        /// </summary>
        private const string UnavailableStepNote = "This function is disabled. Please contact a member of Ixtarel team for more information.";
        /// <summary>
        /// Note given to enabled Repeat and Pause steps when the start step's queue selector leaves
        /// items in the queue.
        /// </summary>
        private const string UnavailableRepeatPauseStepNote = "Disabled due to the queue remove settings of source in the Start step.";

        #region Data

        /// <summary>
        /// Full catalog of ticket-level condition types. GetTicketConditionTypes keeps this order,
        /// while GetTicketConditions re-sorts by display name.
        /// </summary>
        private readonly static Type[] _ticketConditionTypes = new[] {
            typeof(FactTimeTicketCondition),
            typeof(IssuingCarrierTicketCondition),
            typeof(IssuingOfficeTicketCondition),
            typeof(IssuingIataTicketCondition),
            typeof(EndorsementTicketCondition),
            typeof(TourCodeTicketCondition),
            typeof(FopCodeTicketCondition),
            typeof(OriginalFopCodeTicketCondition),
            typeof(CouponTicketCondition),
            typeof(TaxesCondition),
            typeof(IssuingCountryTicketCondition),
            typeof(RoutingTicketCondition),
            typeof(IsTicketRefundableByRulesTicketCondition),
            typeof(HasEntityTagsTicketCondition),
            typeof(HasRouteChangesTicketCondition),
            typeof(IssuedInExchangeCondition),
            typeof(TicketAmountCondition),
            typeof(TicketIsVoidableCondition),
            typeof(CheckTicketValidityDateTicketCondition),
            typeof(IsVoluntaryRefundPossible),
            typeof(BeforeDepartureIntervalTicketCondition),
            typeof(HasMismatchedCouponsTicketCondition),
            typeof(ImprovementApplicabilityCondition),
            typeof(EventHappenedTicketCondition),
            typeof(HasCancelledWithoutAlternativeTicketCondition),
            typeof(ScheduleChangeTicketCondition),
        };

        /// <summary>
        /// Every type here also appears in _ticketConditionTypes; this narrower list feeds
        /// GetSourceTicketConditions only.
        /// </summary>
        private readonly static Type[] _sourceTicketConditionTypes = new[] {
            typeof(FactTimeTicketCondition),
            typeof(IssuingCarrierTicketCondition),
            typeof(IssuingOfficeTicketCondition),
            typeof(IssuingIataTicketCondition),
            typeof(EndorsementTicketCondition),
            typeof(TaxesCondition),
            typeof(IssuingCountryTicketCondition),
            typeof(IssuedInExchangeCondition),
            typeof(CheckTicketValidityDateTicketCondition),
            typeof(CouponTicketCondition),
            typeof(EventHappenedTicketCondition),
           };

        public static Type[] GetTicketConditionTypes()
        {
            // DistinctBy keys on the short Name and keeps the first occurrence, so two types with
            // the same short name in different namespaces would collapse to whichever comes first.
            return _ticketConditionTypes.DistinctBy(n => n.Name).ToArray();
        }

        public static IList<TicketCondition> GetTicketConditions()
        {
            // Each call builds new model instances. The `as` cast yields null for a model that
            // does not implement the aliased ICondition, and the Where drops it, so the result can
            // be shorter than the type array.
            return _ticketConditionTypes.Select(conditionType => ProcessorService.CreateModel(conditionType) as TicketCondition)
                .Where(n => n != null)
                .OrderBy(n => n.NameOfBlock)
                .ToList();
        }

        /// <summary>
        /// Same create, filter and sort pipeline as GetTicketConditions, applied to the source
        /// subset.
        /// </summary>
        public static IList<TicketCondition> GetSourceTicketConditions()
        {
            return _sourceTicketConditionTypes.Select(conditionType => ProcessorService.CreateModel(conditionType) as TicketCondition)
                .Where(n => n != null)
                .OrderBy(n => n.NameOfBlock)
                .ToList();
        }

        /// <summary>
        /// Materializes the sequence once and leaves the grouping to
        /// ProcessorService.GetTicketConditionGroups.
        /// </summary>
        public static ConditionGroup[] GetTicketConditionGroups(IEnumerable<TicketCondition> ticketConditions)
        {
            return ProcessorService.GetTicketConditionGroups(ticketConditions.ToArray());
        }

        /// <summary>
        /// Several entries are namespace-qualified because the EMD namespace has classes with the
        /// same short names, and the CouponCondition alias at the top points to the EMD version.
        /// </summary>
        private readonly static Type[] _ticketCouponConditionTypes = new[] {					 
            typeof(Travel.Processor.Conditions.TicketConditions.CarrierCouponCondition),
            typeof(FareBasisCouponCondition),
            typeof(Travel.Processor.Conditions.TicketConditions.DepartureCouponCondition),
            typeof(Travel.Processor.Conditions.TicketConditions.ArrivalCouponCondition),
            typeof(Travel.Processor.Conditions.TicketConditions.StatusCouponCondition),
            typeof(Travel.Processor.Conditions.TicketConditions.FlightCouponCondition),
            typeof(ReservationClassCouponCondition),
        };

        /// <summary>
        /// Subset of _ticketCouponConditionTypes, used only by GetSourceTicketCouponConditions.
        /// </summary>
        private readonly static Type[] _sourceTicketCouponConditionTypes = new[] {
            typeof(FareBasisCouponCondition),
            typeof(ReservationClassCouponCondition),
        };                               

        public static Type[] GetTicketCouponConditionTypes()
        {
            return _ticketCouponConditionTypes.DistinctBy(n => n.Name).ToArray();
        }

        public static IList<Travel.Processor.Conditions.TicketConditions.CouponCondition> GetTicketCouponConditions()
        {
            // Casts to the ticket-namespace CouponCondition, not the EMD alias, so EMD coupon
            // models would be filtered out here.
            return _ticketCouponConditionTypes.Select(conditionType => ProcessorService.CreateModel(conditionType) as Travel.Processor.Conditions.TicketConditions.CouponCondition)
                .Where(n => n != null)
                .OrderBy(n => n.NameOfBlock)
                .ToList();
        }

        public static IList<Travel.Processor.Conditions.TicketConditions.CouponCondition> GetSourceTicketCouponConditions()
        {
            return _sourceTicketCouponConditionTypes.Select(conditionType => ProcessorService.CreateModel(conditionType) as Travel.Processor.Conditions.TicketConditions.CouponCondition)
                .Where(n => n != null)
                .OrderBy(n => n.NameOfBlock)
                .ToList();
        }
        

        /// <summary>
        /// Catalog of conditions that apply to an EMD document as a whole.
        /// </summary>
        private readonly static Type[] _emdConditionTypes = new[] {
			typeof(FopCodeEmdCondition),			
            typeof(IsRefundableCondition),
            typeof(IssueDateEmdCondition),
			typeof(IssuingCarrierEmdCondition),
			typeof(IssuingIataEmdCondition),
            typeof(RfiscCodeCondition),			
            typeof(CouponEmdCondition),			
        };

        public static Type[] GetEmdConditionTypes()
        {
            return _emdConditionTypes.DistinctBy(n => n.Name).ToArray();
        }

        public static IList<EmdCondition> GetEmdConditions()
        {
            // EmdCondition is aliased to the EMD namespace class, so only models deriving from it
            // survive the Where.
            return _emdConditionTypes.Select(conditionType => ProcessorService.CreateModel(conditionType) as EmdCondition)
                .Where(n => n != null)
                .OrderBy(n => n.NameOfBlock)
                .ToList();
        }

        /// <summary>
        /// These share short names with three of the ticket coupon conditions. Merging both arrays
        /// before a DistinctBy on Name would drop one of each pair.
        /// </summary>
        private readonly static Type[] _emdCouponConditionTypes = new[] {
			typeof(Travel.Processor.Conditions.EmdConditions.ArrivalCouponCondition),
			typeof(Travel.Processor.Conditions.EmdConditions.DepartureCouponCondition),			
			typeof(Travel.Processor.Conditions.EmdConditions.StatusCouponCondition),						
        };

        public static Type[] GetEmdCouponConditionTypes()
        {
            return _emdCouponConditionTypes.DistinctBy(n => n.Name).ToArray();
        }

        public static IList<CouponCondition> GetEmdCouponConditions()
        {
            // CouponCondition here resolves through the alias to the EMD namespace class.
            return _emdCouponConditionTypes.Select(conditionType => ProcessorService.CreateModel(conditionType) as CouponCondition)
                .Where(n => n != null)
                .OrderBy(n => n.NameOfBlock)
                .ToList();
        }
        #endregion


        /// <summary>
        /// A type is kept unless a configuration entry disables it, or restricts it to GDS names
        /// that exclude gdsType. A type with no entry passes. For example, FareIndicatorCondition
        /// lists three GDS names: with a GDS outside that list it is removed, and with GdsEnum.None
        /// it is kept.
        /// </summary>
        public static Type[] GetSchemeConditionTypes(SchemeType schemeType, GdsEnum gdsType)
        {
            // Distinct makes each condition type appear at most once in the result.
            var possibleConditionTypes = schemeType.PossibleConditionTypes.Distinct().ToArray();
            // GetType gives the runtime class of the scheme type object, which is what the
            // GdsOptimizationSchemeType check in GetToolboxConfiguration compares against.
            var toolboxConfig = GetToolboxConfiguration(schemeType.GetType());
            var enabledTypes = new List<Type>();
            possibleConditionTypes.ForEach(conditionType =>
            {
                if (toolboxConfig.TryGetStep(conditionType, out var configStep))
                {
                    if (!configStep.Enabled)
                        return;

                    // An empty GdsList means no GDS restriction, and GdsEnum.None skips the check
                    // entirely.
                    if (gdsType != GdsEnum.None && configStep.GdsList.Length > 0 && !configStep.GdsList.Contains(gdsType.ToString()))
                        return;
                }

                enabledTypes.Add(conditionType);
            });
            return enabledTypes.ToArray();
        }

        /// <summary>
        /// Config entries are matched by full type name against the scheme's saved steps.
        /// Configuration-enabled types that the scheme never saved are not created, so they are not
        /// listed. Configuration-disabled types are always listed, creating an instance if needed.
        /// Obsolete types are dropped.
        /// </summary>
        public static ToolboxSteps GetSteps(Scheme scheme, DataContext context)
        {
            // Both dictionaries are keyed by GetFullName, the same format as configStep.Type. If
            // the saved list holds two steps of one type, the later one wins.
            var enabledSteps = new Dictionary<string, Step>();
            var disabledSteps = new Dictionary<string, Step>();

            var toolboxConfig = GetToolboxConfiguration(scheme.SchemeType.GetType());

            (scheme.ToolboxSteps ?? new()).ForEach(n =>
            {
                // The initial split uses only the saved step's own Enabled flag. The configuration
                // pass below may then move a step between sets.
                if (n.Enabled)
                    enabledSteps[n.GetType().GetFullName()] = n;
                else
                    disabledSteps[n.GetType().GetFullName()] = n;
            });

            var toolboxSteps = new ToolboxSteps();

            // fix states
            toolboxConfig.Steps.ForEach(configStep =>
            {
                // Obsolete entries are removed from both sets and get no GdsRelations entry.
                if (configStep.Obsolete)
                {
                    enabledSteps.Remove(configStep.Type, out var _);
                    disabledSteps.Remove(configStep.Type, out var _);
                    return;
                }

                // A configuration-enabled type overrides a saved disabled state, moving the same
                // instance back to the enabled set.
                if (configStep.Enabled)
                {
                    // check if it was manually disabled
                    if (disabledSteps.TryGetValue(configStep.Type, out var step))
                    {
                        enabledSteps[configStep.Type] = step;
                        disabledSteps.Remove(configStep.Type);
                    }
                }
                else
                {
                    // check if it was manually added/enabled
                    if (enabledSteps.TryGetValue(configStep.Type, out var step))
                    {
                        disabledSteps[configStep.Type] = step;
                        enabledSteps.Remove(configStep.Type);
                    }
                    else if (!disabledSteps.TryGetValue(configStep.Type, out var _))
                    {
                        // When the step cannot be created, the return also skips the GdsRelations
                        // assignment for this entry.
                        var s = CreateStep(configStep.Type);
                        if (s == null)
                        {
                            Log.ForContext(typeof(SchemeService))
                                .Warning("Unable to instantiate Step: {StepType}", configStep.Type);
                            return;
                        }

                        // A newly created step has no title yet, so it is built from the context
                        // and the scheme type name.
                        s.BuildTitle(context, scheme.SchemeTypeName);
                        disabledSteps[configStep.Type] = s;
                    }
                }

                // The GDS restriction is published for every surviving entry that has a non-empty
                // list, whether the step ends up enabled or disabled.
                if (configStep.GdsList.Length > 0)
                    toolboxSteps.GdsRelations[configStep.Type] = configStep.GdsList;
            });

            // fix group names
            enabledSteps.Values.ForEach(step =>
            {
                // An existing group name is kept. Otherwise the configuration lookup is used, and
                // "Other elements" is the fallback when it returns null.
                if (step.StepGroupName.IsEmpty())
                    step.StepGroupName = toolboxConfig.FindGroupName(step) ?? "Other elements";
            });
            disabledSteps.Values.ForEach(step =>
            {
                // Disabled steps always lose their own group, so they sort together under one
                // heading.
                step.StepGroupName = "Unavailable";
                step.StepGroupNotes = UnavailableStepNote;
            });

            // Repeat and Pause steps are unavailable when the queue source keeps items in the queue
            var queueSource = FindGdsQueueCandidateSelector(scheme.Steps);
            if (queueSource != null && !queueSource.RemoveFromQueue)
            {
                enabledSteps.Values.ForEach(step =>
                {
                    // These steps stay in the enabled set with Enabled unchanged. Only their group
                    // and note change, which places them beside the disabled steps after sorting.
                    if (step is RepeatStep || step is PauseStep)
                    {
                        step.StepGroupName = "Unavailable";
                        step.StepGroupNotes = UnavailableRepeatPauseStepNote;
                    }
                });
            }
            

            // Sorting by group name first keeps each group contiguous. ToolboxOrder then orders
            // steps within a group, and NameOfBlock breaks ties.
            var steps = enabledSteps.Values
                .Union(disabledSteps.Values)
                .OrderBy(n => n.StepGroupName)
                .ThenBy(n => n.ToolboxOrder)
                .ThenBy(n => n.NameOfBlock)
                .ToArray();
            toolboxSteps.Steps.AddRange(steps);

            return toolboxSteps;
        }

        /// <summary>
        /// Uses a plain ToolboxConfiguration without the hard-coded rules from
        /// GetToolboxConfiguration. A step is changed only when the lookup finds a non-empty name
        /// that differs other than by letter case.
        /// </summary>
        public static void AdjustStepsGroup(IEnumerable<Step> steps)
        {
            var toolboxConfig = new ToolboxConfiguration();
            steps.ForEach(step =>
            {
                var newStepGroup = toolboxConfig.FindGroupName(step);

                if (newStepGroup.IsNotEmpty() && !newStepGroup.EqualsIgnoreCase(step.StepGroupName))
                    step.StepGroupName = newStepGroup;
            });
        }

        /// <summary>
        /// Builds a new configuration on each call, so the rules below never leak between callers.
        /// For a type that already has an entry, each rule edits that entry in place; otherwise it
        /// appends one. A later rule for the same type therefore overrides an earlier one.
        /// </summary>
        public static ToolboxConfiguration GetToolboxConfiguration(Type schemeType)
        {
            var config = new ToolboxConfiguration();

            AddHardcodedRule(typeof(GdsEmdIssuanceStep), [GdsEnum.Galileo.ToString(), GdsEnum.Apollo.ToString(), GdsEnum.Sabre.ToString(), GdsEnum.Amadeus.ToString()], config);
            AddHardcodedRule(typeof(StepGdsRefundEmdAction), [GdsEnum.Sabre.ToString()], config);
            AddHardcodedRule(typeof(GdsSendTicketReceiptAction), [GdsEnum.Sabre.ToString(), GdsEnum.Amadeus.ToString()], config);
            AddHardcodedRule(typeof(StepGdsSendTicketReceiptAction), [GdsEnum.Sabre.ToString(), GdsEnum.Amadeus.ToString()], config);
            AddHardcodedRule(typeof(StepTransferBookOwnership), [GdsEnum.Sabre.ToString(), GdsEnum.Amadeus.ToString()], config);
            AddHardcodedRule(typeof(StepGdsAddCustomerNumberAction), [GdsEnum.Sabre.ToString(), GdsEnum.Amadeus.ToString()], config);
            AddHardcodedRule(typeof(GdsPrintPnrStep), [GdsEnum.Sabre.ToString()], config);
            AddHardcodedRule(typeof(StepGdsEvenExchangeAction), [GdsEnum.Apollo.ToString(), GdsEnum.Sabre.ToString(), GdsEnum.Amadeus.ToString(), GdsEnum.Mars.ToString(), GdsEnum.Worldspan.ToString(), GdsEnum.Axess.ToString(), GdsEnum.Abacus.ToString()], config);
            AddHardcodedRule(typeof(StepGdsRefundTicketsAction), [GdsEnum.Amadeus.ToString(), GdsEnum.Mars.ToString(), GdsEnum.Sabre.ToString(), GdsEnum.Apollo.ToString(), GdsEnum.Worldspan.ToString(), GdsEnum.Axess.ToString(), GdsEnum.Abacus.ToString()], config);
            AddHardcodedRule(typeof(GdsSendInformationManagementRecordsActionStep), [GdsEnum.Sabre.ToString()], config);
            AddHardcodedRule(typeof(StepGdsIssueTickets), [GdsEnum.Sabre.ToString(), GdsEnum.Apollo.ToString(), GdsEnum.Amadeus.ToString(), GdsEnum.Galileo.ToString(), GdsEnum.Worldspan.ToString(), GdsEnum.Axess.ToString(), GdsEnum.Abacus.ToString()], config);
            AddHardcodedRule(typeof(StepGdsSetFopAction), [GdsEnum.Sabre.ToString(), GdsEnum.Apollo.ToString(), GdsEnum.Amadeus.ToString(), GdsEnum.Galileo.ToString(), GdsEnum.Worldspan.ToString(), GdsEnum.Axess.ToString(), GdsEnum.Abacus.ToString()], config);
            AddHardcodedRule(typeof(RecoveryHxSegmentsStep), [GdsEnum.Amadeus.ToString()], config);
            AddHardcodedRule(typeof(StepGdsVoidEmd), [GdsEnum.Amadeus.ToString(), GdsEnum.Sabre.ToString(), GdsEnum.Apollo.ToString(), GdsEnum.Galileo.ToString(), GdsEnum.Mars.ToString()], config);
            AddHardcodedRule(typeof(StepGdsRefundEmdActionExt), [GdsEnum.Amadeus.ToString()], config);
            // These two types are given as "namespace.type, assembly" strings and use the string
            // overload instead of typeof.
            AddHardcodedRule("EVDEFEN.API.Internal.Processor.WF.StepGdsSmartRefundTicketsAction, EVDEFEN.API.Internal", [GdsEnum.Amadeus.ToString()], config);
            AddHardcodedRule("EVDEFEN.API.Internal.Processor.WF.StepGdsVoluntaryRefundTicketsAction, EVDEFEN.API.Internal", [GdsEnum.Apollo.ToString(), GdsEnum.Amadeus.ToString(), GdsEnum.Sabre.ToString()], config);
            // Obsolete entries make GetSteps drop these steps from the toolbox altogether.
            AddObsoleteHardcodedRule(typeof(SetTagStep), config);
            AddObsoleteHardcodedRule(typeof(ClearTagStep), config);
            AddObsoleteHardcodedRule(typeof(StepGetPublishedFares), config);

            if (schemeType == typeof(GdsOptimizationSchemeType))
            {
                // Card issuing and cancelling are offered only for this scheme type. With no
                // providers they are explicitly disabled, so GetSteps lists them as unavailable
                // instead of omitting them.
                if (VCard.Factory.AllProviders.Length > 0)
                {
                    AddHardcodedRule(typeof(StepIssueVCard), [GdsEnum.Sabre.ToString(), GdsEnum.Apollo.ToString(), GdsEnum.Amadeus.ToString(), GdsEnum.Galileo.ToString()], config);
                    AddHardcodedRule(typeof(StepCancelVCard), [GdsEnum.Sabre.ToString(), GdsEnum.Apollo.ToString(), GdsEnum.Amadeus.ToString(), GdsEnum.Galileo.ToString()], config);
                }
                else
                {
                    AddDisabledHardcodedRule(typeof(StepIssueVCard), config);
                    AddDisabledHardcodedRule(typeof(StepCancelVCard), config);
                }
            }

            // Condition types get rules too, because GetSchemeConditionTypes filters conditions
            // through this same configuration.
            AddHardcodedRule(typeof(HasAccountingRemarkTextCondition), [GdsEnum.Apollo.ToString(), GdsEnum.Sabre.ToString()], config);
            AddHardcodedRule(typeof(FareIndicatorCondition), [GdsEnum.Amadeus.ToString(), GdsEnum.Apollo.ToString(), GdsEnum.Sabre.ToString()], config);

            return config;
        }

        /// <summary>
        /// Converts the type to the GetFullName key format used by configuration entries and by
        /// GetSteps.
        /// </summary>
        private static void AddHardcodedRule(Type stepType, string[] allowedGds, ToolboxConfiguration config)
        {
            AddHardcodedRule(stepType.GetFullName(), allowedGds, config);
        }

        /// <summary>
        /// Upsert: an existing entry is forced enabled and its GDS list replaced, with Obsolete
        /// left as it was. Steps is an array, so appending copies it to a list and back.
        /// </summary>
        private static void AddHardcodedRule(string typeFullName, string[] allowedGds, ToolboxConfiguration config)
        {
            var match = config.Steps.FirstOrDefault(n => n.Type == typeFullName);
            if (match != null)
            {
                match.Enabled = true;
                match.GdsList = allowedGds;
            }
            else
            {
                var steps = config.Steps.ToList();
                steps.Add(new ToolboxConfigurationStep
                {
                    Type = typeFullName,
                    Enabled = true,
                    GdsList = allowedGds,
                });
                config.Steps = steps.ToArray();
            }
        }

        private static void AddDisabledHardcodedRule(Type stepType, ToolboxConfiguration config)
        {
            AddDisabledHardcodedRule(stepType.GetFullName(), config);
        }

        /// <summary>
        /// On an existing entry only Enabled is cleared; its GDS list and Obsolete flag stay.
        /// </summary>
        private static void AddDisabledHardcodedRule(string typeFullName, ToolboxConfiguration config)
        {
            var match = config.Steps.FirstOrDefault(n => n.Type == typeFullName);
            if (match != null)
            {
                match.Enabled = false;
            }
            else
            {
                var steps = config.Steps.ToList();
                steps.Add(new ToolboxConfigurationStep
                {
                    Type = typeFullName,
                    Enabled = false,
                });
                config.Steps = steps.ToArray();
            }
        }

        private static void AddObsoleteHardcodedRule(Type stepType, ToolboxConfiguration config)
        {
            AddObsoleteHardcodedRule(stepType.GetFullName(), config);
        }

        /// <summary>
        /// Only Obsolete is set. GetSteps checks Obsolete before Enabled, so the entry's Enabled
        /// value no longer matters there.
        /// </summary>
        private static void AddObsoleteHardcodedRule(string typeFullName, ToolboxConfiguration config)
        {
            var match = config.Steps.FirstOrDefault(n => n.Type == typeFullName);
            if (match != null)
            {
                match.Obsolete = true;
            }
            else
            {
                var steps = config.Steps.ToList();
                steps.Add(new ToolboxConfigurationStep
                {
                    Type = typeFullName,
                    Obsolete = true,
                });
                config.Steps = steps.ToArray();
            }
        }

        /// <summary>
        /// Returns null in three cases: the name does not resolve, construction throws, or the
        /// instance is not a Step. Only the throwing case is logged here; the caller logs the null
        /// result. Activator.CreateInstance(Type) needs a parameterless constructor.
        /// </summary>
        private static Step CreateStep(string stepFullTypeName)
        {
            try
            {
                var type = Type.GetType(stepFullTypeName);
                if (type == null)
                    return null;
                return Activator.CreateInstance(type) as Step;
            }
            catch (Exception)
            {
                Log.ForContext(typeof(SchemeService))
                    .Warning("Unable to instantiate step: {Type}", stepFullTypeName);

                return null;
            }
        }

        /// <summary>
        /// Only the first start step found, of either kind, is examined; later start steps are
        /// ignored. The result is null when that start step has no selector list or no queue
        /// selector.
        /// </summary>
        private static GdsQueueCandidateSelector FindGdsQueueCandidateSelector(IList<Step> steps)
        {
            if (steps == null)
                return null;

            foreach (var step in steps)
            {
                switch (step)
                {
                    case GdsStartStep startStep:
                        // The cast cannot throw because the predicate keeps only
                        // GdsQueueCandidateSelector instances, and a null from FirstOrDefault
                        // casts to null.
                        return (GdsQueueCandidateSelector)startStep.CandidateSelectors?.FirstOrDefault(n => n is GdsQueueCandidateSelector);

                    case GdsSimpleStartStep simpleStartStep:
                        return (GdsQueueCandidateSelector)simpleStartStep.CandidateSelectors?.FirstOrDefault(n => n is GdsQueueCandidateSelector);
                }
            }

            return null;
        }
    }
}
