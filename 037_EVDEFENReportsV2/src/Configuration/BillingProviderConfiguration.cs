/*
 * Holds the billing provider's settings (URL, API secret, client code), registered with the base
 * under section "Billing" and the name below.
 */
using System.ComponentModel.DataAnnotations;
using EVDEFEN.Configuration;

namespace EVDEFEN.Reports.V2.Configuration;

public class BillingProviderConfiguration : SoloConfigurationBase
{

    public BillingProviderConfiguration() : base("Billing", BillingProviderConfigurationName)
    {
    }

    public const string BillingProviderConfigurationName = "BillingProvider";

    /// <summary>
    /// Display Order sets where each setting appears in displayed lists.
    /// </summary>
    [Display(Order = 1)]
    public string Url { get; set; }

    [Display(Order = 2)]
    public string ApiSecret { get; set; }

    [Display(Order = 2)]
    public string ClientCode { get; set; }
}
