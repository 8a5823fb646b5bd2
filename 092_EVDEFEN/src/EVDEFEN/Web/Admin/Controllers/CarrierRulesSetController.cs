/*
 * Serves the accountant-only admin pages for two kinds of carrier rules sets: commission
 * agreements and GDS refundable-ticket rules. The list actions put a title and the rule type's
 * full name in ViewBag and render the Index partial. The new, clone and details actions all end in
 * RulesSet, which fills ViewBag for the Details partial. Clone and details first load the stored
 * set through CarrierRulesSetService inside a data context, so that the rule type comes from the
 * record. New and clone pass "0" as the set id, and details passes the real id.
 */
namespace EVDEFEN.Web.Admin.Controllers
{
    using System;
    using Microsoft.AspNetCore.Mvc;
    using Helpers;
    using BelbeRix;
    using Travel.Processor;
    using Travel.Processor.Commissions;
    using Travel.Services.Carriers;
    using Web.Services.Carriers;
    using Web.Admin.Attributes;
    using Web.Admin.Extensions;


    [PreferredCulture]
    [RolesAuthorize(ApplicationUserRoleEnum.Accountant)]
    public class CarrierRulesSetController : BaseController
    {
        public ActionResult Commissions()
        {
            // GetRulesSetTitle maps the type to "Commissions" here, and GetFullName gives the type
            // name that the shared Index view uses to tell the two rule kinds apart.
            this.ViewBag.Title = CarrierRulesSetController.GetRulesSetTitle(typeof(CommissionAgreement));
            this.ViewBag.RuleType = typeof(CommissionAgreement).GetFullName();
            return this.PartialView("~/Views/CarrierRulesSet/Index.cshtml");
        }


        public ActionResult Refunds()
        {
            this.ViewBag.Title = CarrierRulesSetController.GetRulesSetTitle(typeof(GdsTicketRefundableCarrierRules));
            this.ViewBag.RuleType = typeof(GdsTicketRefundableCarrierRules).GetFullName();
            return this.PartialView("~/Views/CarrierRulesSet/Index.cshtml");
        }


        public ActionResult Commissions_New()
        {
            // A new set gets id "0" and an empty clone source, which sets it apart from details
            // (real id) and clone (source id).
            return this.RulesSet(typeof(CommissionAgreement), "0", String.Empty);
        }


        public ActionResult Refunds_New()
        {
            return this.RulesSet(typeof(GdsTicketRefundableCarrierRules), "0", String.Empty);
        }


        public ActionResult Commissions_Clone(String rulesSetId)
        {
            // An empty id is rejected before any data context is opened.
            if (rulesSetId.IsEmpty()) throw new ArgumentNullException("rulesSetId");

            using (var dataContext = CarrierRulesSetController.GetDataContext("Clone of \"{0}\" carrier commission rules set is requesting.".FormatWith(rulesSetId)))
            {
                var rulesSet = CarrierRulesSetService.GetDetails(rulesSetId, dataContext);
                // The rule type is read from the stored set rather than fixed to
                // CommissionAgreement, and the source id goes to CloneRulesSetId while the set id
                // stays "0".
                return this.RulesSet(rulesSet.RuleType, "0", rulesSetId);
            }
        }


        public ActionResult Refunds_Clone(String rulesSetId)
        {
            if (rulesSetId.IsEmpty()) throw new ArgumentNullException("rulesSetId");

            using (var dataContext = CarrierRulesSetController.GetDataContext("Clone of \"{0}\" carrier refund rules set is requesting.".FormatWith(rulesSetId)))
            {
                var rulesSet = CarrierRulesSetService.GetDetails(rulesSetId, dataContext);
                return this.RulesSet(rulesSet.RuleType, "0", rulesSetId);
            }
        }


        public ActionResult Commissions_Details([FromRoute] String id)
        {
            if (id.IsEmpty()) throw new ArgumentNullException("id");

            using (var dataContext = CarrierRulesSetController.GetDataContext("\"" + id + "\" commission is requesting."))
            {
                var rulesSet = CarrierRulesSetService.GetDetails(id, dataContext);
                // Details passes the stored id as RulesSetId and leaves the clone source empty.
                return this.RulesSet(rulesSet.RuleType, id, String.Empty);
            }
        }


        public ActionResult Refunds_Details([FromRoute] String id)
        {
            if (id.IsEmpty()) throw new ArgumentNullException("id");

            using (var dataContext = CarrierRulesSetController.GetDataContext("\"" + id + "\" carrier rules set is requesting."))
            {
                var rulesSet = CarrierRulesSetService.GetDetails(id, dataContext);
                return this.RulesSet(rulesSet.RuleType, id, String.Empty);
            }
        }


        /// <summary>
        /// Shared by the new, clone and details actions. For example, Refunds_Clone("42") loads set
        /// 42; for a refund-rules record it sets Title "Refund rulesets", the refund list URL,
        /// RulesSetId "0" and CloneRulesSetId "42".
        /// </summary>
        private ActionResult RulesSet(Type ruleType, String rulesSetId, String cloneRulesSetId)
        {
            this.ViewBag.Title          = CarrierRulesSetController.GetRulesSetTitle(ruleType);
            this.ViewBag.Url            = this.GetRulesSetListUrl(ruleType);
            this.ViewBag.RulesSetId     = rulesSetId;
            this.ViewBag.RuleType       = ruleType.GetFullName();
            this.ViewBag.CloneRulesSetId= cloneRulesSetId;

            return this.PartialView("~/Views/CarrierRulesSet/Details.cshtml");
        }


        private String GetRulesSetListUrl(Type ruleType)
        {
            // Any type other than the two known ones gets an empty list URL.
            if (ruleType == typeof(CommissionAgreement))
            {
                return Url.CommissionRulesSetList();
            }
            else if (ruleType == typeof(GdsTicketRefundableCarrierRules))
            {
                return Url.RefundRulesSetList();
            }

            return "";
        }


        private static String GetRulesSetTitle(Type ruleType)
        {
            // Unknown types fall back to the generic title "Rules".
            if (ruleType == typeof(CommissionAgreement))
            {
                return "Commissions";
            }
            else if (ruleType == typeof(GdsTicketRefundableCarrierRules))
            {
                return "Refund rulesets";
            }

            return "Rules";
        }
    }
}
