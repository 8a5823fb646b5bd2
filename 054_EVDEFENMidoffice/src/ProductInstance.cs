/*
 * Persists a sellable product configured for one market in the ProductInstances table. The pricing
 * formula, the underlying ProductBase and the usage rules are stored as JSON text with type names
 * embedded, and their properties build fresh objects from that text on every read. Names and
 * descriptions are language-keyed dictionaries, also stored as JSON. A price is
 * ProductClass.GetCost passed through PriceFormula.GetResult. The static helpers find the products
 * available for a booking through its office's market, and collect the product classes of paid
 * order lines.
 */
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using System.Collections.Generic;
using EVDEFEN.Travel.DataFabric;
using System.Linq;

namespace EVDEFEN.Midoffice
{
    /// <summary>
    /// Class, which describes specific product implementation
    /// </summary>
    [DbBackendTable("ProductInstances")]
    public class ProductInstance : PersistentObject
    {
        /// <summary>
        /// Rules stored as JSON in the UsingRules column; BaseProduct nests a whole ProductInstance
        /// inside that JSON.
        /// </summary>
        public class UsingRulesClass
        {
            public ProductInstance BaseProduct { get; set; }
            public bool IsOperatorOnly { get; set; }
        }


        public ProductInstance(bool editMode) : base(editMode)
        {

        }

        /// <summary>
        /// The parameterless constructor starts in edit mode and marks the object to be saved as a
        /// new row.
        /// </summary>
        public ProductInstance() : base(true)
        {
            base.SaveHint = PersistentObjectSaveHint.SaveAsNew;
        }

        /// <summary>
        /// Unique ID of persistent object.
        /// </summary>
        public override string Id
        {
            get
            {
                // The key is the numeric ProductInstanceId rendered as text.
                return this.ProductInstanceId.ToString();
            }
            protected set
            {
                // Empty or whitespace maps to 0. Parsing uses int, so an id outside the int range
                // throws even though the property is long.
                this.ProductInstanceId = string.IsNullOrWhiteSpace(value) ? 0 : int.Parse(value);
            }
        }

        /// <summary>
        /// Gets the select parameter list to query DB.
        /// </summary>
        /// <param name="tableName">Select from table</param>
        /// <returns>List of backend parameter for the query</returns>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            // Rows are selected by the Id column only.
            return new List<BackendParameter>() {
                                                    new BackendParameter("Id",this.ProductInstanceId)
            };
        }

        [DbBackendColumn("Id", Order = 0, IsKey = true, IsDbAutogenerate = true)]
        public long ProductInstanceId { get; set; }

        [DbBackendColumn("MarketId", Order = 1)]
        public long MarketId { get; set; }

        #region 2 , 4

        /// <summary>
        /// Private, with a default of "" so the non-nullable column never receives null; other code
        /// goes through PriceFormula.
        /// </summary>
        [DbBackendColumn("PriceFormula", IsNullable = false, Order = 2)]
        private string priceFormula { get; set; } = "";

        public Market Market
        {
            get
            {
                List<BackendParameter> backendParameters = new List<BackendParameter>();
                backendParameters.Add(new BackendParameter("Id", MarketId));
                // Each read of Market opens its own DataContext and runs a query, so reading it in
                // a loop queries on every pass and ignores any context the caller holds.
                using (DataContext context = new DataContext())
                {
                    return ObjectFabric.SearchObjects<Market>(backendParameters, context).
                        FirstOrDefault();
                }
            }
            set
            {
                // Only the id is stored; assigning null sets MarketId to 0.
                MarketId = value == null ? 0 : value.MarketId;
            }
        }
        #endregion

        #region DefName, JsonNames

        [DbBackendColumn("DefName", MaxLength = 50, Order = 3)]
        public string DefName { get; set; }

        [DbBackendColumn("JsonNames", Order = 4)]
        protected string JsonNames { get; set; }

        #endregion


        #region Description , JsonDescriptions

        [DbBackendColumn("DefDescription", MaxLength = 250, Order = 5)]
        public string DefDescription { get; set; }

