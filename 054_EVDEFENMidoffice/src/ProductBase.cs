/*
 * Abstract base for products an agency sells. It carries shared currency, language, country and
 * naming data, while derived classes supply the description, availability and cost for a booking.
 * GetAllProductTypes builds the full catalogue: one InteriorProduct wrapper per TGProduct row,
 * then a fixed set of five GDS products appended at the end.
 */
using System.Collections.Generic;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Midoffice.GdsProducts;
using EVDEFEN.Midoffice.InteriorProducts;
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Midoffice
{
    /// <summary>
    /// Describe the product which will be sale by agency
    /// </summary>
    public abstract class ProductBase
    {
        protected ProductBase()
        {

        }

        protected ProductBase(string name, ApplicableEnum applicable)
        {
            this.Applicable = applicable;
            this.Name = name;
        }

        /// <summary>
        /// Get or set Currency code
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Get or set Language identifier 
        /// </summary>
        public string LanguageId { get; set; }


        /// <summary>
        /// Get or set ISO2 country code
        /// </summary>
        public string CountryISO2Code { get; set; }

        /// <summary>
        /// Get or set
        /// </summary>
        public ApplicableEnum Applicable { get; set; }

        /// <summary>
        /// Get or set Name of the product
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Get ortset of the type of product 
        /// </summary>
        public virtual string ProductCode { get; set; }

        /// <summary>
        /// when overridden in a derived class will give description for context language
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public abstract string GetDefaultDescription(DataContext context);

        /// <summary>
        /// Decides per booking whether the product can be offered; ProductInstance uses it to
        /// filter instances for a booking.
        /// </summary>
        public abstract bool AvailibeForBooking(DataContext context, string bookingId);

        /// <summary>
        /// Cost of the product for a booking; ProductInstance passes it as the cost into its
        /// PriceCalculator.
        /// </summary>
        public abstract decimal GetCost(DataContext context, string bookingId);

        /// <summary>
        /// Serialize ProductBase to byte arrays.
        /// </summary>
        /// <returns></returns>
        public virtual byte[] Serialize()
        {
            // The base returns null, so callers must handle null unless a derived class overrides
            // this.
            return null;
        }

        /// <summary>
        /// Gets all product types.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        public static List<ProductBase> GetAllProductTypes(DataContext context)
        {
            List<ProductBase> res = new List<ProductBase>();
            // No filter parameters are passed, so every TGProduct row found through the context is
            // wrapped.
            var interiorProducts = ObjectFabric.SearchObjects<TGProduct>(null, context);
            foreach (var product in interiorProducts)
            {
                res.Add(new InteriorProduct(product));
            }

            // add fixed set of GDS products
            res.Add(new GdsFoodProduct());
            // The GDS products are created directly, not searched, and the same five are added on
            // every call.
            res.Add(new GdsBaggageProduct());
            res.Add(new GdsMedicalProduct());
            res.Add(new GdsOnBoardInternetAccessProduct());
            res.Add(new GdsOnBoardTv());

            // Interior products always come first, then the GDS products in the fixed order above.
            return res;
        }
    }
}
