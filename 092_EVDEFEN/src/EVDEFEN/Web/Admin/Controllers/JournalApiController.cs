/*
 * Supplies JSON data for the journal pages: a paged list of journal events and before/after
 * comparisons of schemes and offices. The whole controller requires the JournalView role. Each
 * action opens a data context and asks the journal services for the data. Events also resolves a
 * user service from a new DI scope to replace saved-by user names with full names, and Office adds
 * the reference data the office form needs.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using BrivoLio.Services.Journal;
using BrivoLio.Services.Journal.Data;
using BelbeRix;
using EVDEFEN.Travel.Services.Offices;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Services.Journal;
using EVDEFEN.Web.Services.Journal.Data;
using EVDEFEN.Web.Services.Offices;
using EVDEFEN.Web.TravelAdmin;
using static EVDEFEN.Travel.Helpers.SchemeHelper;

namespace EVDEFEN.Web.Admin.Controllers
{
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.JournalView)]
    public class JournalApiController : BaseApiController
    {
        [HttpGet]
        public async Task<PageItems<JournalEventListItem>> Events(CancellationToken ct)
        {
            // Page number and page size both come from the query string.
            var page = QueryParams.GetPage(Request);
            var pageSize = QueryParams.GetLimit(Request);
            await using (var context = GetDataContext("Journal events are requesting."))
            {
                var pageItems = await JournalService.GetListAsync(page, pageSize, context, ct).ConfigureAwait(false);
                // The user service is resolved from a scope created here and released when this
                // using block ends.
                using (var serviceScope = ServiceActivator.GetScope())
                {
                    var userService = serviceScope.ServiceProvider.GetService<EVDEFEN.Web.TravelAdmin.Services.Users.IUserService>();
                    var userNames = pageItems.Items.Select(n => n.LastSaveBy).ToArray();
                    // One lookup returns the full names for every user name on the page, turned
                    // into a dictionary keyed by user name.
                    var userNamesDict = userService.GetUserFullNames(userNames, context).ToDictionary(n => n.userName, n => n.fullName);
                    foreach (var item in pageItems.Items)
                    {
                        // Items whose user name has no match keep LastSaveByFullName as it was.
                        if (userNamesDict.TryGetValue(item.LastSaveBy, out var fullUserName))
                            item.LastSaveByFullName = fullUserName;
                    }

                    return pageItems;
                }
            }
        }

        [HttpGet]
        public async Task<ActionResult> SchemeDraft([FromRoute] string schemeId, [FromQuery] int journalEventId,
            CancellationToken ct)
        {
            await using (var context = GetDataContext(
                $"Scheme \"{schemeId}\" is comparing with the previous version based on journal event Id {journalEventId}."))
            {
                // The draft diff is located from the scheme id together with the journal event id.
                var diff = await JournalSchemeService.GetDraftDiffAsync(schemeId, journalEventId, context, ct).ConfigureAwait(false);
                
                return Json(diff);
            }
        }

        [HttpGet]
        public async Task<ActionResult> SchemeActive([FromRoute] string schemeId, CancellationToken ct)
        {
            await using (var context = GetDataContext($"Activated version of scheme \"{schemeId}\" is comparing with the previous activated version."))
            {
                // ParseSchemeId splits the route id into the scheme Guid and its version number.
                var schemeGuid = ParseSchemeId(schemeId, out var version);
                // Version 0 has nothing before it, so any version below 1 fails; for version 3 the
                // comparison is between versions 2 and 3.
                if (version < 1) throw new Exception($"Unable to compare {version}th versions: there aren't any previous versions.");

                var diff = JournalSchemeService.GetActiveDiff(schemeGuid, version - 1, version, context);

                return Json(diff);
            }
        }
        
        [HttpGet]
        public async Task<ActionResult> Office([FromRoute] string officeId, [FromQuery] int journalEventId,
            CancellationToken ct)
        {
            await using (var context = GetDataContext(
                       $"Office \"{officeId}\" is comparing with the previous version based on journal event Id {journalEventId}."))
            {
                // The diff comes from the journal; everything loaded after it is current office
                // data the client needs to display that diff.
                var officeDiff = await JournalOfficeService.GetDiffAsync(officeId, journalEventId, context, ct).ConfigureAwait(false);

                var office = OfficeService.GetDetails(officeId);
                var userGdsTypes = OfficeDetailsService.CheckGdsUserRights(office.GdsType);
                // The home city is loaded first because the country calendar id is looked up from
                // it.
                var cityPlace = await office.HomeCityAsync(context, ct).ConfigureAwait(false);
                var agencySources = await OfficeDetailsService.GetAgencySourcesAsync(office.GdsType, context, ct)
                    .ConfigureAwait(false);
                
                var countryCalendarId = OfficeDetailsService.GetCountryCalendarId(cityPlace, context);
                var telvoniaCarriers = OfficeAsselyaService.GetTelvoniaCarriers(context);
                
                return Json(new {officeDiff, userGdsTypes, cityPlace, agencySources, countryCalendarId, telvoniaCarriers});
            }
        }
    }
}
