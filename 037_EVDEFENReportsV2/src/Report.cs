/*
 * Provides the base for report parts that load data and then render it into PDF, HTML or EPPlus
 * Excel output, together with helpers for converting amounts into the summary currency.
 * FetchDataAsync runs BeforeFetchDataAsync, then the subclass's OnFetchDataAsync, then
 * AfterFetchDataAsync. BeforeFetchDataAsync loads the rate sources that GetCurrRateSource needs,
 * so rate lookups only work after a fetch. Converted rates and the resolved country code are
 * cached per instance and shared by GetRateAsync and GetRateWithSqlPartAsync. The synchronous
 * wrappers block on their async versions through AsyncHelpers.RunSync.
 */
using global::EVDEFEN.I18n;
using iTextSharp.text;
using OfficeOpenXml;
using Serilog;
using System.Data.Common;
using System.Drawing;
using System.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Reports.V2.Renders.Epplus;

namespace EVDEFEN.Reports.V2 {

    /// <summary>
    /// Subclasses implement OnFetchDataAsync and override the Generate*Async methods they support.
    /// One instance holds its own rate cache, country code and SQL fragment for its whole lifetime.
    /// </summary>
    public abstract class ReportPartBase : IDisposable {
        /// <summary>
        /// Static, so one logger instance is shared by every subclass and every report part.
        /// </summary>
        protected static ILogger _logger = Log.ForContext(typeof(EVDEFEN.Reports.V2.ReportPartBase));
        protected Nullable<int> PartNum;
        private Boolean _hasData;
        /// <summary>
        /// Stays null until BeforeFetchDataAsync runs. GetCurrRateSource calls Contains on it and
        /// throws a NullReferenceException if it is used before a fetch.
        /// </summary>
        private List<String> _currRatesSources;
        /// <summary>
        /// Its result becomes HasData, so it should return true only when the part has something to
        /// render.
        /// </summary>
        protected abstract Task<Boolean> OnFetchDataAsync(DataContext context, CancellationToken ct);

        protected IReportTemplate ParentReport { get; private set; }

        /// <summary>
        /// Maps a source currency to the multiplier that converts it into the summary currency. The
        /// key holds only the source currency, so a cached value is returned whatever
        /// summaryCurrency a later call passes. A stored pair rate of 4 in the reverse direction is
        /// kept as 0.25.
        /// </summary>
        private Dictionary<String, Double> rates = new Dictionary<String, Double>();
        /// <summary>
        /// Null means not yet resolved, and "--" means no office was found. It stays null when the
        /// office's home city has no country code, so resolution runs again on the next lookup.
        /// </summary>
        private String _countryCode = null;
        /// <summary>
        /// Cached result of GetRateWithSqlPartAsync, built once per instance.
        /// </summary>
        private String _ratesSqlPart = null;

        protected ReportPartBase(IReportTemplate reportTemplate, int? partNum = null) {
            this.ParentReport = reportTemplate;
            this._hasData = false;
            this.PartNum = partNum;
        }

        /// <summary>
        /// The ReportSettings flag chooses between a read-only and a normal connection. Both paths
        /// throw instead of returning null, and the caller owns the connection it gets back.
        /// </summary>
        protected async Task<DbConnection> GetConnectionAsync(DataContext context, CancellationToken ct) {
            var dbBackend = ObjectFabric.DefaultDbBackend ?? throw new InvalidOperationException("DefaultDbBackend is not set");
            if (BrivoLio.Settings.ReportSettings.UseReadonlyConnection) 
                return await dbBackend.CreateReadOnlyConnectionForContextAsync(context, ct: ct).ConfigureAwait(false) ?? throw new InvalidOperationException("Could not create read-only connection.");
            else 
                return await dbBackend.CreateConnectionForContextAsync(context, ct: ct).ConfigureAwait(false) ?? throw new InvalidOperationException("Could not create connection.");
        }

        /// <summary>
        /// The order is required: BeforeFetchDataAsync fills the rate sources before the subclass
        /// fetch, which may already convert currencies.
        /// </summary>
        public async Task<Boolean> FetchDataAsync(DataContext context, CancellationToken ct) {
            await BeforeFetchDataAsync(context, ct).ConfigureAwait(false);
            this.HasData = await OnFetchDataAsync(context, ct).ConfigureAwait(false);
            await AfterFetchDataAsync(context, ct).ConfigureAwait(false);
            return this.HasData;
        }

