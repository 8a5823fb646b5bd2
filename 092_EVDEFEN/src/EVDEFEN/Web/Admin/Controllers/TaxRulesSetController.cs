/*
 * Serves the admin pages for tax refund rule sets. Index shows the list view, while Details and
 * New both go through RulesSet, which fills the ViewBag with the title, list URL, rule set id and
 * clone id before it renders the shared details partial.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using BelbeRix;
using EVDEFEN.Travel.Services;
using Taxes = EVDEFEN.Travel.Services.Taxes;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Extensions;

namespace EVDEFEN.Web.Admin.Controllers;

[PreferredCulture]
[RolesAuthorize(ApplicationUserRoleEnum.TaxRulesSetManage)]
public class TaxRulesSetController : BaseController
{
    private const string TAX_TITLE = "Tax refund rulesets";

    public ActionResult Index()
    {
        ViewBag.Title = TAX_TITLE;
        return PartialView("~/Views/TaxRulesSet/Index.cshtml");
    }

    public ActionResult Details([FromRoute] string id)
    {
        // An empty id is rejected before any data context is opened.
        if (id.IsEmpty())
            throw new ArgumentNullException(nameof(id));

        using var dc = GetDataContext($"\"{id}\" tax rules set is requesting.");
        var dto = Taxes.TaxRulesSetService.GetDetails(id, dc, false);
            
        // Details differs from New only in the rule set id handed to the view, and both leave the
        // clone id empty.
        return RulesSet(id, string.Empty);
    }

    public ActionResult New()
    {
        return RulesSet(string.Empty, string.Empty);
    }

    private ActionResult RulesSet(string rulesSetId, string cloneRulesSetId)
    {
        ViewBag.Title = TAX_TITLE;
        ViewBag.Url = Url.TaxRulesSetList();
        ViewBag.RulesSetId = rulesSetId;
        ViewBag.CloneRulesSetId = cloneRulesSetId;

        return PartialView("~/Views/TaxRulesSet/Details.cshtml");
    }
}
