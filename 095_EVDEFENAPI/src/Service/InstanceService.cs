/*
 * Starts and stops reservation scheme instances, returning result objects instead of throwing; any
 * exception is logged and becomes a failed result carrying its message. Starting validates tags,
 * loads the scheme, checks that it is GDS-based and that the PNR locator passes, builds a
 * candidate id and runs the scheme. It emails on outcomes according to the notification type.
 * Stopping validates tags, marks the instance completed, and then applies the approved tag changes
 * one at a time, logging and skipping any tag that fails.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CsvHelper.Configuration.Attributes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.WF;
using OperatingSystem = System.OperatingSystem;

namespace EVDEFEN.API.Service
{
    public class InstanceService : IInstanceService
    {
        private readonly ILogger<InstanceService> _logger;
        private readonly ITagValidationService _tagValidationService;

        public InstanceService(IServiceProvider serviceProvider, ILogger<InstanceService> logger)
        {
            _logger = logger;
            // The validator is resolved by the key EntityType.Reservation, so a missing keyed
            // registration throws at construction.
            _tagValidationService = serviceProvider.GetRequiredKeyedService<ITagValidationService>(EntityType.Reservation);
        }

        /// <summary>
        /// Each exit returns a message or run result, the tag validation if one was made, and
        /// whether an email was sent; only a run that yields an instance counts as success.
        /// </summary>
        public async Task<RunSchemeInstanceResult> RunReservationAsync(
            DataContext context,
            Guid schemeId, 
            string pnr, 
            int[] setTagIds,
            int[] clearTagIds,
            bool skipInvalidTags, 
            IntakeNewInstancesNotificationTypeEnum notifyType,
            string notificationEmail,
            CancellationToken ct)
        {
            var tagValidation = null as TagValidationResult;
            try
            {
                // Validation runs only when invalid tags may not be skipped and some id was given,
                // so failOnInvalidId is always true here. With skipInvalidTags set, tagValidation
                // stays null and the ids reach the selector unchecked.
                if (!skipInvalidTags && (setTagIds?.Length > 0 || clearTagIds?.Length > 0))
                {
                    tagValidation = _tagValidationService.ValidateTags(setTagIds, clearTagIds, failOnInvalidId: !skipInvalidTags);
                    if (tagValidation.HasProblems)
                    {
                        return new RunSchemeInstanceResult("Tag validation failed", tagValidation, false);
                    }
                }

                var scheme = await Scheme.GetEnabledOrLastActivatedAsync(schemeId, context, ct);
                if (scheme == null)
                {
                    _logger.LogError("Scheme {SchemeId} not found", schemeId);
                    var error = $"Could not load scheme with ID: {schemeId}. The scheme does not exist or has not " +
                                $"been activated. Please verify the scheme status.";
                    // The scheme is null here, so the email helper gets only the requested id to
                    // identify it.
                    var mailSent = EmailOnErrorRun(notifyType, context, scheme, schemeId, pnr, tagValidation, error, notificationEmail);
                    return new RunSchemeInstanceResult(error, tagValidation, mailSent);
                }

                if (scheme.SchemeType is not GdsSchemeType gdsSchemeType)
                {
                    _logger.LogError("Scheme {SchemeId} is not GdsSchemeType", schemeId);
                    var error = $"Scheme \"{scheme.Name}\" does not support PNR processing.";
                    var mailSent = EmailOnErrorRun(notifyType, context, scheme, schemeId, pnr, tagValidation, error, notificationEmail);
                    return new RunSchemeInstanceResult(error, tagValidation, mailSent);
                }

                if (!scheme.SchemeType.CheckCandidateLocator(context, pnr, out var gdsLocator))
                {
                    var error = $"PNR locator check failed. {gdsLocator}";
                    var mailSent = EmailOnErrorRun(notifyType, context, scheme, schemeId, pnr, tagValidation, error, notificationEmail);
                    return new RunSchemeInstanceResult(error, tagValidation, mailSent);
                }

                var originGds = gdsSchemeType.GdsType;
                // An operational PCC is used only for Eltatra GDS schemes. Otherwise the
                // candidate id is built from the PNR and GDS alone.
                var operatingPcc = originGds.IsEltatraGds()
                    ? scheme.SchemeType.GetOperationalPcc()
                    : null;

                var candidateId = Travel.DataFabric.GdsBooking.EncodeId(pnr, gds: originGds, operationalPcc: operatingPcc);
                
                // The selector is built for this one PNR at the scheme's queue priority, and it
                // carries the requested tag ids into the run.
                var selector = new ManualIntakeCandidateSelector("EVDEFEN.API", [pnr], null, default, scheme.QueuePriority, true)
                {
                    SetTagIds = setTagIds,
                    ClearTagIds = clearTagIds
                };

                var runResult = await scheme.RunSchemeInstanceAsync(context, selector, candidateId, ct);
                // A non-null Instance is the success test. Otherwise the run's Error, or a generic
                // text, goes into the error email, and the run result is returned in both cases.
                if (runResult.Instance != null)
                {
                    var mailSent =
                        EmailOnSuccessRun(notifyType, context, scheme, schemeId, pnr, runResult, notificationEmail);
                    
                    return new RunSchemeInstanceResult(runResult, mailSent);
                }

                var mailSent2 = EmailOnErrorRun(notifyType, context, scheme, schemeId, pnr, tagValidation, runResult.Error ?? "Unknown error.", notificationEmail);
                return new RunSchemeInstanceResult(runResult, mailSent2);
            }
            catch (Exception ex)
            {
                // Any exception, cancellation included, ends as a failed result with its message
                // and no email.
                _logger.LogError(ex, "An error occured while running scheme instance");
                return new RunSchemeInstanceResult(ex.Message, tagValidation, false);
            }
        }

        /// <summary>
        /// Unlike the run path, tags are validated whenever ids are given. With skipInvalidTags
        /// set, validation problems do not stop the call, and only approved tags are applied later.
        /// </summary>
        public async Task<StopSchemeInstanceResult> StopReservationAsync(
            DataContext context, 
            SchemeInstance instance, 
            string source,
            string userName,
            int[] setTagIds, 
            int[] clearTagIds, 
            bool skipInvalidTags,
            CancellationToken ct)
        {
            var tagValidation = null as TagValidationResult;
            try
            {
                // Handle tags
                if (setTagIds?.Length > 0 || clearTagIds?.Length > 0)
                {
                    tagValidation = _tagValidationService.ValidateTags(setTagIds, clearTagIds, failOnInvalidId: !skipInvalidTags);

                    if (!skipInvalidTags && tagValidation.HasProblems)
                    {
                        return new StopSchemeInstanceResult("Tag validation failed", tagValidation, null, false);
                    }
                }
        
                var scheme = await instance.GetSchemeAsync(context, ct);
                // Completion happens before any tag change, so a failed completion leaves tags
                // untouched, and later tag failures cannot undo the completion.
                var result = await instance.MarkAsCompletedAsync(context, source, userName, raiseError: false, ct);
                // These lists record only actual changes: a set counts when the tag comes back
                // with a database record, and a removal counts when it reports true. With no tag
                // ids, tagValidation is null and both loops run zero times.
                var appliedTags = new List<int>();
                var removedTags = new List<int>();

                if (!result.IsOk)
                    return new StopSchemeInstanceResult(result.Message ?? "Could not stop.", tagValidation);

                // After successfully stopping the reservation, set the new tags
                foreach (var tagId in tagValidation?.ApprovedTagsToSet ?? [])
                {
                    try
                    {
                        // Because raiseError is false and each tag has its own try, one failing
                        // tag is logged and the remaining tags are still processed.
                        var tag = await instance.SetEntityTagAsync(context, tagId, userName, raiseError: false, ct);
                        if (tag != null && tag.HasDbRecord)
                            appliedTags.Add(tagId);
                    }
                    catch (Exception ex2)
                    {
                        _logger.LogError(ex2, "Set tag {TagId} on {InstabceId}", tagId, instance.GuidId);
                    }
                }

                foreach (var tagId in tagValidation?.ApprovedTagsToClear ?? [])
                {
                    try
                    {
                        var ok = await instance.RemoveEntityTagAsync(context, tagId, userName, ct);
                        if (ok) removedTags.Add(tagId);
                    }
                    catch (Exception ex2)
                    {
                        _logger.LogError(ex2, "Remove tag {TagId} on {InstanceId}", tagId, instance.GuidId);
                    }
                }

                // Completed is returned even when some tag changes failed; those show only as ids
                // missing from the applied and removed arrays.
                return new StopSchemeInstanceResult(
                    StopSchemeInstanceResultEnum.Completed, instance.GuidId, scheme.Id, scheme.Name, appliedTags.ToArray(), removedTags.ToArray(),
                    tagValidation);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "An error occured while running scheme instance");
                return new StopSchemeInstanceResult(ex.Message, tagValidation);
            }
        }

        /// <summary>
        /// Error emails go out for every notification type except None. The method returns true
        /// only when Send returned an email object.
        /// </summary>
        private static bool EmailOnErrorRun(
            IntakeNewInstancesNotificationTypeEnum notifyType, 
            DataContext context,
            Scheme scheme,
            Guid schemeId, 
            string pnr, 
            TagValidationResult tagValidation,
            string error, 
            string toEmail)
        {
            if (notifyType == IntakeNewInstancesNotificationTypeEnum.None)
                return false;

            var email = Travel.Processor.SchemeNewInstanceErrorEmail.Send(context, scheme, schemeId, pnr, tagValidation, error, toEmail);
            return email != null;
        }

        /// <summary>
        /// Success emails go out only for AlwaysSend, a narrower rule than the error email's, which
        /// skips only None.
        /// </summary>
        private static bool EmailOnSuccessRun(
            IntakeNewInstancesNotificationTypeEnum notifyType, 
            DataContext context,
            Scheme scheme,
            Guid schemeId, 
            string pnr, 
            RunSchemeInstanceResultExt runResult,
            string toEmail)
        {
            if (notifyType != IntakeNewInstancesNotificationTypeEnum.AlwaysSend)
                return false;

            var email = Travel.Processor.SchemeNewInstanceOkEmail.Send(context, scheme, schemeId, pnr, runResult,toEmail);
            return email != null;
        }

    }
}   