        /// <summary>
        /// The window is strictly after today minus 10 days and before tomorrow, so it covers up to
        /// ten back-office days including today. Overrides must call this base method, or later
        /// rate lookups fail. If no rates exist in the window, the list is empty and
        /// GetCurrRateSource throws on First().
        /// </summary>
        protected virtual async Task BeforeFetchDataAsync(DataContext context, CancellationToken ct) {
            var parameters1 = new List<BackendParameter>();
            parameters1.Add(new BackendParameter("ratedate", DateTimeHelper.BackOfficeNow.Date.AddDays(-10), BackendParameterCompareEnum.GT));
            parameters1.Add(new BackendParameter("ratedate", DateTimeHelper.BackOfficeNow.Date.AddDays(1), BackendParameterCompareEnum.LT));
            var currenciesRates = await ObjectFabric.SearchObjectsAsync<CurrencyRate>(parameters1, context, false, ct).ConfigureAwait(false);
            this._currRatesSources = currenciesRates.Select(x => x.Source).Distinct().ToList();
        }

        protected virtual Task AfterFetchDataAsync(DataContext context, CancellationToken ct) { return Task.CompletedTask;}

        public Boolean HasData {
            get {
                return this._hasData;
            }
            protected set {
                this._hasData = value;
            }
        }

        /// <summary>
        /// A ref parameter cannot be captured by a lambda, so the document is copied to a local,
        /// passed by ref inside the lambda, and written back once the call finishes.
        /// </summary>
        public void GeneratePdfDocumentPart(DataContext context, ref Document document) {
            var innerDoc = document;
            AsyncHelpers.RunSync(() => GeneratePdfDocumentPartAsync(context, ref innerDoc, CancellationToken.None));
            document = innerDoc;
        }

        public void GenerateHtmlDocumentPart(DataContext context, ref Document document) {
            var innerDoc = document;
            AsyncHelpers.RunSync(() => GenerateHtmlDocumentPartAsync(context, ref innerDoc, CancellationToken.None));
            document = innerDoc;
        }

        public void GenerateEPPlusExcelDocumentPart(DataContext context, ExcelPackage package) {
            AsyncHelpers.RunSync(() => GenerateEPPlusExcelDocumentPartAsync(context, package, CancellationToken.None));
        }

        /// <summary>
        /// The default renders nothing, so a part that does not override it adds nothing to the
        /// PDF.
        /// </summary>
        public virtual Task GeneratePdfDocumentPartAsync(DataContext context, ref Document document, CancellationToken ct) { return Task.CompletedTask; }

        public virtual Task GenerateHtmlDocumentPartAsync(DataContext context, ref Document document, CancellationToken ct) { return Task.CompletedTask; }

        public virtual Task GenerateEPPlusExcelDocumentPartAsync(DataContext context, ExcelPackage packag, CancellationToken ct) { return Task.CompletedTask; }

        /// <summary>
        /// Replaces each character that Excel forbids in sheet names with a space. It does not
        /// shorten the name to Excel's length limit.
        /// </summary>
        protected static String ValidateSheetName(String inString) {
            return inString.Replace(':', ' ').Replace('/', ' ').Replace('\\', ' ').Replace('?', ' ').Replace('*', ' ').Replace('[', ' ').Replace(']', ' ');
        }

        /// <summary>
        /// Writes the report name at row 3, column 2 in 14 pt dark blue, and the generated label
        /// and timestamp on row 5. rowNum goes 3, then 5, and the post-increment on the timestamp
        /// cell leaves it at 6, the first free row the caller should use.
        /// </summary>
        protected virtual Int32 FillEPPlusExcelReportHeader(ExcelWorksheet sheet) {
            var rowNum = 3;
            sheet.Cells[rowNum, 2].SetCell(this.ParentReport.Parameters.Config.Name, bold: false, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Left).Style.Font.Color.SetColor(Color.FromArgb((Int32)(31), (Int32)(73), (Int32)(125)));
            sheet.Cells[rowNum, 2].Style.Font.Size = 14f;
            rowNum += 2;
            sheet.Cells[rowNum, 2].SetCell(ReportStrings.ReportGenerated, true);
            sheet.Cells[rowNum++, 3].SetCell(this.ParentReport.DataFetched, OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, "DD/MM/YY\\ HH:MM");
            return rowNum;
        }
        
