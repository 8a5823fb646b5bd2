/*
 * Persists one office of a market in the MarketOffices table, together with the recipient,
 * payment-term and logo data used on its invoices. The office points up to its market through
 * MarketId, to an invoice template through InvoiceTemplateId and to a country through
 * CountryISO2Codes. Each Get method resolves one of these keys with a fresh ObjectFabric lookup,
 * and the currency is found by going through the country.
 */
using System.Collections.Generic;
using System.Transactions;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Midoffice.Invoice;

namespace EVDEFEN.Midoffice
{
    [DbBackendTable("MarketOffices")]
    public class MarketOffice : PersistentObject
    {
        public MarketOffice(bool editMode)
            : base(editMode)
        { }

        /// <summary>
        /// The countryCode argument is stored in CountryISO2Codes, which is the column GetCountry
        /// later uses as the Country key.
        /// </summary>
        public MarketOffice(string name, string officeId, long marketId, string countryCode)
            : base(true)
        {
            this.Name = name;
            this.MarketId = marketId;                       
            this.CountryISO2Codes = countryCode;
            this.OfficeId = officeId;
            this.SaveHint = PersistentObjectSaveHint.Auto;
        }

        public override string Id
        {
            get { return MarketOfficeId.ToString(); }
            // Blank text gives id 0; other text must parse as an int, so a non-numeric id throws.
            protected set { MarketOfficeId = (string.IsNullOrWhiteSpace(value) ? 0 : int.Parse(value)); }
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>()
            {
                new BackendParameter("Id", MarketOfficeId) 
            };
        }

        /// <summary>
        /// Unlike Market.MarketId, this key carries no IsDbAutogenerate flag.
        /// </summary>
        [DbBackendColumn("Id", IsKey=true, Order=0)]
        public long MarketOfficeId { get; set; }
        [DbBackendColumn("Name", MaxLength = 50, Order = 1)]
        public string Name { get; set; }
        [DbBackendColumn("MarketId", Order=2)]
        public long MarketId { get; set; }
        [DbBackendColumn("CountryISO2Codes", MaxLength = 50, Order = 3)]
        public string CountryISO2Codes { get; set; }                
        [DbBackendColumn("LanguageIds", MaxLength=30, Order=5)]
        public string LanguageIds { get; set; }
        [DbBackendColumn("OfficeId", MaxLength=10, IsNullable=false, Order=5)]
        public string OfficeId { get; set; }
        [DbBackendColumn("InvoiceTemplateId", Order=21)]
        public string InvoiceTemplateId { get; set; }
        [DbBackendColumn("RecipientName", MaxLength=50, Order=30)]
        public string RecipientName { get; set; }
        [DbBackendColumn("RecipientLocation", MaxLength = 50, Order = 31)]
        public string RecipientLocation { get; set; }
        [DbBackendColumn("RecipientPhoneFax", MaxLength = 50, Order = 31)]
        public string RecipientPhoneFax { get; set; }
        [DbBackendColumn("RecipientAddress1", MaxLength = 150, Order=32)]
        public string RecipientAddress1 { get; set; }
        [DbBackendColumn("RecipientAddress2", MaxLength = 150, Order=33)]
        public string RecipientAddress2 { get; set; }
        [DbBackendColumn("DaysForPay", Order=40)]
        public int DaysForPay { get; set; }
        [DbBackendColumn("LogoUrl", Order=41)]
        public string LogoUrl { get; set; }
        [DbBackendColumn("LogoSize", Order=42)]
        public string LogoSize { get; set; }        
        public InvoiceTemplate GetInvoiceTemplate(DataContext context)
        {
            return ObjectFabric.GetObject<InvoiceTemplate>(InvoiceTemplateId, context);
        }
        /// <summary>
        /// MarketId is converted to text because ObjectFabric keys here are strings.
        /// </summary>
        public Market GetMarket(DataContext context)
        {
            return ObjectFabric.GetObject<Market>(MarketId.ToString(), context);
        }
        public Currency GetCurrency(DataContext context)
        {
            // The office has no currency column of its own. The currency comes from its country,
            // and null is returned when the country or its currency code is missing.
            var currencyCode = GetCountry(context)?.CurrencyCode;
            return currencyCode != null ? ObjectFabric.GetObject<Currency>(currencyCode, context) : null;
        }
        public Country GetCountry(DataContext context)
        {
            // The whole CountryISO2Codes text is used as one Country key and is not split into
            // several codes.
            return ObjectFabric.GetObject<Country>(CountryISO2Codes, context);
        }
        public string GetInvoiceInfo(DataContext context)
        {            
            // The fields appear in the same order as in InvoiceCustomerInfo.ToString. An unknown
            // country leaves the last segment empty.
            return string.Format("{0}, {1}, {2}, {3}, {4}, {5}", this.Name, this.RecipientPhoneFax, this.RecipientAddress1, this.RecipientAddress2, this.RecipientLocation, GetCountry(context)?.Name);
        }
    }
}
