/*
 * Holds the settings of the Ixaris provider and registers it under the provider's full type name
 * with a display caption. Properties are filled from imported XML key and value pairs. The
 * constructor sets a testing URL and the "CA" GDS card type as defaults.
 */
using System.ComponentModel.DataAnnotations;
using BelbeRix;
using VCard.Configuration;

namespace VCard.Ixaris
{
    public class IxarisVCardProviderConfiguration : VCardProviderConfiguration
    {
        public IxarisVCardProviderConfiguration()
            : base(typeof(IxarisVCardProvider).GetFullName(), "Ixaris virtual cards")
        {
            Url = "https://testing.ixaris.com";
            GdsCardType = "CA";
        }

        /// <summary>
        /// The Display order values set the order in which the nine settings are shown, from the
        /// URL first to the card type last.
        /// </summary>
        [Display(Order = 1)]
        public string Url { get; set; }
        [Display(Order = 2)]
        public string ApiKey { get; set; }
        [Display(Order = 3)]
        public string Password { get; set; }
        /// <summary>
        /// Becomes part of the issue URL path and, when CardType is unset, decides between Visa and
        /// Mastercard.
        /// </summary>
        [Display(Order = 4)]
        public string CardFactoryName { get; set; }
        [Display(Order = 5)]
        public string FundingAccountReference { get; set; }
        [Display(Order = 6)]
        public string CurrencyCode { get; set; }
        [Display(Order = 7)]
        public string AuthenticationData { get; set; }
        [Display(Order = 8)]
        public string GdsCardType { get; set; }
        /// <summary>
        /// Matched to CardTypeEnum by name, ignoring case; when empty or unmatched, the provider
        /// infers the type from CardFactoryName.
        /// </summary>
        [Display(Order = 9)]
        public string CardType { get; set; }

        /// <summary>
        /// Keys must match the property names exactly and case-sensitively, and unknown keys are
        /// ignored. A property whose key is absent keeps its current value, such as a constructor
        /// default.
        /// </summary>
        protected override void ApplyXmlImport(string key, string value)
        {
            switch (key)
            {
                case nameof(Url):
                    Url = value;
                    break;
                case nameof(ApiKey):
                    ApiKey = value;
                    break;
                case nameof(Password):
                    Password = value;
                    break;
                case nameof(CardFactoryName):
                    CardFactoryName = value;
                    break;
                case nameof(FundingAccountReference):
                    FundingAccountReference = value;
                    break;
                case nameof(CurrencyCode):
                    CurrencyCode = value;
                    break;
                case nameof(AuthenticationData):
                    AuthenticationData = value;
                    break;
                case nameof(GdsCardType):
                    GdsCardType = value;
                    break;
                case nameof(CardType):
                    CardType = value;
                    break;
            }
        }
    }
}