        /// <summary>
        /// Same-currency amounts pass through untouched. Otherwise the amount is multiplied by the
        /// cached multiplier, for example 100 at a multiplier of 0.25 gives 25. A currency with no
        /// rate found has a multiplier of 0, so its amount converts to 0.
        /// </summary>
        protected async Task<double> GetAmountInSummaryCurrencyAsync(DataContext context, double processedAmount, string summaryCurrency, string currency, CancellationToken ct) {
            if (currency == summaryCurrency) {
                return processedAmount;
            } else {
                var rate = await GetRateAsync(context, summaryCurrency, currency, ct).ConfigureAwait(false);
                return processedAmount * rate;
            }
        }

        /// <summary>
        /// Resolution order: the cached value, then the back-office country setting unless it is
        /// "--", then the home city of the best-ranked office.
        /// </summary>
        protected async Task<String> GetCountryCodeForCurrencyAsync(DataContext context, CancellationToken ct) {
            if (!String.IsNullOrWhiteSpace(this._countryCode)) return this._countryCode;
            
            if (BrivoLio.Settings.GlobalSettings.BackofficeCountryCode != "--") {
                this._countryCode = BrivoLio.Settings.GlobalSettings.BackofficeCountryCode;
                return this._countryCode;
            }

            var alloffices = await EVDEFEN.Travel.DataFabric.GdsOfficeInfo.GetAllOfficesAsync(context, autoCreated: false, ct: ct).ConfigureAwait(false);
            // Ordering by a boolean puts false first, so offices in the summary currency come
            // first, and among those, offices that can ticket come first.
            var office = alloffices
                    .OrderBy(x => x.Currency != BrivoLio.Settings.ReportSettings.SummaryCurrency)
                    .ThenBy(x => !x.CanTicketing)
                    .FirstOrDefault();

            if (office != null) {
                var place = await office.HomeCityAsync(context, ct).ConfigureAwait(false);
                return (this._countryCode = place?.CountryCode);
            } else {
                return (this._countryCode = "--");
            }
        }
        
        /// <summary>
        /// Blocks the calling thread on GetRateAsync through GetRate.
        /// </summary>
        protected double GetAmountInSummaryCurrency(DataContext context, double processedAmount, string summaryCurrency, string currency) {
            if (currency == summaryCurrency) {
                return processedAmount;
            } else {
                var rate = GetRate(context, summaryCurrency, currency);
                return processedAmount * rate;
            }
        }

        protected double GetRate(DataContext context, string summaryCurrency, string currency) {
            return AsyncHelpers.RunSync(() => GetRateAsync(context, summaryCurrency, currency, CancellationToken.None));
        }

