/*
 * Admin JSON API for tax rules sets, limited to full administrators. Index pages the list at a
 * fixed size, taking search, tax filter, sort field, direction and page from the request through
 * QueryParams. Details upper-cases its route id, then returns the set serialized as a JSON string
 * along with the taxes for its tax code, the allowed condition groups, the invert condition class
 * and the refund settings. Update saves a posted JSON string, and GetNewEntity returns a blank
 * TaxRule, Filter or processor-built model for a type name.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Tax;
using EVDEFEN.Travel.Services.Taxes;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Services.Processor;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Processor.Rules;
using Filter = EVDEFEN.Processor.Rules.Filter;

namespace EVDEFEN.Web.Admin.Controllers
{
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.FullAdministrator)]
    public class TaxRulesSetApiController : BaseApiController
    {
        /// <summary>
        /// Page size passed to GetListAsync. totalItems lets the caller count pages, so 60 items
        /// give 3 pages.
        /// </summary>
        private const int RulesSetListPageSize = 25;

        /// <summary>
        /// Gets all Tax rules as a json.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult> Index(CancellationToken ct)
        {
            using DataContext context = GetDataContext("Tax rules set list is requesting");
            (var rulesSetList, int totalItems) = await TaxRulesSetService.GetListAsync(context,
                    QueryParams.GetSearchQuery(Request),
                    QueryParams.GetTaxFilter(Request),
                    QueryParams.GetSortField(Request),
                    QueryParams.GetIsDescending(Request),
                    QueryParams.GetPage(Request),
                    RulesSetListPageSize,
                    ct)
                .ConfigureAwait(false);

            // The refund settings ride along with the list so that one call returns both.
            var settings = TaxRefundService.GetSettings();

            return Json(new { rulesSetList, totalItems, settings });
        }

        [HttpPost]
        public ActionResult Details([FromRoute] string id)
        {
            if (id.IsEmpty()) throw new ArgumentNullException(nameof(id));
            // Upper-casing means "ab1" is looked up as "AB1".
            id = id.ToUpper();

            using DataContext context = GetDataContext("Tax rules set \"" + id + "\" is requesting.");
            TaxRulesSet rulesSet = TaxRulesSetService.GetDetails(id, context, false);
            return GetDetails(rulesSet, context);
        }

        private ActionResult GetDetails(TaxRulesSet rulesSet, DataContext context)
        {
            // Serialized without indentation so the set travels as one JSON string inside the
            // response rather than as a nested object.
            string rulesSetJson = JsonHelper.ObjectToJson(rulesSet, format: Newtonsoft.Json.Formatting.None);
            var taxes = TaxService.GetByCode(rulesSet.TaxCode, context);
            // Only conditions that TaxRulesSetService allows are grouped for the response.
            EVDEFEN.Processor.ICondition[] allowedConditions = TaxRulesSetService.GetAllowedConditions();
            var conditions = ProcessorService.GetTicketConditionGroups(allowedConditions);
            string invertCoditionClass = TaxRulesSetService.GetInvertConditionClass();
            var settings = TaxRefundService.GetSettings();

            return Json(new { rulesSetJson, taxes, conditions, invertCoditionClass, settings });
        }

        public class UpdateModel
        {
            public string rulesSetJson { get; set; }
        }

        public class GetNewEntityModel
        {
            public string type { get; set; }
        }

        /// <summary>
        /// Updates a TaxRulesset.
        /// </summary>
        [ValidateJson]
        public ActionResult Update([FromRoute] string id, [FromBody] UpdateModel model)
        {
            if (model == null) throw new ArgumentNullException(nameof(model));
            if (model.rulesSetJson.IsEmpty()) throw new ArgumentNullException(nameof(model.rulesSetJson));

            // The upper-cased route id is used only in the data context message. The sets to save
            // come from the JSON body.
            id = id.ToUpper();

            using DataContext context = GetDataContext("Tax rules set \"" + id + "\" is updating.");
            // Passes the raw JSON and the current user's full name, and gets back the sets it
            // saved.
            var rulesSets = TaxRulesSetService.Update(model.rulesSetJson, UserContext.Current.GetFullName(), context);

            // Links to the first returned set, or gives an empty string when the list is empty.
            string rulesSetUrl = rulesSets.Any()
                ? Url.TaxRulesSetDetails(rulesSets[0].Id)
                : string.Empty;
            
            return Json(new { rulesSetUrl });
        }

        /// <summary>
        /// Creates a new entity.
        /// </summary>
        [HttpPost]
        public ActionResult GetNewEntity([FromBody] GetNewEntityModel? model)
        {
            if (model == null) throw new ArgumentNullException(nameof(model));
            if (model.type.IsEmpty()) throw new ArgumentNullException(nameof(model.type));

            object result;
            // Type names match without regard to case; names other than these two, of a condition
            // or rule type, go to the processor, which builds the model.
            switch (model.type.ToLower())
            {
                case "taxrule":
                    result = new TaxRule();
                    break;
                case "filter":
                    result = new Filter();
                    break;
                default:
                    // model.type goes on as sent, not lower-cased as in the switch, with
                    // ICondition and Rule as the two base types.
                    result = ProcessorService.CreateModel(model.type, typeof(EVDEFEN.Processor.ICondition), typeof(Rule));
                    break;
            }

            return Json(new { result });
        }
    }
}
