/*
 * Reads and writes the tax refund settings held as static properties on GDSCommonSettings: two
 * refundability flags and three carrier exception lists. The GET builds a TaxRefundSettings from
 * those properties, and the POST copies a posted one back. Both turn a null list into an empty
 * array, so neither the response nor the stored settings hold a null list.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using BelbeRix;
using EVDEFEN.Travel.Services.Taxes.Data;
using BrivoLio.Settings;
using EVDEFEN.Web.Admin.Attributes;
using Serilog;

namespace EVDEFEN.Web.Admin.Controllers
{
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.FullAdministrator)]
    public class TaxApiController : BaseApiController
    {
        readonly static ILogger _logger = Log.Logger.ForContext(typeof(TaxApiController));

        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.FullAdministrator)]
        public ActionResult RefundSettings()
        {
            var refundSettings = new TaxRefundSettings()
            {
                TaxRefundableByDefault = GDSCommonSettings.TaxRefundableByDefault,
                TaxRefundableFromCarrierInfo = GDSCommonSettings.TaxRefundableFromCarrierInfo,
                Exceptions = new TaxRefundExceptions()
                {
                    Refundable = GDSCommonSettings.AlwaysRefundableTaxCarrierList ?? Array.Empty<string>(),
                    NonRefundable = GDSCommonSettings.AlwaysNonRefundableTaxCarrierList ?? Array.Empty<string>(),
                    NonRefundableIfFare = GDSCommonSettings.AlwaysNonRefundableAsFareTaxCarrierList ?? Array.Empty<string>()
                }
            };

            return Json(new { refundSettings });
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.FullAdministrator)]
        public ActionResult RefundSettings([FromBody] TaxRefundSettings settings)
        {
            // A missing body gets a JSON error object back instead of an exception.
            if (settings is null)
            {
                return Json(new { error = "Settings cannot be null" });
            }

            // These assignments change the shared static settings, so a later GET reads back the
            // values written here.
            GDSCommonSettings.TaxRefundableByDefault = settings.TaxRefundableByDefault;
            GDSCommonSettings.TaxRefundableFromCarrierInfo = settings.TaxRefundableFromCarrierInfo;
            GDSCommonSettings.AlwaysRefundableTaxCarrierList = settings.Exceptions.Refundable ?? Array.Empty<string>();
            GDSCommonSettings.AlwaysNonRefundableTaxCarrierList = settings.Exceptions.NonRefundable ?? Array.Empty<string>();
            GDSCommonSettings.AlwaysNonRefundableAsFareTaxCarrierList = settings.Exceptions.NonRefundableIfFare ?? Array.Empty<string>();

            return Json(new { success = true });
        }
    }
}