        /// <summary>
        /// Tries a chain of lookups until one returns a row, each limited to yesterday through
        /// tomorrow and taking the newest date. The chain is the preferred source with the resolved
        /// country, then with the back-office country, then ECB or Riksbank for the back-office
        /// country, SE or DE, then no source list with the back-office country, then no source or
        /// country list. Each step tries the direct pair currency+summary first and the reverse
        /// pair, inverted, second. If nothing is found, 0 is cached and no retry follows.
        /// </summary>
        protected async Task<double> GetRateAsync(DataContext context, string summaryCurrency, string currency, CancellationToken ct) {
            if (summaryCurrency == currency) return 1;

            // Only null triggers resolution, so a cached "--" is not looked up again.
            if (this._countryCode == null)
                await GetCountryCodeForCurrencyAsync(context, ct).ConfigureAwait(false);

            // Evaluated even when the rate is already cached, so rate sources must be loaded for
            // every call.
            var gdsSource = GetCurrRateSource();
        
            if (!this.rates.ContainsKey(currency)) {
                Double rate = 0.0;
                BrivoLio.CurrencyRate rateObj = null;
                // A null country code skips the two country-specific lookups and goes straight to
                // the back-office country.
                if (this._countryCode != null) {
                    rateObj = (await BrivoLio.CurrencyRate.GetRatesAsync(context, new[] { currency + summaryCurrency }, new[] { gdsSource }, new[] {this._countryCode}, DateTimeHelper.BackOfficeNow.Date.AddDays(-1), DateTimeHelper.BackOfficeNow.Date.AddDays(1), ct: ct).ConfigureAwait(false)).OrderByDescending(x => x.Date).FirstOrDefault();
                    if (rateObj != null) {
                        rate = Convert.ToDouble(rateObj.Rate);
                    }

                    if (rateObj == null) {
                        rateObj = (await BrivoLio.CurrencyRate.GetRatesAsync(context, new[] { summaryCurrency + currency }, new[] { gdsSource}, new[] { this._countryCode }, DateTimeHelper.BackOfficeNow.Date.AddDays(-1), DateTimeHelper.BackOfficeNow.Date.AddDays(1), ct: ct).ConfigureAwait(false)).OrderByDescending(x => x.Date).FirstOrDefault();
                        if (rateObj != null) {
                            // Decimal division, so a stored rate of zero throws
                            // DivideByZeroException.
                            rate = Convert.ToDouble(Decimal.One / rateObj.Rate);
                        }
                    }
                }
                if (rateObj == null) {
                    rateObj = (await BrivoLio.CurrencyRate.GetRatesAsync(context, new[] { currency + summaryCurrency }, new[] { gdsSource}, new[] { BrivoLio.Settings.GlobalSettings.BackofficeCountryCode }, DateTimeHelper.BackOfficeNow.Date.AddDays(-1), DateTimeHelper.BackOfficeNow.Date.AddDays(1), ct: ct).ConfigureAwait(false)).OrderByDescending(x => x.Date).FirstOrDefault();
                    if (rateObj != null) {
                        rate = Convert.ToDouble(rateObj.Rate);
                    }
                }

                if (rateObj == null) {
                    rateObj = (await BrivoLio.CurrencyRate.GetRatesAsync(context, new[] { summaryCurrency + currency }, new[] { gdsSource}, new[] { BrivoLio.Settings.GlobalSettings.BackofficeCountryCode }, DateTimeHelper.BackOfficeNow.Date.AddDays(-1), DateTimeHelper.BackOfficeNow.Date.AddDays(1), ct: ct).ConfigureAwait(false)).OrderByDescending(x => x.Date).FirstOrDefault();
                    if (rateObj != null) {
                        rate = Convert.ToDouble(Decimal.One / rateObj.Rate);
                    }
                }

                // Fixed sources and countries, used when the preferred source has no rate for the
                // pair.
                if (rateObj == null) {
                    rateObj = (await BrivoLio.CurrencyRate.GetRatesAsync(context, new[] { currency + summaryCurrency }, new[] { "ECB", "Riksbank" }, new[] { BrivoLio.Settings.GlobalSettings.BackofficeCountryCode, "SE", "DE" }, DateTimeHelper.BackOfficeNow.Date.AddDays(-1), DateTimeHelper.BackOfficeNow.Date.AddDays(1), ct: ct).ConfigureAwait(false)).OrderByDescending(x => x.Date).FirstOrDefault();
                    if (rateObj != null) {
                        rate = Convert.ToDouble(rateObj.Rate);
                    }
                }

                if (rateObj == null) {
                    rateObj = (await BrivoLio.CurrencyRate.GetRatesAsync(context, new[] { summaryCurrency + currency }, new[] { "ECB", "Riksbank" }, new[] { BrivoLio.Settings.GlobalSettings.BackofficeCountryCode, "SE", "DE" }, DateTimeHelper.BackOfficeNow.Date.AddDays(-1), DateTimeHelper.BackOfficeNow.Date.AddDays(1), ct: ct).ConfigureAwait(false)).OrderByDescending(x => x.Date).FirstOrDefault();
                    if (rateObj != null) {
                        rate = Convert.ToDouble(Decimal.One / rateObj.Rate);
                    }
                }

                // The sources argument is null here, while the back-office country filter is still
                // passed.
                if (rateObj == null) {
                    rateObj = (await BrivoLio.CurrencyRate.GetRatesAsync(context, new[] { currency + summaryCurrency }, null, new[] { BrivoLio.Settings.GlobalSettings.BackofficeCountryCode }, DateTimeHelper.BackOfficeNow.Date.AddDays(-1), DateTimeHelper.BackOfficeNow.Date.AddDays(1), ct: ct).ConfigureAwait(false)).OrderByDescending(x => x.Date).FirstOrDefault();
                    if (rateObj != null) {
                        rate = Convert.ToDouble(rateObj.Rate);
                    }
                }
                if (rateObj == null) {
                    rateObj = (await BrivoLio.CurrencyRate.GetRatesAsync(context, new[] { summaryCurrency + currency }, null, new[] { BrivoLio.Settings.GlobalSettings.BackofficeCountryCode }, DateTimeHelper.BackOfficeNow.Date.AddDays(-1), DateTimeHelper.BackOfficeNow.Date.AddDays(1), ct: ct).ConfigureAwait(false)).OrderByDescending(x => x.Date).FirstOrDefault();
                    if (rateObj != null) {
                        rate = Convert.ToDouble(Decimal.One / rateObj.Rate);
                    }
                }
                // Last step: both the sources and countries arguments are null.
                if (rateObj == null) {
                    rateObj = (await BrivoLio.CurrencyRate.GetRatesAsync(context, new[] { currency + summaryCurrency }, null, null, DateTimeHelper.BackOfficeNow.Date.AddDays(-1), DateTimeHelper.BackOfficeNow.Date.AddDays(1), ct: ct).ConfigureAwait(false)).OrderByDescending(x => x.Date).FirstOrDefault();
                    if (rateObj != null) {
                        rate = Convert.ToDouble(rateObj.Rate);
                    }
                }
                if (rateObj == null) {
                    rateObj = (await BrivoLio.CurrencyRate.GetRatesAsync(context, new[] { summaryCurrency + currency }, null, null, DateTimeHelper.BackOfficeNow.Date.AddDays(-1), DateTimeHelper.BackOfficeNow.Date.AddDays(1), ct: ct).ConfigureAwait(false)).OrderByDescending(x => x.Date).FirstOrDefault();
                    if (rateObj != null) {
                        rate = Convert.ToDouble(Decimal.One / rateObj.Rate);
                    }
                }
        
                // Stores the result even when it is 0, so a failed lookup is remembered for the
                // rest of this instance's life.
                this.rates.Add(currency, rate);
            } 
            
            return this.rates[currency];
        }