        [DbBackendColumn("JsonDescriptions", Order = 6)]
        protected string JsonDescriptions { get; set; }
        #endregion

        [DbBackendColumn("VatId", Order = 7)]
        public long VatId { get; set; }

        public VAT GetVat(DataContext context)
        {
            // Looks the rate up by VatId on each call; FirstOrDefault gives null when no row
            // matches.
            return ObjectFabric.SearchObjects<VAT>(
                    new List<BackendParameter>() {
                                                    new BackendParameter("id",this.VatId)
                    }, context).FirstOrDefault();
        }


        public PriceCalculator PriceFormula
        {
            // Every get deserializes the stored JSON into a new PriceCalculator, so changes to the
            // returned object are lost unless it is assigned back.
            get => JsonHelper.JsonToObject(priceFormula, new JsonHelperSettings
            {
                TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects
            }) as PriceCalculator;
            // TypeNameHandling.Objects writes type names into the JSON so it can be read back as a
            // PriceCalculator; a null serialization result falls back to "".
            set => priceFormula = JsonHelper.ObjectToJson(value, new JsonHelperSettings
            {
                TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects
            }, Newtonsoft.Json.Formatting.None) ?? "";
        }

        public Currency GetCurrency(DataContext context)
        {
            // Goes through the Market property, which opens its own context. The passed context is
            // used only for the currency lookup, and MarketId must match an existing Market.
            return this.Market.GetCurrency(context);
        }

        public decimal GetPrice(DataContext context, string bookingId)
        {
            // Both checks run before any cost lookup, so a missing part is reported by name
            // instead of failing inside the calculation.
            if (ProductClass == null) throw new System.ArgumentException("ProductClass have to be set for price calculation");
            if (PriceFormula == null) throw new System.ArgumentException("PriceFormula have to be set for price calculation");

            // Example: a cost of 200 with a percent formula of 5, min 15 and max 50 gives a price
            // of 215.
            decimal cost = ProductClass.GetCost(context, bookingId);
            return PriceFormula.GetResult(cost);
        }

        [DbBackendColumn("DaysDuration", Order = 10, IsNullable = true)]
        protected int DaysDuration { get; set; }

        [DbBackendColumn("JsonProductClass", Order = 11)]
        private string JsonProductClass { get; set; }
        public ProductBase ProductClass
        {
            get
            {
                // The type names in the JSON let the concrete derived product class be restored;
                // each read returns a new object.
                return JsonHelper.JsonToObject(this.JsonProductClass, new JsonHelperSettings
                {
                    TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects
                }) as ProductBase;
            }
            set
            {
                // Assign the whole object back after changing it, since the getter always returns
                // a fresh copy.
                this.JsonProductClass = JsonHelper.ObjectToJson(value,
                    new JsonHelperSettings { TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects },
                    Newtonsoft.Json.Formatting.None);
            }
        }


        [DbBackendColumn("UsingRules", Order = 9)]
        protected string UsingRulesJson { get; set; }
        public UsingRulesClass UsingRules
        {
            get
            {
                // JSON that doesn't describe a UsingRulesClass yields null through the as cast.
                return JsonHelper.JsonToObject(this.UsingRulesJson,
                    new JsonHelperSettings { TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects }) as UsingRulesClass;
            }
            set
            {
                this.UsingRulesJson = JsonHelper.ObjectToJson(
                    value,
                    new JsonHelperSettings { TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects },
                    Newtonsoft.Json.Formatting.None);
            }
        }

        public void SetNames(Dictionary<string, string> names)
        {
            // Keys are language ids and values are texts; the whole dictionary replaces any names
            // stored before.
            this.JsonNames = JsonHelper.ObjectToJson(names, new JsonHelperSettings
            {
                TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects
            }, Newtonsoft.Json.Formatting.None);
        }



        public void SetDescriptions(Dictionary<string, string> descriptions)
        {
            this.JsonDescriptions = JsonHelper.ObjectToJson(descriptions, new JsonHelperSettings
            {
                TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects
            }, Newtonsoft.Json.Formatting.None);
        }

        public Dictionary<string, string> GetNames()
        {
            // Null when no names were stored.
            return GetTexts(this.JsonNames);
        }

