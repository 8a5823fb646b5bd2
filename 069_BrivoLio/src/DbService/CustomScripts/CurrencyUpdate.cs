/*
 * Reads ISO 4217 currency entries from the ISO4217Current.xml data file and creates a Currency
 * record for each code that is not already stored. The work goes through the DataContext and the
 * Currency type rather than through raw SQL on the connection.
 */
using System.Data.Common;
using System.Xml.Linq;
using Serilog;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class CurrencyUpdate: ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.MSSql;
    public override string Name => "CurrencyUpdate";

    public override int Version => 2;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;

    public override int Order => 1;
    public override string Sql => null;
        

    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        var logger = Log.ForContext<CurrencyUpdate>();

        var xDoc = XElement.Load(DataPathHelper.GetFilePath("ISO4217Current.xml"));
        // Each CcyNtry element becomes an anonymous record, and a missing child element gives a
        // null field instead of throwing.
        var currencyExtracts = xDoc.Descendants("CcyNtry").Select(x=>new
        {
            Code=x.Element("Ccy")?.Value, DigCode=x.Element("CcyNbr")?.Value, Name=x.Element("CcyNm")?.Value, Digits=x.Element("CcyMnrUnts")?.Value
        }).ToArray();

        await using var dataContext = new DataContext();

        foreach (var currencyData in currencyExtracts)
        {
            // Entries without a Ccy code are skipped.
            if (currencyData?.Code is null)
                continue;
            
            // A currency that is found is left as it is, so this code never overwrites an existing
            // name or numeric code.
            var currency = await Currency.GetCurrencyAsync(currencyData.Code, dataContext, ct, true);

            if (currency is null)
            {
                currency = new Currency(currencyData.Code, currencyData.Name);
                // A numeric field is set only when its text parses as an integer. A blank or
                // non-numeric CcyNbr or CcyMnrUnts leaves that property unset by this code.
                if(!string.IsNullOrWhiteSpace(currencyData.DigCode) && int.TryParse(currencyData.DigCode, out var dig))
                    currency.DigitalCode = dig;
                if(!string.IsNullOrWhiteSpace(currencyData.Digits) && int.TryParse(currencyData.Digits, out var digits))
                    currency.IsoDecimals= digits;
                
                await currency.SaveAsync(dataContext, false, ct);
                logger.Information("Created currency record for {CurrencyCode}", currencyData.Code);
            }
        }

        return default;
    }
}