        /// <summary>
        /// Picks by fixed priority: ECB, Riksbank, Sabre, Amadeus, Travelport, then whichever
        /// source was loaded first. Throws if BeforeFetchDataAsync found no rates.
        /// </summary>
        protected string GetCurrRateSource() {
            if (this._currRatesSources.Contains("ECB"))
                return "ECB";
            else if (this._currRatesSources.Contains("Riksbank"))
                return "Riksbank";
            else if (this._currRatesSources.Contains("Sabre"))
                return "Sabre";
            else if (this._currRatesSources.Contains("Amadeus"))
                return "Amadeus";
            else if (this._currRatesSources.Contains("Travelport"))
                return "Travelport";
            else
                return this._currRatesSources.First();
        }

        /// <summary>
        /// Selects, for each currency pair involving the summary currency over the past month, one
        /// row ranked by newest date, then ECB first, then the resolved country. It builds a SQL
        /// fragment "cr as (select ... in ('id1', ..., '')),". It also seeds the rate cache without
        /// overwriting entries already there. The connection is supplied by the caller and is not
        /// closed here.
        /// </summary>
        public async Task<string> GetRateWithSqlPartAsync(DataContext context, DbConnection cnn, CancellationToken ct) {
            
            if (this._countryCode == null)
                await GetCountryCodeForCurrencyAsync(context, ct).ConfigureAwait(false);

            if (String.IsNullOrWhiteSpace(this._ratesSqlPart)) {
                // The id expression here matches the one in the query below, character for
                // character, so the IN list picks exactly the rows chosen there. The fragment ends
                // with a comma, so the caller must follow it with another CTE.
                var sb = new StringBuilder("cr as (select * from currencyrateex where fromcurrency||tocurrency||'='||to_char(ratedate::timestamp , \n                                                      'YYYY-MM-DD')||'@'||source||'\\'||country in (");
                await using var cmd = cnn.Command($@"select * 
                from (
                    select fromcurrency||tocurrency||'='||to_char (ratedate::timestamp ,
                                              'YYYY-MM-DD')||'@'||source||'\'||country as id,
                        fromcurrency,tocurrency, rate, source,ratedate,row_number() 
                over (partition by fromcurrency,tocurrency 
                order by ratedate desc, source <> 'ECB', country <> @countrycode) as row_num 
                    from currencyrateex
                    where ratedate > now()-interval '1 month' and (fromcurrency=@summarycurrency or tocurrency=@summarycurrency)
                    ) ordered_cr where ordered_cr.row_num=1");
                var countryParam = cmd.CreateParameter();
                countryParam.ParameterName = "countrycode";
                // An empty string stands in for a missing country, so no row wins on the country
                // tie-break.
                countryParam.Value = this._countryCode ?? "";
                cmd.Parameters.Add(countryParam);
                var summaryCurrencyParam = cmd.CreateParameter();
                summaryCurrencyParam.ParameterName = "summarycurrency";
                summaryCurrencyParam.Value = global::BrivoLio.Settings.ReportSettings.SummaryCurrency ?? "";
                cmd.Parameters.Add(summaryCurrencyParam);
                // A value of 0 disables the command timeout, so a slow rate query waits
                // indefinitely.
                cmd.CommandTimeout = 0;
                await using var dr = await cmd.ExecuteReaderAsync(ct);
                while (await dr.ReadAsync(ct)) {
                    // Single quotes are doubled so that each id stays a valid SQL string literal.
                    sb.AppendLine($"'{dr["id"].ToString().Replace("'", "''")}',");
                    if (dr["tocurrency"].ToString() == global::BrivoLio.Settings.ReportSettings.SummaryCurrency) {
                        // A direct pair into the summary currency is cached as is, and a pair out
                        // of it is cached inverted. In both cases an existing entry wins. Double
                        // division by a zero rate gives infinity rather than throwing.
                        if (!this.rates.ContainsKey(dr["fromcurrency"].ToString()))
                            this.rates.Add(dr["fromcurrency"].ToString(), Convert.ToDouble(dr["rate"]));
                    } else if (dr["fromcurrency"].ToString() == global::BrivoLio.Settings.ReportSettings.SummaryCurrency) {
                        if (!this.rates.ContainsKey(dr["tocurrency"].ToString()))
                            this.rates.Add(dr["tocurrency"].ToString(), 1 / Convert.ToDouble(dr["rate"]));
                    }
                }
            
                // The empty literal absorbs the trailing comma of the last id and keeps the list
                // valid even when no rows were read.
                sb.Append("'')),");
                this._ratesSqlPart = sb.ToString();
            }
            
            return this._ratesSqlPart;
        }

        /// <summary>
        /// Currencies that always get two decimals in BuildFormatAsync.
        /// </summary>
        protected static readonly string[] decCurrencies = ["EUR", "USD", "GBP"];
        /// <summary>
        /// Replaces sheet-name-forbidden characters with underscores and returns the full name plus
        /// a copy cut to 30 characters. For example, a 35-character name yields its first 30 as the
        /// second item.
        /// </summary>
        protected static (string, string) GetNameAndLink(string name) {
            name = name.ReplaceAll("[", "_").ReplaceAll("]", "_").ReplaceAll("/", "_").ReplaceAll("\\", "_").ReplaceAll("?", "_").ReplaceAll("*", "_").ReplaceAll(":", "_");
            return (name, name.Length > 30 ? name.Substring(0, 30) : name);
        }
        
        /// <summary>
        /// Builds an Excel number format from the back-office culture's CurrencyPositivePattern,
        /// for example pattern 3 gives #,##0.00\ "symbol" for EUR. The symbol is quoted, and a
        /// backslash-space is a literal space in Excel formats. An unknown currency yields empty
        /// quotes.
        /// </summary>
        public static async Task<string> BuildFormatAsync(DataContext context, String currency, bool? withDecimals = null) {
            var nfi = BrivoLio.Settings.GlobalSettings.BackofficeCulture.NumberFormat;
            var symbol = (await Currency.GetCurrencyAsync(currency, context, ct: CancellationToken.None).ConfigureAwait(false))?.Symbol;
            var sym = "\"" + symbol + "\"";
            var num = "#,##0";
            if (withDecimals==true || decCurrencies.Contains(currency))
                num += ".00";
            return nfi.CurrencyPositivePattern switch {
                0 => sym + num,
                1 => num + sym,
                2 => sym + "\\ " + num,
                3 => num + "\\ " + sym,
                _ => num + "\\ " + sym
            };
        }

        /// <summary>
        /// Runs the subclass cleanup hook and then forces a full garbage collection.
        /// </summary>
        public void Dispose() {
            DisposeResources();
            GC.Collect();
        }

        /// <summary>
        /// Override to release resources held by a report part; the base does nothing.
        /// </summary>
        public virtual void DisposeResources() { }
    }

    /// <summary>
    /// Base for a part's tabular data: the column count plus table-filling hooks that do nothing by
    /// default.
    /// </summary>
    public abstract class ReportPartDataBase {
        public ReportPartDataBase() {

        }

        public abstract int DataColumnsCount { get; }

        public virtual void FillTable(ref Table table) {

        }

        public virtual void FillTableHeaders(ref Table table) {

        }
    }

}
