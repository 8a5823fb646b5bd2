/*
 * Reads the shared GDS tax refund settings into a single TaxRefundSettings object.
 */
using BrivoLio.Settings;
using EVDEFEN.Travel.Services.Taxes.Data;

namespace EVDEFEN.Travel.Services.Taxes
{
    /// <summary>
    /// The tax refund settings that the tax rules set pages show beside the rules.
    /// </summary>
    public static class TaxRefundService
    {
        public static TaxRefundSettings GetSettings()
        {
            // The two flags are copied as they are. Each carrier list that is null in the settings
            // becomes an empty array, so the exception lists handed out are never null.
            return new TaxRefundSettings
            {
                TaxRefundableByDefault = GDSCommonSettings.TaxRefundableByDefault,
                TaxRefundableFromCarrierInfo = GDSCommonSettings.TaxRefundableFromCarrierInfo,
                Exceptions = new TaxRefundExceptions
                {
                    Refundable = GDSCommonSettings.AlwaysRefundableTaxCarrierList ?? [],
                    NonRefundable = GDSCommonSettings.AlwaysNonRefundableTaxCarrierList ?? [],
                    NonRefundableIfFare = GDSCommonSettings.AlwaysNonRefundableAsFareTaxCarrierList ?? []
                }
            };
        }
    }
}
