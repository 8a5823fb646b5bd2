/*
 * Reads and writes currency rate records through ObjectFabric searches keyed by country, target
 * currency and source. The date lookups ask for the single newest record, ordered descending by
 * RateDate or LastSave. They then either compare its date or return it, with DateTime.MinValue
 * standing in when nothing is found. The save methods drop rates with unknown currency codes and
 * skip any rate already stored under the same key. They save the rest one by one and fold each
 * outcome into one boolean. HasTodayData and IsBankDayToday both take the current date from
 * DateTimeHelper.BackOfficeNow.
 */
using BelbeRix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;

using Serilog;
using NodaTime; 
using System.Threading;
using System.Threading.Tasks;

namespace BrivoLio
{
    public static class CurrencyRatesHelper
    {


        /// <summary>
        /// Answers whether the newest stored rate for this country, target currency and source
        /// falls on today's back-office date; a source whose latest rate is from an earlier day
        /// gives false.
        /// </summary>
        public static bool HasTodayData(DataContext context, string sourceName, string toCurrency, string countryCode)
        {
            return HasRates(context, sourceName, toCurrency, countryCode, DateTimeHelper.BackOfficeNow.Date);
        }

        /// <summary>
        /// Only the single latest rate is fetched, so an older row on the requested date is never
        /// seen: with rates stored for yesterday and today and date set to yesterday, today's rate
        /// is compared and the result is false. Time-of-day parts on both sides are dropped before
        /// comparing.
        /// </summary>
        public static bool HasRates(DataContext context, string sourceName, string toCurrency, string countryCode, DateTime date)
        {
            List<BackendParameter> searchParameters = new List<BackendParameter>
            {
                new BackendParameter("Country", countryCode)
                , new BackendParameter("ToCurrency", toCurrency)
                , new BackendParameter("Source", sourceName)
                , new BackendParameter("RateDate", "DESC", BackendParameterCompareEnum.Order)
                , new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
            };

            CurrencyRate rate = ObjectFabric.SearchObjects(typeof(CurrencyRate), searchParameters, context, false).OfType<CurrencyRate>().FirstOrDefault();

            // No matching rate at all means there is no data for any date.
            if (rate != null)
            {
                return rate.Date.Date == date.Date;
            }

            return false;
        }

        /// <summary>
        /// Runs the same top-one query as HasRates, asynchronously, but returns the newest rate's
        /// full DateTime, time part included, instead of testing it against a date.
        /// </summary>
        public static async Task<DateTime> GetLastCollectedRateDateAsync(
            DataContext context,
            string sourceName,
            string toCurrency,
            string countryCode,
            CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("Country", countryCode),
                new BackendParameter("ToCurrency", toCurrency),
                new BackendParameter("Source", sourceName),
                new BackendParameter("RateDate", "DESC", BackendParameterCompareEnum.Order),
                new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
            };

            var rates = await ObjectFabric
                .SearchObjectsAsync<CurrencyRate>(searchParameters, context, false, ct)
                .ConfigureAwait(false);

            var rate = rates.FirstOrDefault();
            if (rate != null)
            {
                return rate.Date; // Без .Date — просто возвращаем
            }

            // DateTime.MinValue marks that no rate exists yet; callers must test for it, since the
            // method never returns null.
            return DateTime.MinValue;
        }

