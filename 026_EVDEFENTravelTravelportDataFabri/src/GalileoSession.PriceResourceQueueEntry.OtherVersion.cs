/*
 * Builds the price-resource queue entry for a Galileo session by choosing an itinerary remark
 * category from a DCH designator and passing it to CreateQueueEntry. For SaPlan and SaGoTo process
 * types the designator comes from the booking designer's current group, and only when the
 * itinerary is the same. Other process types use getDchDesignator. A company-level flag, read
 * through the overridable GetAssignDchWhenPriceIfNeededAsync, feeds the group's designator lookup
 * when there is no interactive command index.
 */
using BrivoLio;
using BrivoLio.Services.DataFabric;
using BrivoLio.Settings;
using System;
using System.Threading.Tasks;
using BelbeRix;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric.PCC;
using EVDEFEN.Travel.Membership.Db;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.ReportResults;
using EVDEFEN.Travel.Processor.Settings;
using EVDEFEN.Travel.Travelport.Processor.Actions;
using EVDEFEN.Travel.Processor.Sa;
using EVDEFEN.Travel.Processor.Sa.Plan;
using EVDEFEN.Travel.Processor.Sa.Plan.Data;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public partial class GalileoSession : UapiSessionBase
    {       
        async Task<QueueEntry<ItinAddMultipleFares3Answer>> CreatePriceResourceQueueEntry(DataContext context, bool isSameItinerary)
        {
            DocumentItineraryRemarkCategoryEnum remarkCategory;

            if (context.ProcessType is ProcessType.SaPlan or ProcessType.SaGoTo)
            {

                // For SaPlan queues which are based on saved items
                // there is no possibility to check if there is an interactive data
                var interactiveDataPresent = context.CommandIndex > -1;
                var assignDchWhenPriceIfNeeded = await GetAssignDchWhenPriceIfNeededAsync(context);

                var currentGroup = isSameItinerary ? context.BookingDesigner.CurrentGroup : null;

                // A null group gives a null designator, which defineRemarkCategory maps to
                // NoRemarks. With a command index of 0 or more, the group's stored DocumentDch is
                // used as it is. With -1, the group works out a designator from the company flag.
                var documentDchDesignator =
                currentGroup == null ? null : (interactiveDataPresent ? currentGroup.DocumentDch : currentGroup.GetDchDesignator(assignDchWhenPriceIfNeeded, true));

                remarkCategory = defineRemarkCategory(documentDchDesignator);
            }
            else
            {
                remarkCategory = defineRemarkCategory(getDchDesignator());
            }

            return CreateQueueEntry(context, remarkCategory);
        }

        /// <summary>
        /// Because it is virtual, it can be overridden to supply the nullable flag without reading
        /// company info; the value goes straight into GetDchDesignator.
        /// </summary>
        protected virtual async Task<bool?> GetAssignDchWhenPriceIfNeededAsync(DataContext context)
        {
            var companyInfo = await CompanyInfo.ReadAsync(context);

            return companyInfo.AssignDchWhenPriceIfNeeded;
        }

        /// <summary>
        /// A null, blank or whitespace designator and the NONE standard type all count as no
        /// designator. For example, " " yields NoRemarks and any other text yields RsvedAndNiData.
        /// </summary>
        private static DocumentItineraryRemarkCategoryEnum defineRemarkCategory(string documentDchDesignator) =>
            string.IsNullOrWhiteSpace(documentDchDesignator) || documentDchDesignator == StandardDchTypes.NONE
                ? DocumentItineraryRemarkCategoryEnum.NoRemarks
                : DocumentItineraryRemarkCategoryEnum.RsvedAndNiData;
    }
}
