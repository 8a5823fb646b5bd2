using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching
{
    /// <summary>
    /// A ticket as it is matched with the back office: its number, office and issue date, and its
    /// total three times over, as the ticket itself (TK: GdsTicket), the sales report (DSI:
    /// GdsDocSalesInfo) and the ticket list (TT: GdsTicketTiny) give it. Two infos are equal when
    /// they are of the same ticket number.
    /// </summary>
    public class GdsTicketInfo : IEquatable<GdsTicketInfo>
    {
        private const string SelectSql = """
                                         select
                                             tk.TicketNo,
                                             tk.Gds,
                                             COALESCE(si.OfficeId, tk.PCC),
                                             tk.IATA,
                                             tk.IssuedDate,
                                             COALESCE(si.Voided, tk.IsVoided),
                                             tk.Total,
                                             si.Amount,
                                             si.Currency,
                                             tt.Total
                                         from GdsTicket tk
                                         left join lateral (
                                             select tt.Total
                                             from GdsTicketTiny tt
                                             where tt.TicketNo = tk.TicketNo
                                             order by tt.Issued desc nulls last
                                             limit 1
                                         ) tt on true
                                         left join GdsDocSalesInfo si on si.DocNo = tk.TicketNo and si.DocType = 'Ticket'
                                         """;

        public string TicketNo { get; set; }

        public GdsEnum? Gds { get; set; }

        /// <summary>The office of the sales report, else the ticket's.</summary>
        public string Pcc { get; set; }

        public string Iata { get; set; }

        /// <summary>When the ticket was issued (UTC).</summary>
        public DateTime? IssuedDate { get; set; }

        /// <summary>Voided by the sales report, else by the ticket.</summary>
        public bool IsVoided { get; set; }

        /// <summary>Total of the ticket (GdsTicket).</summary>
        public GdsTicketInfoTotal TotalTk { get; set; } = new();

        /// <summary>Total of the sales report (GdsDocSalesInfo).</summary>
        public GdsTicketInfoTotal TotalDsi { get; set; } = new();

        /// <summary>Total of the ticket list (GdsTicketTiny).</summary>
        public GdsTicketInfoTotal TotalTt { get; set; } = new();

        /// <summary>
        /// The tickets issued from dateFrom to dateTo, both included (UTC).
        /// </summary>
        public static Task<List<GdsTicketInfo>> GetByDatesAsync(DataContext context, DateTime dateFrom, DateTime dateTo,
            CancellationToken ct)
            => GetByDatesAsync(context, dateFrom, dateTo, null, null, null, ct);

        /// <summary>
        /// The tickets issued from dateFrom to dateTo, both included (UTC), of the given offices, GDSs
        /// and IATA numbers; a null or empty list does not filter.
        /// </summary>
        public static async Task<List<GdsTicketInfo>> GetByDatesAsync(DataContext context, DateTime dateFrom, DateTime dateTo,
            IReadOnlyCollection<string> pccs, IReadOnlyCollection<GdsEnum> gdsList, IReadOnlyCollection<string> iataList,
            CancellationToken ct)
        {
            var conditions = new List<string> { "tk.IssuedDate >= @dateFrom", "tk.IssuedDate <= @dateTo" };
            var parameters = new List<(string Name, string Value)>();
            AddInCondition(conditions, parameters, "COALESCE(si.OfficeId, tk.PCC)", "pcc", pccs);
            AddInCondition(conditions, parameters, "tk.Gds", "gds", gdsList?.Select(g => g.ToString()).ToList());
            AddInCondition(conditions, parameters, "tk.IATA", "iata", iataList);

            var connection = await DatabaseHelper.GetDbConnectionAsync(context, ct).ConfigureAwait(false);
            await using var cmd = connection.Command(SelectSql + Environment.NewLine + "where " + string.Join(" and ", conditions))
                .Parameter("@dateFrom", dateFrom)
                .Parameter("@dateTo", dateTo);
            foreach (var (name, value) in parameters)
                cmd.Parameter(name, value);
            return await ReadAsync(cmd, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The ticket of that number, or null when it is not stored.
        /// </summary>
        public static async Task<GdsTicketInfo> GetByTicketNoAsync(DataContext context, string ticketNo, CancellationToken ct)
        {
            var connection = await DatabaseHelper.GetDbConnectionAsync(context, ct).ConfigureAwait(false);
            await using var cmd = connection.Command(SelectSql + Environment.NewLine + "where tk.TicketNo = @ticketNo")
                .Parameter("@ticketNo", ticketNo);
            return (await ReadAsync(cmd, ct).ConfigureAwait(false)).FirstOrDefault();
        }

        private static void AddInCondition(List<string> conditions, List<(string Name, string Value)> parameters,
            string column, string prefix, IReadOnlyCollection<string> values)
        {
            var list = values?.Where(v => !string.IsNullOrWhiteSpace(v)).Distinct().ToList();
            if (list == null || list.Count == 0) return;
            var names = list.Select((v, i) => $"@{prefix}{i}").ToList();
            conditions.Add($"{column} in ({string.Join(", ", names)})");
            parameters.AddRange(names.Zip(list));
        }

        private static async Task<List<GdsTicketInfo>> ReadAsync(DbCommand cmd, CancellationToken ct)
        {
            var result = new List<GdsTicketInfo>();
            await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            while (await reader.ReadAsync(ct).ConfigureAwait(false))
            {
                result.Add(new GdsTicketInfo
                {
                    TicketNo = reader.GetString(0),
                    Gds = reader.IsDBNull(1) ? null : reader.GetString(1).ToEnumDef(GdsEnum.Unknown),
                    Pcc = reader.IsDBNull(2) ? null : reader.GetString(2),
                    Iata = reader.IsDBNull(3) ? null : reader.GetString(3),
                    IssuedDate = reader.IsDBNull(4) ? null : DateTime.SpecifyKind(reader.GetDateTime(4), DateTimeKind.Utc),
                    IsVoided = !reader.IsDBNull(5) && reader.GetBoolean(5),
                    TotalTk = GdsTicketInfoTotal.From(reader.IsDBNull(6) ? null : new MoneyValue(reader.GetString(6))),
                    TotalDsi = new GdsTicketInfoTotal
                    {
                        Amount = reader.IsDBNull(7) ? null : reader.GetDecimal(7),
                        Currency = reader.IsDBNull(8) ? null : reader.GetString(8)
                    },
                    TotalTt = GdsTicketInfoTotal.From(reader.IsDBNull(9) ? null : new MoneyValue(reader.GetString(9)))
                });
            }

            return result;
        }

        public bool Equals(GdsTicketInfo other)
            => other is not null && string.Equals(TicketNo, other.TicketNo, StringComparison.Ordinal);

        public override bool Equals(object obj) => Equals(obj as GdsTicketInfo);

        public override int GetHashCode() => TicketNo?.GetHashCode() ?? 0;
    }
}
