/*
 * Holds the settings for a virtual card provider whose backend is AmadeusVCardProvider, passing
 * that type's full name and a display name to the base configuration. Seven string settings carry
 * Display orders 2 to 8, and ApplyXmlImport copies an imported key/value pair onto the property
 * named by the key.
 */
using System.ComponentModel.DataAnnotations;
using BelbeRix;
using VCard.Configuration;

namespace VCard.Amadeus
{
  public class AmadeusVCardProviderConfiguration :
      VCardProviderConfiguration
  {
    public AmadeusVCardProviderConfiguration() : base(backendTypeName : typeof(AmadeusVCardProvider).GetFullName(), 
                                                      displayName    : "Amadeus virtual cards")
    {
      // An imported GdsCardType value replaces this default.
      GdsCardType = "CA";
    }

    [Display(Order=2)]
    public string CurrencyCode { get; set; }

    [Display(Order=3)]
    public string CardType { get; set; }

    [Display(Order=4)]
    public string GdsCardType { get; set; }

    [Display(Order=5)]
    public string OfficeId { get; set; }

    [Display(Order=6)]
    public string SubType { get; set; }

    [Display(Order=7)]
    public string VendorCode { get; set; }

    [Display(Order=8)]
    public string AccountType { get; set; }

    protected override void ApplyXmlImport(string key, string value)
    {
      // Keys must match a property name exactly, including case; any other key is ignored without
      // error.
      switch (key)
      {
        case nameof(CurrencyCode): CurrencyCode = value; break;
        case nameof(GdsCardType) : GdsCardType = value;  break;
        case nameof(CardType)    : CardType = value;     break;
        case nameof(OfficeId)    : OfficeId = value;     break;
        case nameof(SubType)     : SubType = value;      break;
        case nameof(VendorCode)  : VendorCode = value;   break;
        case nameof(AccountType) : AccountType = value;  break;
      }
    }
  }
}