        public string GetName(string languageId)
        {
            return GetText(this.JsonNames, languageId);
        }

        public string GetSelectedName(string userLag)
        {
            return GetSelectedText(this.JsonNames, userLag);
        }

        public Dictionary<string, string> GetDescriptions()
        {
            return GetTexts(this.JsonDescriptions);
        }

        public string GetDescription(string languageId)
        {
            return GetText(this.JsonDescriptions, languageId);
        }

        public string GetSelectedDescription(string userLag)
        {
            return GetSelectedText(this.JsonDescriptions, userLag);
        }

        /// <summary>
        /// Shared reader for names and descriptions; the as cast returns null when the JSON isn't a
        /// string dictionary.
        /// </summary>
        private Dictionary<string, string> GetTexts(string jsonString)
        {
            return JsonHelper.JsonToObject(jsonString, new JsonHelperSettings
            {
                TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects
            }) as Dictionary<string, string>;

        }

        private string GetText(string jsonString, string languageId)
        {
            var texts = GetTexts(jsonString);
            // Null when no texts are stored or the language id isn't a key; the lookup is an exact
            // key match.
            return texts?.TryGetValue(languageId, out var text) == true ? text : null;
        }

        private string GetSelectedText(string jsonString, string userLag)
        {
            var texts = GetTexts(jsonString);
            // SelectLanguage chooses among the languages that have a text, given the user's
            // language; with no texts it receives an empty array.
            string language = LanguageHelper.SelectLanguage(userLag, texts?.Keys.ToArray() ?? System.Array.Empty<string>());
            return texts?.TryGetValue(language, out var text) == true ? text : null;
        }

        public static List<ProductInstance> GetProductsAvailableForBooking(DataContext context, string bookingId)
        {

            GdsBooking booking = ObjectFabric.GetObject<GdsBooking>(bookingId, context);
            // A missing booking throws, while a missing office below returns null, so callers get
            // two different outcomes.
            if (booking == null) throw new System.Exception(string.Format("Booking with id: \"{0}\" not found.", bookingId));

            // The booking's HomePCC is matched against MarketOffice.OfficeId to find the market.
            MarketOffice marketOffice = ObjectFabric.SearchObjects<MarketOffice>(
                new List<BackendParameter>
                {
                    new BackendParameter("OfficeId", booking.HomePCC)
                }, context).FirstOrDefault();

            // Returns null, not an empty list, when no office matches.
            if (marketOffice == null) return null;

            List<ProductInstance> productInctances =
                ObjectFabric.SearchObjects<ProductInstance>(
                    new List<BackendParameter>
                    {
                        new BackendParameter("MarketId",marketOffice.MarketId)
                    }, context);

            // Instances whose ProductClass is absent or reports no availability are dropped; each
            // check deserializes the product again.
            List<ProductInstance> res = productInctances.Where(x => x.ProductClass?.AvailibeForBooking(context, bookingId) == true).ToList();

            return res;
        }

        /// <summary>
        /// Return All products which
        /// </summary>
        /// <returns></returns>
        public static List<ProductBase> GetPurchasedProductsForBooking(DataContext context, string bookingId)
        {
            // result list
            List<ProductBase> res = new List<ProductBase>();

            // all booking's payed orders
            List<Order> orderList =
                            ObjectFabric.SearchObjects<Order>(new List<BackendParameter> {
                                                                                            new BackendParameter("BookingId",bookingId)
                                                            }, context);

            // Orders are fetched by BookingId, and unpaid ones are skipped.
            foreach (Order order in orderList)
            {
                // filter payed orders
                if (!order.GetPayed(context)) continue;

                foreach (OrderLine line in order.GetOrderLines(context))
                {
                    // Each order line points to an instance by ProductInctanceId. Lines whose
                    // instance no longer exists are skipped, and a product bought on several lines
                    // appears several times.
                    var producstInstance = ObjectFabric.GetObject<ProductInstance>(line.ProductInctanceId, context);
                    if (producstInstance != null) res.Add(producstInstance.ProductClass);
                }
            }

            return res;
        }
    }
}
