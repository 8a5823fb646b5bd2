/*
 * Defines which workflow step types are offered and how they are grouped. Three static lists of
 * type-name strings feed both the default groups built in the constructor and the static helpers.
 * Instances are data contracts that carry per-step settings (Steps) and named groups (Groups)
 * under lower-case member names. TryGetStep looks up a type's settings in Steps, and FindGroupName
 * finds which group lists a step's runtime type. GetStepFullTypeNames and IsGdsStep answer only
 * from the static lists and ignore any instance's Groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF.EmdProcessing;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;

namespace EVDEFEN.Web.Services.SchemeStep
{
    /// <summary>
    /// Settings for one step type, matched to a type only by comparing Type with the type's
    /// full-name string in TryGetStep.
    /// </summary>
    [DataContract]
    public class ToolboxConfigurationStep
    {
        [DataMember(Name = "type")] public string Type { get; set; }

        [DataMember(Name = "obsolete")] public bool Obsolete { get; set; }

        /// <summary>
        /// When built in code, a step counts as enabled unless it is turned off.
        /// </summary>
        [DataMember(Name = "enabled")] public bool Enabled { get; set; } = true;

        /// <summary>
        /// Starts as an empty array rather than null, so callers can enumerate it without a null
        /// check.
        /// </summary>
        [DataMember(Name = "gdsList")] public string[] GdsList { get; set; } = Array.Empty<string>();
    }

    [DataContract]
    public class ToolboxConfigurationGroup
    {
        [DataMember(Name = "name")] public string Name { get; set; }

        [DataMember(Name = "steps")] public string[] Steps { get; set; } = Array.Empty<string>();
    }

    [DataContract]
    public class ToolboxConfiguration
    {
        /// <summary>
        /// Steps starts empty, so TryGetStep reports false for every type until it is filled. The
        /// groups are created in the fixed order Basic, GDS usage, Other, and FindGroupName relies
        /// on that order. Each group holds the same array instance as its static list, so an
        /// in-place element change through a group also changes what IsGdsStep and
        /// GetStepFullTypeNames see. Replacing a group's Steps array does not affect the static
        /// lists.
        /// </summary>
        public ToolboxConfiguration()
        {
            Steps = Array.Empty<ToolboxConfigurationStep>();
            var basic = new ToolboxConfigurationGroup {Name = "Basic elements", Steps = BasicSteps};
            var gdsUsage = new ToolboxConfigurationGroup {Name = "GDS usage", Steps = GdsUsageSteps};
            var others = new ToolboxConfigurationGroup {Name = "Other elements", Steps = OtherSteps};
            Groups = new[] { basic, gdsUsage, others };
        }

        [DataMember(Name = "steps")] public ToolboxConfigurationStep[] Steps { get; set; }

        [DataMember(Name = "groups")] public ToolboxConfigurationGroup[] Groups { get; set; }

        /// <summary>
        /// This is a linear scan with exact, case-sensitive string equality on the name produced by
        /// GetFullName, the same helper that builds the static lists. The first matching entry
        /// wins, so a later duplicate for the same type is never returned.
        /// </summary>
        public bool TryGetStep(Type type, out ToolboxConfigurationStep? step)
        {
            for (var i = 0; i < Steps.Length; i++)
            {
                if (Steps[i].Type != type.GetFullName())
                {
                    continue;
                }

                step = Steps[i];
                return true;
            }

            step = null;
            return false;
        }


        /// <summary>
        /// The lookup uses the step's runtime type, so a subclass is found only if its own name is
        /// listed. The first group in Groups order that contains the name supplies the result. The
        /// method returns null for types listed nowhere, such as the two in ObsoleteSteps.
        /// </summary>
        public string? FindGroupName(Step step)
        {
            var typeName = step.GetType().GetFullName();
            foreach (var group in Groups)
            {
                if (group.Steps.Contains(typeName))
                {
                    return group.Name;
                }
            }

            return null;
        }

        /// <summary>
        /// The result concatenates Basic, then GDS usage, then Other, keeping repeats.
        /// QualityControlGdsStep and StepGdsRemoveFromQueue each appear twice in the GDS list, so
        /// they appear twice here. The result is a new array, so callers cannot alter the static
        /// lists through it.
        /// </summary>
        public static IEnumerable<string> GetStepFullTypeNames()
        {
            var names = new List<string>();
            names.AddRange(BasicSteps);
            names.AddRange(GdsUsageSteps);
            names.AddRange(OtherSteps);
            return names.ToArray();
        }

        /// <summary>
        /// Membership is an exact string match against the static GDS list only, so a name listed
        /// under Basic or Other returns false.
        /// </summary>
        public static bool IsGdsStep(string stepTypeFullName)
        {
            return GdsUsageSteps.Contains(stepTypeFullName);
        }

        /// <summary>
        /// Static readonly initializers run before the constructor or any static method first reads
        /// these arrays, so the groups never see null lists.
        /// </summary>
        private static readonly string[] BasicSteps =
        {
            typeof(StartStep).GetFullName(), typeof(Travel.Processor.WF.GdsStartStep).GetFullName(),
            typeof(Travel.Processor.WF.GdsSimpleStartStep).GetFullName(),
            typeof(GdsEmdSchemeStart).GetFullName(),
            typeof(GdsTktSchemeStart).GetFullName(),
            typeof(RepeatStep).GetFullName(), typeof(PauseStep).GetFullName(),
            typeof(ConditionsStep).GetFullName(), typeof(Travel.Processor.WF.GdsConditionsStep).GetFullName(),
            typeof(Travel.Processor.WF.BackofficeConditionsStep).GetFullName(),
            typeof(Travel.Processor.WF.GdsFinishStep).GetFullName()
        };

        /// <summary>
        /// Every entry here makes IsGdsStep return true and places the type in the "GDS usage"
        /// group.
        /// </summary>
        private static readonly string[] GdsUsageSteps =
        {
            typeof(Travel.Processor.WF.StepEnterContactInfoAction).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsWriteZenbeviaAction).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsWriteVendorRemarkAction).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsWriteRemarkAction).GetFullName(),
            typeof(Travel.Processor.WF.GdsAddRetentionSegmentActionStep).GetFullName(),
            typeof(Travel.Processor.WF.GdsAddRetentionSegmentActionWithExitsStep).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsSmartCancelItinerary).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsEvenExchangeAction).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsGetBetterValueAction).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsYthBetterValue).GetFullName(),
            typeof(Travel.Processor.WF.StepGetPublishedFares).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsIssueTickets).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsMoveFromQueueAction).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsPlaceToQueue).GetFullName(),
            typeof(Travel.Processor.WF.QualityControlGdsStep).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsRemoveFromQueue).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsRemoveRemarkAction).GetFullName(),
            typeof(Travel.Processor.WF.QualityControlGdsStep).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsRemoveFromQueue).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsReValidationAction).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsSendForExternalTicketing).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsSendTicketReceiptAction).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsSetFopAction).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsRefundTicketsAction).GetFullName(),
            typeof(Travel.Processor.WF.StepTransferBookOwnership).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsVoidTickets).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsVoidTicketsForced).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsVoidEmd).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsRefundEmdActionExt).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsAddCustomerNumberAction).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsRefundEmdAction).GetFullName(),
            typeof(Travel.Processor.WF.GdsSendInformationManagementRecordsActionStep).GetFullName(),
            typeof(Travel.Processor.WF.GdsPrintPnrStep).GetFullName(),
            typeof(Travel.Processor.WF.GdsEmdIssuanceStep).GetFullName(),
            typeof(Travel.Processor.WF.StepCancelVCard).GetFullName(),
            typeof(Travel.Processor.WF.StepIssueVCard).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsWriteDocumentItineraryRemarkAction).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsRemoveAccountingRemarkAction).GetFullName(),
            typeof(EVDEFEN.API.Internal.Processor.WF.StepGdsVoluntaryRefundTicketsAction).GetFullName(),
            typeof(EVDEFEN.Travel.Processor.Actions.SmartAcceptScheduleChangesAction).GetFullName(),
            typeof(Travel.Processor.WF.StepSmartAcceptScheduleChanges).GetFullName(),
            typeof(Travel.Processor.WF.StepAcceptSimpleNdcScheduleChanges).GetFullName(),
            typeof(Travel.Processor.WF.RecoveryHxSegmentsStep).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsFillSecureFlight).GetFullName(),
            typeof(Travel.Processor.WF.StepRemoveExpiredTtlAction).GetFullName(),
            typeof(Travel.Processor.WF.StepAddCkinSsr).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsCarVoucherIssueAction).GetFullName(),
            typeof(Travel.Processor.WF.SendMirStep).GetFullName()
        };

        /// <summary>
        /// Unlike the other entries, the last one is a literal string, so it matches in TryGetStep,
        /// FindGroupName or IsGdsStep only when GetFullName produces exactly that text.
        /// </summary>
        private static readonly string[] OtherSteps =
        {
            typeof(Travel.Processor.WF.DeleteTicketingRequestStep).GetFullName(),
            typeof(HttpServerNotificationActionStep).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsStartSchemeAction).GetFullName(),
            typeof(Travel.Processor.WF.ClearTagsStep).GetFullName(),
            typeof(SendEmailActionStep).GetFullName(),
            typeof(Travel.Processor.WF.SetTagsStep).GetFullName(),
            typeof(Travel.Processor.WF.StepGdsStopSchemeAction).GetFullName(),
            // 055 (Transfer) builds on this project, so its step is named by type and assembly name.
            "EVDEFEN.Travel.Transfer.Processor.WF.StepWriteDataToTransferFieldAction, EVDEFEN.Travel.Transfer"
        };

        /// <summary>
        /// These types belong to no group, so FindGroupName returns null for them, and
        /// GetStepFullTypeNames leaves them out.
        /// </summary>
        private static readonly string[] ObsoleteSteps =
        {
            typeof(SetTagStep).GetFullName(),
            typeof(ClearTagStep).GetFullName(),
        };
    }
}
