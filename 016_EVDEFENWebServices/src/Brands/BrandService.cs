/*
 * Static service that lists, creates, loads, updates, deletes and reorders Brand records through a
 * caller-supplied DataContext. A lookup miss, a duplicate name or a false result from SaveAsync or
 * DeleteAsync becomes an Exception. Create and update first run a backend name search. Create then
 * places the new brand after the highest existing OrdinalPlace. Update and delete reload the
 * stored record through GetDetailsAsync, so an unknown id fails there. Reordering shifts
 * OrdinalPlace values among the enabled brands and saves every one of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Web.Services.Brands.Data;

namespace EVDEFEN.Web.Services.Brands
{
    /// <summary>
    /// Provides CRUD manipulations with <see cref="Brand"/> records.
    /// </summary>
    public static class BrandService
    {
        /// <summary>
        /// A null result from the store becomes an empty list, so callers get an empty list rather
        /// than null when there are no brands.
        /// </summary>
        public static async Task<IList<BrandListItem>> GetListAsync(DataContext context, CancellationToken ct)
        {
            var brands = await Brand.GetAllEnabledAndOrderedAsync(context, ct).ConfigureAwait(false) ??
                         new List<Brand>();

            // The projected items are sorted by OrdinalPlace here as well, so the returned order
            // depends only on OrdinalPlace.
            return brands.Select(BrandListItem.Create).OrderBy(n => n.OrdinalPlace).ToList();
        }

        public static Brand GetNew()
        {
            return new Brand(true);
        }

        public static async Task<Brand> GetDetailsAsync(long brandId, DataContext context, CancellationToken ct)
        {
            var brand = await ObjectFabric.GetObjectAsync<Brand>(brandId.ToString(), context, false, ct)
                .ConfigureAwait(false);

            if (brand == null) throw new Exception($"Unable to get brand with Id {brandId}.");

            return brand;
        }

        public static async Task<Brand> CreateAsync(Brand brand, DataContext context, CancellationToken ct)
        {
            // An exclusion id of 0 means no record is excluded, so any brand already stored under
            // the same name blocks creation.
            if (!await IsNameUniqueAsync(brand.Name, 0, context, ct).ConfigureAwait(false)) 
                throw new Exception($"Unable to create brand: \"{brand.Name}\" name is not unique.");

            // The incoming OrdinalPlace is overwritten, which appends the new brand at the end of
            // the ordering.
            brand.OrdinalPlace = await GetNewOrderPlaceAsync(context, ct).ConfigureAwait(false);

            bool result = await brand.SaveAsync(context, ct: ct).ConfigureAwait(false);
            if (!result) throw new Exception("Unable to create brand: method \"SaveAsync\" returns \"false\".");

            return brand;
        }

        public static async Task<Brand> UpdateAsync(Brand brand, DataContext context, CancellationToken ct)
        {
            // The brand's own id is excluded, so keeping its current name is allowed, but taking
            // another brand's name is not.
            if (!await IsNameUniqueAsync(brand.Name, brand.BrandId, context, ct).ConfigureAwait(false)) 
                throw new Exception($"Unable to update brand: \"{brand.Name}\" name is not unique.");

            // The stored record is reloaded and becomes the object that is saved and returned,
            // which makes the incoming object only a source of values.
            var originalBrad = await GetDetailsAsync(brand.BrandId, context, ct).ConfigureAwait(false);

            // Only the fields copied in UpdateBrand change. BrandId, OrdinalPlace,
            // LogoDataBase64Type and LogoSize keep their stored values.
            UpdateBrand(brand, originalBrad);

            bool result = await originalBrad.SaveAsync(context, ct: ct).ConfigureAwait(false);
            if (!result) throw new Exception($"Unable to update brand with Id {brand.BrandId}: method \"SaveAsync\" returns \"false\".");

            return originalBrad;
        }

        public static async Task DeleteAsync(long brandId, DataContext context, CancellationToken ct)
        {
            var brand = await GetDetailsAsync(brandId, context, ct).ConfigureAwait(false);

            bool result = await brand.DeleteAsync(context, ct).ConfigureAwait(false);
            if (!result) throw new Exception($"Unable to delete brand with Id {brandId}: method \"DeleteAsync\" returns \"false\".");
        }

        public static async Task ReorderAsync(long brandId, int newPosition, DataContext context, CancellationToken ct)
        {
            var brandList = await Brand.GetAllEnabledAndOrderedAsync(context, ct).ConfigureAwait(false);

            if(brandList == null || !brandList.Any()) throw new Exception($"Unable to get any Brands.");

            // The position is a zero-based index into the enabled list, so with 4 brands the
            // highest accepted value is 3.
            if (newPosition >= brandList.Count) throw new Exception($"Unable to reorder brand \"{brandId}\" to {newPosition}th position: {brandList.Count} brands are exist at all.");

            var brands = brandList.ToArray();
            var oldPosition = Array.FindIndex(brands, n => n.BrandId == brandId);

            if(oldPosition == -1) throw new Exception($"Unable to find brand \"{brandId}\".");

            // Positions are array indexes, while OrdinalPlace values may have gaps, so the target
            // slot's value is captured before the loops overwrite it.
            int newOrdinalPlace = brands[newPosition].OrdinalPlace;
            if ( newPosition > oldPosition )
            {
                // The loop walks down from the target so each brand takes its left neighbour's
                // value before that neighbour is overwritten. With places [10,20,30,40], moving
                // index 0 to 2 gives [30,10,20,40], so the order becomes B,C,A,D.
                for (int i = newPosition; i > oldPosition; i--)
                {
                    brands[i].OrdinalPlace = brands[i - 1].OrdinalPlace;
                }
            }
            else
            {
                // This mirrors the other loop: walking up takes each right neighbour's value. With
                // places [10,20,30,40], moving index 3 to 1 gives [10,30,40,20], so the order
                // becomes A,D,B,C.
                for(int i = newPosition; i < oldPosition; i++)
                {
                    brands[i].OrdinalPlace = brands[i + 1].OrdinalPlace;
                }
            }

            brands[oldPosition].OrdinalPlace = newOrdinalPlace;

            // Every enabled brand is saved, including ones whose OrdinalPlace did not change. The
            // first false result throws.
            await brands.ForEachAsync(async brand =>
            {
                bool result = await brand.SaveAsync(context, ct: ct).ConfigureAwait(false);
                if (!result) throw new Exception($"Unable to update order of brand with Id {brand.BrandId}: method \"SaveAsync\" returns \"false\".");
            });
        }
        
        /// <summary>
        /// Returns true when no stored brand has exactly this name, apart from the brand whose id
        /// is idToExcept.
        /// </summary>
        private static async Task<bool> IsNameUniqueAsync(string name, long idToExcept, DataContext context, CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter(nameof(Brand.Name), name, BackendParameterCompareEnum.EQ)
            };

            if (idToExcept != 0) searchParameters.Add(new BackendParameter(nameof(Brand.BrandId), idToExcept.ToString(), BackendParameterCompareEnum.NEQ));

            var brands = await ObjectFabric.SearchObjectsAsync<Brand>(searchParameters, context, ct: ct).ConfigureAwait(false);

            return brands.Count == 0;
        }

        /// <summary>
        /// Sorts by OrdinalPlace descending and takes the top row, which gives the current maximum.
        /// If the maximum is 7, the result is 8. If there are no brands, the result is 1.
        /// </summary>
        private static async Task<int> GetNewOrderPlaceAsync(DataContext context, CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>
                                   {
                                       new BackendParameter(nameof(Brand.OrdinalPlace), "DESC", BackendParameterCompareEnum.Order),
                                       new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
                                   };

            var lastBrand = (await ObjectFabric.SearchObjectsAsync<Brand>(searchParameters, context, ct: ct).ConfigureAwait(false))
                    .FirstOrDefault();

            return (lastBrand?.OrdinalPlace ?? 0) + 1;
        }

        /// <summary>
        /// Copies the editable fields from the incoming brand onto the stored one. Any field added
        /// to Brand must also be listed here for updates to persist it.
        /// </summary>
        private static void UpdateBrand(Brand sourceBrand, Brand targetBrand)
        {
            targetBrand.Address = sourceBrand.Address;
            targetBrand.CityName = sourceBrand.CityName;
            targetBrand.CountryName = sourceBrand.CountryName;
            targetBrand.Email = sourceBrand.Email;
            targetBrand.IsRegEx = sourceBrand.IsRegEx;
            targetBrand.LogoDataBase64 = sourceBrand.LogoDataBase64;
            targetBrand.Name = sourceBrand.Name;
            targetBrand.Phone = sourceBrand.Phone;
            targetBrand.Sources = sourceBrand.Sources;
            targetBrand.SourceType = sourceBrand.SourceType;
            targetBrand.WebSiteUrl = sourceBrand.WebSiteUrl;
            targetBrand.CustomText1 = sourceBrand.CustomText1;
            targetBrand.CustomText2 = sourceBrand.CustomText2;
            targetBrand.CustomText3 = sourceBrand.CustomText3;
            targetBrand.CustomText4 = sourceBrand.CustomText4;
            targetBrand.CustomText5 = sourceBrand.CustomText5;
        }
    }
}
