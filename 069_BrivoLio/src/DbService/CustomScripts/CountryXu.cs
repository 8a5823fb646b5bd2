/*
 * Ensures that a Country row with ISO2 'XU' exists, then moves a fixed set of places from country
 * code 'RU' to 'XU', using raw SQL on the supplied connection and logging each outcome. The
 * existence check runs first, and the insert happens only when that check does not return 1. The
 * place update runs on every execution after that, whether or not a row was inserted.
 */
using System.Data.Common;
using Serilog;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class CountryXu: ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.MSSql;
    public override string Name => "CountryXu";

    public override int Version => 1;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;

    public override int Order => 1;
    public override string Sql => null;
        

    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        var logger = Log.ForContext<CountryXu>();
        bool xuExist = false;
        {
            // The command sits in its own block so that it is disposed before the next one is
            // created on the same connection. The count is compared as text, so only a result of
            // exactly 1 counts as present, and a null scalar also leads to the insert.
            await using var cmd = conn.Command("select count(*) from Country where ISO2='XU'");
            xuExist = (await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false))?.ToString() == "1";
        }

        if (!xuExist)
        {
            // LastSave takes the current UTC time through the @now parameter. The other columns
            // are fixed literals, including ISO3 'RUS', numeric 643 and the name 'Russia East'.
            await using var cmd = conn.Command("insert into Country \n(ISO2,ISO3,ISONumeric,Name,Capital,Continent,CurrencyCode,CurrencyName,PhonePrefix,PostalCodeRegex,Languages,Neighbours,LastSave,SecureFlight,Apis,CapitalIataCode,IataArea, IataRegion)\nvalues('XU','RUS',643,'Russia East','Moscow','EU','RUB','Ruble','7','^(\\d{6})$',\n'ru,tt,xal,cau,ady,kv,ce,tyv,cv,udm,tut,mns,bua,myv,mdf,chm,ba,inh,tut,kbd,krc,ava,sah,nog','GE,CN,BY,UA,KZ,LV,PL,EE,LT,FI,MN,NO,AZ,KP',\n@now,1,1,NULL,3,'SEA')")
                .Parameter("@now", DateTime.UtcNow);
            var n = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            // The message is logged only when the command reports exactly one affected row.
            if (n == 1)
                logger.Information("Inserted record for country 'XU'");
        }

        {
            // A place matches when either its IataCode or its CityCode appears in the same literal
            // list. Only rows still coded 'RU' are touched, so a repeat run leaves places that
            // were already moved unchanged and reports 0.
            await using var cmd = conn.Command(
                "update Place set CountryCode='XU'\nwhere CountryCode='RU' and (\nIataCode in(\n'ABA','ACS','ADH','AEM','BAX','BGN','BQG','BQJ','BQS','BTK','BVV','CEK','CKH','CYX','DEE','DHG','DKS','DLR','DPT','DYR',\n'EDN','EIE','EKS','ERG','ETL','EYK','EZV','GDG','GDX','GVN','GYG','HMA','HTA','HTG','IAA','IGT','IKS','IKT','IRM','ITU',\n'KCK','KDY','KEJ','KGP','KHV','KJA','KKQ','KPW','KRO','KVM','KVR','KXD','KXK','KYZ','MJZ','MQF','MQJ','NEI','NER','NFG',\n'NGK','NJC','NLI','NOJ','NOZ','NSK','NUX','NYA','NYM','NYR','ODO','OHH','OHO','OLZ','OMS','ONK','OVB','OVS','PKC','PVS',\n'PWE','PYJ','RAT','RGK','RZH','SBT','SEK','SGC','SLY','SUK','SUY','SVX','SWT','SWV','SYS','TGP','THX','TJM','TLK','TLY',\n'TOF','TOX','TQL','TYD','UEN','UIK','UKG','UKX','ULK','UMS','URJ','USR','UUD','UUS','VHV','VVO','VYI','YKS','YMK','ZIX',\n'ZKP','ZZO'\n) or \nCityCode in(\n'ABA','ACS','ADH','AEM','BAX','BGN','BQG','BQJ','BQS','BTK','BVV','CEK','CKH','CYX','DEE','DHG','DKS','DLR','DPT','DYR',\n'EDN','EIE','EKS','ERG','ETL','EYK','EZV','GDG','GDX','GVN','GYG','HMA','HTA','HTG','IAA','IGT','IKS','IKT','IRM','ITU',\n'KCK','KDY','KEJ','KGP','KHV','KJA','KKQ','KPW','KRO','KVM','KVR','KXD','KXK','KYZ','MJZ','MQF','MQJ','NEI','NER','NFG',\n'NGK','NJC','NLI','NOJ','NOZ','NSK','NUX','NYA','NYM','NYR','ODO','OHH','OHO','OLZ','OMS','ONK','OVB','OVS','PKC','PVS',\n'PWE','PYJ','RAT','RGK','RZH','SBT','SEK','SGC','SLY','SUK','SUY','SVX','SWT','SWV','SYS','TGP','THX','TJM','TLK','TLY',\n'TOF','TOX','TQL','TYD','UEN','UIK','UKG','UKX','ULK','UMS','URJ','USR','UUD','UUS','VHV','VVO','VYI','YKS','YMK','ZIX',\n'ZKP','ZZO'\n))");
            var n = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            // The count is logged even when it is zero.
            logger.Information("{Number} places transferred from country code 'RU' to code 'XU'", n);
        }

        // default yields null for the nullable result here, not a row count.
        return default;
    }
}
