/*
 * Finds a passenger's name, sex and birthday by PNR in the Transfer database, through PAX rows
 * joined to Book rows whose Option3 equals the PNR. The first successful read stores the passenger
 * list in the DataContext under a key built from the provider name, and later calls with the same
 * context reuse that list without a query. The key holds no PNR, so in one context the list comes
 * from the PNR that first filled it. Each call then picks the best match for the given family and
 * first name from the list. OnInitSettings must run before any lookup, because the connection
 * settings come from the configuration it stores.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Configuration;
using EVDEFEN.Travel.DataFabric;
using System.Globalization;

namespace EVDEFEN.Travel.Transfer
{
    public class TransferPersonInfoProvider : PersonInfoProvider
    {

        /// <summary>
        /// Set in OnInitSettings and read by GetOpenedConnection, so a lookup made before
        /// initialisation has no settings to use.
        /// </summary>
        private TransferPersonInfoProviderConfiguration _config;


        public TransferPersonInfoProvider(string name) : base(name)
        {

        }

        /// <summary>
        /// Rejects a missing configuration and any configuration of another type.
        /// </summary>
        protected override void OnInitSettings(PersonInfoProviderConfiguration configuration)
        {
            _config = configuration as TransferPersonInfoProviderConfiguration;
            if (_config == null)
                throw new ApplicationException("TransferPersonInfoProvider is not configured");
        }

        /// <summary>
        /// When reliable connections are enabled, the retry count and delay settings are passed
        /// through. Either way the connection string name defaults to "Transfer".
        /// </summary>
        private DbConnection GetOpenedConnection(DataContext context)
        {
            if (_config.UseReliableConnection)
                return TransferConnectionHelper.GetOpenedReliableTransferConnection(context,
                    _config.ConnectionStringName ?? "Transfer", _config.ReliableConnectionMaxRetry,
                    _config.UseFastFirstRetry, _config.ReliableConnectionMinDelay,
                    _config.ReliableConnectionMaxDelay, _config.ReliableConnectionDeltaBackoff);
            return TransferConnectionHelper.GetOpenedTransferConnection(context, _config.ConnectionStringName ?? "Transfer");
        }

        /// <summary>
        /// Birthdays on or before this date count as unknown.
        /// </summary>
        static DateTime _noDate = new DateTime(1900, 1, 1);

        /// <summary>
        /// One cache slot per provider name, so several configured providers can share a context.
        /// </summary>
        private string PersonInfoListContextKey => $"PersonInfoList_{Name}";
        
        public override GdsPersonInfo OnFindInfo(DataContext context, string pnr, string familyName, string firstName, GdsPersonInfoCompletenessEnum requiredCompleteness)
        {
            if (pnr == null)
                throw new ArgumentNullException(nameof(pnr));
            // Only PNRs of exactly six characters are accepted.
            if (pnr.Length != 6)
                throw new ArgumentException("Wrong pnr");

            Serilog.Log.ForContext<TransferPersonInfoProvider>()
                .Debug("Looking for passengers in PNR {Pnr}", pnr);

            // A missing entry, or an entry that is not a List<GdsPersonInfo>, triggers a fresh
            // read.
            var personInfoList = context[PersonInfoListContextKey] as List<GdsPersonInfo>;
            if (personInfoList == null)
            {
                // init
                personInfoList = new List<GdsPersonInfo>();
                // Any failure is logged and the list stays empty and uncached, so the next call
                // reads the database again.
                try
                {
                    using (var connection = GetOpenedConnection(context))
                    {
                        using (var cmd = connection.Command(
                            @"SELECT PAX.Name, PAX.Option7,PAX.Sex, PAX.DateOfBirth FROM PAX WITH(NOLOCK)
                INNER JOIN Book WITH(NOLOCK) ON PAX.Booking=Book.Booking
                    WHERE Book.Option3=@pnr")
                            .Parameter("@pnr", pnr))
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var pers = new GdsPersonInfo();
                                var paxname = reader.IsDBNull(0) ? null : reader.GetString(0);
                                var ffnum = reader.IsDBNull(1) ? null : reader.GetString(1);
                                // A NULL sex column becomes 0, which maps to neither Male nor
                                // Female below.
                                var sex = reader.IsDBNull(2) ? 0 : reader.GetInt32(2);
                                DateTime? birthday = reader.IsDBNull(3) ? (DateTime?) null : reader.GetDateTime(3);

                                string sirName;
                                string givenName;
                                GdsPassenger.ParsePassengerPrint(paxname, out givenName, out sirName);
                                pers.FirstName = givenName;
                                pers.FamilyName = sirName;
                                // A stored birthday of 1900-01-01 or earlier is left unset.
                                if(birthday.HasValue)
                                    if(birthday > _noDate)
                                    {
                                        pers.Birthday = (DateTime)birthday;
                                    }
                                // Falls back to Option7 as an exact yyyy-MM-dd date. For example,
                                // "1985-03-14" parses, while "14.03.1985" or a frequent-flyer
                                // number leaves Birthday unset.
                                if (pers.Birthday==null && !string.IsNullOrWhiteSpace(ffnum))
                                {
                                    if (DateTime.TryParseExact(ffnum, "yyyy-MM-dd", CultureInfo.InvariantCulture,DateTimeStyles.NoCurrentDateDefault,out var dt))
                                    {
                                        if (dt > _noDate)
                                            pers.Birthday = dt;
                                    }
                                }
                                // 1 means male and 2 means female; any other code leaves Sex at
                                // its default.
                                if (sex ==1)
                                    pers.Sex = SexEnum.Male;
                                else if(sex==2)
                                    pers.Sex = SexEnum.Female;
                                personInfoList.Add(pers);
                            }
                        }
                    }
                    // Cached only after the whole result set has been read without error.
                    context[PersonInfoListContextKey] = personInfoList;
                }
                catch (Exception e)
                {
                    Serilog.Log.ForContext<TransferPersonInfoProvider>().Fatal(e, "Cannot read Transfer database");
                }
            }

            Serilog.Log.ForContext<TransferPersonInfoProvider>().Verbose("Discovered passengers for PNR {Pnr}:\r\n\t{Persons}",
                pnr, string.Join("\r\n\t",personInfoList.Select(pers=> pers.ToString())));

            // Family names must match exactly, ignoring case. First names match when either is a
            // prefix of the other, so "ANN" matches "ANNA MARIE" and "ANNA" matches "ANN". The
            // MinBy key is false for entries with a birthday or a known sex, and false orders
            // before true, so such entries are preferred.
            var info = personInfoList.Where(
                i => i.FamilyName.Equals(familyName, StringComparison.OrdinalIgnoreCase)
                     && (i.FirstName.StartsWith(firstName, StringComparison.OrdinalIgnoreCase) ||
                         firstName.StartsWith(i.FirstName, StringComparison.OrdinalIgnoreCase)))
                .MinBy(x => x.Birthday==null && x.Sex == SexEnum.Unknown);

            return info;

        }

    }
}