        /// <summary>
        /// Ranks by LastSave rather than RateDate, so the result is when the most recently saved
        /// rate was written, not which day that rate covers.
        /// </summary>
        public static async Task<DateTime> GetLastCollectionDateTimeUtcAsync(
    DataContext context,
    string sourceName,
    string toCurrency,
    string countryCode,
    CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>
    {
        new BackendParameter("Country", countryCode),
        new BackendParameter("ToCurrency", toCurrency),
        new BackendParameter("Source", sourceName),
        new BackendParameter("LastSave", null, BackendParameterCompareEnum.NEQ),
        new BackendParameter("LastSave", "DESC", BackendParameterCompareEnum.Order),
        new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
    };

            var rates = await ObjectFabric
                .SearchObjectsAsync<CurrencyRate>(searchParameters, context, false, ct)
                .ConfigureAwait(false);

            var rate = rates.FirstOrDefault();
            if (rate != null)
            {
                return rate.LastSave;
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// Saves each rate whose currencies are both known and whose key is not yet stored. The
        /// result is true only if at least one Save call completed without throwing and no Save
        /// returned false. Two new rates both returning true give true, and one returning false
        /// gives false. A list where every rate is skipped gives false, because allSaved is never
        /// set.
        /// </summary>
        public static bool SaveList(DataContext context, IEnumerable<CurrencyRate> list)
        {
            var allSaved = false;

            if (list is null)
                return false;

            // Codes are upper-cased with the invariant culture on both sides, so a rate carrying
            // "usd" matches a stored "USD".
            var allKnownCurrencies = Currency.GetAllCurrencies(context)
                .Select(x => x.Code.ToUpperInvariant()).Distinct().ToHashSet();


            var logger = Log.ForContext(typeof(CurrencyRatesHelper));
            var hasError = false;

            foreach (var item in list)
            {
                var fromCode = item.FromCurrencyCode?.ToUpperInvariant();
                var toCode = item.ToCurrencyCode?.ToUpperInvariant();

                // Rates with a missing or unknown currency are dropped without logging and without
                // affecting the result.
                if (fromCode is null || toCode is null ||
                    !allKnownCurrencies.Contains(fromCode) ||
                    !allKnownCurrencies.Contains(toCode))
                {
                    continue;
                }

                // The duplicate check uses the item's codes as given, not the upper-cased ones,
                // together with country, date and source.
                var searchParams = new List<BackendParameter>
        {
            new ("Country", item.CountryCode),
            new ("FromCurrency", item.FromCurrencyCode),
            new ("ToCurrency", item.ToCurrencyCode),
            new ("RateDate", item.Date),
            new ("Source", item.Source)
        };

                if (ObjectFabric.IsExist(typeof(CurrencyRate), searchParams, context))
                    continue;

                // An exception is logged and the loop moves on, setting neither allSaved nor
                // hasError. A list where every save throws therefore returns false, while one
                // throw among successful saves still yields true.
                try
                {
                    var result = item.Save(context, false);
                    allSaved = true;
                    hasError |= !result;
                }
                catch (Exception ex)
                {
                    logger.Fatal(ex, "Cannot save currency rate {Rate}", item.ToString());
                }
            }

            return allSaved && !hasError;
        }


        /// <summary>
        /// Async counterpart of SaveList with the same filtering and duplicate check. Here allSaved
        /// is raised only by a save that returns true, and a false result sets hasError while
        /// leaving allSaved untouched. Failures are logged at Error level instead of Fatal.
        /// </summary>
        public static async Task<bool> SaveListAsync(DataContext context, IEnumerable<CurrencyRate> list, CancellationToken ct)
        {
            if (list is null) return false;

            var allKnownCurrenciesCollection = await Currency.GetAllCurrenciesAsync(context, ct).ConfigureAwait(false);
            var allKnownCurrencies = allKnownCurrenciesCollection.Select(x => x.Code.ToUpperInvariant()).Distinct().ToHashSet();

            var logger = Log.ForContext(typeof(CurrencyRatesHelper));
            bool allSaved = false;
            bool hasError = false;

            foreach (var item in list)
            {
                var fromCode = item.FromCurrencyCode?.ToUpperInvariant();
                var toCode = item.ToCurrencyCode?.ToUpperInvariant();

                if (fromCode is null || toCode is null ||
                    !allKnownCurrencies.Contains(fromCode) ||
                    !allKnownCurrencies.Contains(toCode))
                {
                    continue;
                }

                var searchParams = new List<BackendParameter>
        {
            new ("Country", item.CountryCode),
            new ("FromCurrency", item.FromCurrencyCode),
            new ("ToCurrency", item.ToCurrencyCode),
            new ("RateDate", item.Date),
            new ("Source", item.Source)
        };

                if (await ObjectFabric.IsExistAsync(typeof(CurrencyRate), searchParams, context, ct).ConfigureAwait(false))
                {
                    continue;
                }

                try
                {
                    var result = await item.SaveAsync(context, false, ct).ConfigureAwait(false);
                    hasError |= !result;

                    allSaved |= result;
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "Cannot save currency rate {Rate}", item.ToString());
                }
            }

            return allSaved && !hasError;
        }

        /// <summary>
        /// True unless BankClosureDay reports the back-office date as a closure day.
        /// </summary>
        public static bool IsBankDayToday(DataContext context)
        {
            return !BankClosureDay.IsClosureDay(context, DateTimeHelper.BackOfficeNow.Date);
        }
    }
}
