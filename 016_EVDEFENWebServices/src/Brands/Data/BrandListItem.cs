/*
 * Flat, read-only view of a Brand for list display. It is built only through the static factory,
 * which copies display fields and adds a readable source-type name.
 */
using System;
using BrivoLio.Settings.Data;

namespace EVDEFEN.Web.Services.Brands.Data
{
    public class BrandListItem
    {
        public long Id { get; set; }
        public int OrdinalPlace { get; set; }
        public string LogoDataBase64 { get; set; }
        public string LogoDataBase64Type { get; set; }
        public string LogoSize { get; set; }
        public string Name { get; set; }
        public string CityName { get; set; }
        public string CountryName { get; set; }
        public Brand.BrandSourceTypeEnum SourceType { get; set; }
        public string SourceName { get; set; }
        public string[] Sources { get; set; }
        public bool IsRegEx { get; set; }

        /// <summary>
        /// The private constructor forces creation through Create, and Sources starts as an empty
        /// array rather than null.
        /// </summary>
        private BrandListItem()
        {
            Sources = Array.Empty<string>();
        }

        /// <summary>
        /// A null Sources on the brand becomes an empty array, so consumers can enumerate it
        /// without a null check. SourceName comes from BrandSourceTypeEnumHelper.ToHumanString,
        /// applied to the same SourceType.
        /// </summary>
        public static BrandListItem Create(Brand brand)
        {
            return new BrandListItem
                   {
                       Id = brand.BrandId,
                       OrdinalPlace = brand.OrdinalPlace,
                       LogoDataBase64 = brand.LogoDataBase64,
                       LogoDataBase64Type = brand.LogoDataBase64Type,
                       LogoSize = brand.LogoSize,
                       Name = brand.Name,
                       CityName = brand.CityName,
                       CountryName = brand.CountryName,
                       SourceType = brand.SourceType,
                       SourceName = BrandSourceTypeEnumHelper.ToHumanString(brand.SourceType),
                       Sources = brand.Sources ?? Array.Empty<string>(),
                       IsRegEx = brand.IsRegEx
        };
        }
    }
}
