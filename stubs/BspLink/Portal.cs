// Stand-in for IATA's BSPlink portal: its pages, built from the agent accounts and tickets it keeps,
// with a portal session per ASPSESSIONID cookie; a refund application posted is checked and kept.
using System.Collections.Specialized;
using System.Globalization;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Web;

namespace BspLink;

/// <summary>An agent's sign-in on the portal of its country, for the IATA agency code's documents.</summary>
public sealed record AgentAccount(string Iata, string Country, string Login, string Password, string Email);

/// <summary>A ticket the agency issued: 13-digit number (airline prefix and document number), fare and taxes in whole units.</summary>
public sealed record Ticket(string Number, string Iata, string Passenger, DateTime Issued, string Currency, int Fare, (string Iso, int Amount)[] Taxes, int Coupons = 1)
{
    public string Airline => Number[..3];
    public string Document => Number[3..13];
    public int Total => Fare + Taxes.Sum(t => t.Amount);
}

/// <summary>A refund application (RA) issued on the portal, with what the form posted.</summary>
public sealed record Refund(string Number, string Ticket, decimal Gross, IReadOnlyDictionary<string, decimal> Taxes, decimal Total, string Currency,
    string Reason, string WaiverCode, string[] Coupons, DateTime Issued)
{
    public string SettlementPeriod => $"{Issued:yyyyMM}{Math.Min(4, (Issued.Day - 1) / 7 + 1)}";
}

public sealed record PortalAnswer(int Status, string Html, string? SetCookie = null);

public sealed class Portal
{
    public const string App = "bsplink14";
    private readonly Dictionary<string, Session> _sessions = new();

    public List<AgentAccount> Agents { get; } = [];
    public List<Ticket> Tickets { get; } = [];
    public List<Refund> Refunds { get; } = [];

    private sealed class Session
    {
        public AgentAccount? Agent;
        public string? ExtId, S3s, Csrf;
        public Ticket? Ticket;
    }

    public PortalAnswer Answer(string method, string target, string cookies, string body)
    {
        lock (this)
        {
            var id = Regex.Match(cookies, @"ASPSESSIONID\w+=(\w+)").Groups[1].Value;
            string? setCookie = null;
            if (!_sessions.TryGetValue(id, out var session))
            {
                id = Token(24);
                _sessions[id] = session = new Session();
                setCookie = $"ASPSESSIONID{Token(8)}={id}";
            }
            var path = target.Split('?')[0];
            var query = HttpUtility.ParseQueryString(target.Contains('?') ? target[(target.IndexOf('?') + 1)..] : "");
            var form = HttpUtility.ParseQueryString(body);
            var answer = path.StartsWith($"/{App}/") ? Page(method, path[(App.Length + 2)..], query, form, session) : new PortalAnswer(404, Html("Not found"));
            return answer with { SetCookie = setCookie };
        }
    }

    private PortalAnswer Page(string method, string page, NameValueCollection query, NameValueCollection form, Session s)
    {
        var countries = Agents.Select(a => a.Country).Distinct().ToList();
        string BaseCode(string country) => $"{countries.IndexOf(country) + 1}{country}";
        switch (page)
        {
            case "default.asp":
                return Ok("<script>" + string.Concat(countries.Select((c, i) => $"bd[{i}]=\"{BaseCode(c)}\";ar_action[{i}]=\"/{App}/default.asp\";")) + "</script>");
            case "site_redirect.asp":
                return Ok("<form action=\"redirect.asp\" method=\"post\">Sign in</form>");
            case "redirect.asp" when method == "POST":
                s.Agent = Agents.FirstOrDefault(a => a.Country == form["country_code"] && BaseCode(a.Country) == form["base"] && a.Login == form["login"] && a.Password == form["passwd"]);
                if (s.Agent == null) return Ok("Invalid user name or password, please try again");
                s.ExtId = $"{RandomNumberGenerator.GetInt32(1000, 9999)}.{RandomNumberGenerator.GetInt32(100000, 999999)}";
                return Ok($"<script>var extId=\"{s.ExtId}\";top.location=\"tiraframe.asp\";</script>");
            case "log_off.asp":
                s.Agent = null;
                return Ok("You have logged off");
            case "log_off2.asp":
                return Ok("Session closed");
        }
        if (s.Agent == null) return new PortalAnswer(403, Html("Your session has expired, please sign in again"));
        var agent = s.Agent;
        switch (page)
        {
            case "tiraframe.asp" or "menuframe.asp" or "contenidoframe.asp" or "frame_session.asp" or "empty.asp":
                return Ok($"{agent.Iata} {agent.Login}");
            case "taip/docqueryform.asp" when query["extid"] == s.ExtId!.Replace(".", ""):
                s.S3s = Token(16);
                return Ok($"<form name=\"consulta\" action=\"consulta_duplicados.asp?rif={agent.Iata}&s3s={s.S3s}\" method=\"post\"><input type=\"text\" name=\"mDoc\"></form>");
            case "taip/consulta_duplicados.asp" when method == "POST" && query["s3s"] == s.S3s:
                s.Ticket = Tickets.FirstOrDefault(t => t.Iata == agent.Iata && t.Document == form["mDoc"]);
                if (s.Ticket == null) return Ok($"No documents found for {form["mDoc"]}");
                var t = s.Ticket;
                return Ok($"<p>Document {t.Number} {t.Passenger} {t.Currency} {t.Total}</p><a id=pop_refapl href=\"../rfnd/issue.asp?doc={t.Document}\">Refund Application</a>"
                          + $"<a href=\"asoc_billete2.asp?codigo={t.Document}.{long.Parse(t.Document) % 7:00}&airline={t.Airline}\">Associated documents</a>");
            case var p when Regex.IsMatch(p, @"^taip/asoc_billete\d+\.asp$"):
                var number = Tickets.FirstOrDefault(x => x.Iata == agent.Iata && query["codigo"]?.StartsWith(x.Document + ".") == true && x.Airline == query["airline"])?.Number;
                var refunds = Refunds.Where(r => r.Ticket == number).ToList();
                return Ok(refunds.Count == 0 ? $"No associated documents for {query["codigo"]}" :
                    "<h4>Associated BSPlink Refund Application/Authority</h4><table><tr><th>Document</th><th>Type</th><th>Status</th><th>Issue Date</th><th>Amount</th><th>Authorization Date</th><th>Settlement Period</th></tr>"
                    + string.Concat(refunds.Select(r => $"<tr><td><nobr>{r.Number}</nobr></td><td>RA</td><td>Pending</td><td>{r.Issued:ddMMMyy}</td><td>{r.Currency} {r.Total:F2}</td><td></td><td>{r.SettlementPeriod}</td></tr>")) + "</table>");
            case "rfnd/issue.asp" when s.Ticket?.Document == query["doc"]:
                return Ok(RefundForm(s, countries.IndexOf(agent.Country) + 1));
            case "rfnd/cia_data.asp" when query["a"] == $"{countries.IndexOf(agent.Country) + 1}":
                return Ok($"<script>cia.code=\"{query["c"]}\";cia.vat=\"\";cia.active={Tickets.Any(x => x.Airline == query["c"]).ToString().ToLowerInvariant()};</script>");
            case "rfnd/issue1.asp" when method == "POST" && query["extid"] == s.ExtId!.Replace(".", ""):
                return Ok(Issue(s, form));
        }
        return new PortalAnswer(404, Html("The page cannot be found"));
    }

    private static string RefundForm(Session s, int bsp)
    {
        var t = s.Ticket!;
        s.Csrf = Token(20);
        string Field(string type, string name, object value) => $"<input type=\"{type}\" name=\"{name}\" value=\"{value}\">\n";
        return "<form name=\"rfnd\" action=\"issue1.asp\" method=\"post\">\n" + Field("hidden", "CSRFToken", s.Csrf) + Field("hidden", "stat", "N")
               + $"<input type=\"text\" name=\"cia_code\" value=\"{t.Airline}\" size=\"3\" onchange=\"getCiaData(this.value,{bsp})\">\n"
               + Field("text", "agn_ctc", s.Agent!.Login) + Field("text", "agn_email", s.Agent.Email) + Field("text", "pss_name", t.Passenger)
               + Field("text", "rel_cia", t.Airline) + Field("text", "rel_doc", t.Document) + Field("text", "rel_date", t.Issued.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpperInvariant())
               + string.Concat(Enumerable.Range(1, t.Coupons).Select(c => $"<input type=checkbox name=\"rel_cpn\" value=\"{c}\" checked>\n"))
               + Field("hidden", "PYM_CC", 0) + Field("text", "pym_cashval", t.Total) + Field("text", "gross", t.Fare)
               + Field("text", "coam", 0) + Field("text", "cp", 0) + Field("text", "mf", 0) + Field("text", "cpmf_com_am", 0)
               + $"<select name=\"monedas\">\n<option value=\"{t.Currency}\" selected>{t.Currency}</option>\n</select>\n</form>\n<script>\n"
               + $"iso_tax.iso=new Array({string.Join(",", t.Taxes.Select(x => $"\"{x.Iso}\""))});\niso_tax.orden=new Array({string.Join(",", t.Taxes.Select((_, i) => $"\"{i + 1}\""))});\n"
               + $"iso_tax.tax=new Array({string.Join(",", t.Taxes.Select(x => $"\"{x.Amount}\""))});\n</script>";
    }

    /// <summary>Checks the posted refund application against the ticket and keeps it; the answer says whether it was issued.</summary>
    private string Issue(Session s, NameValueCollection f)
    {
        var t = s.Ticket!;
        decimal Amount(string name) => decimal.Parse(f[name] ?? "0", CultureInfo.InvariantCulture);
        var taxes = f.AllKeys.Where(k => k != null && Regex.IsMatch(k, @"^tax\d+$")).ToDictionary(k => f["iso" + k![3..]] ?? "", k => Amount(k!));
        var (gross, total, coupons) = (Amount("gross"), Amount("pss_rfnd"), f.GetValues("rel_cpn") ?? []);
        string? problem = f["CSRFToken"] != s.Csrf ? "The form has expired" : f["rel_doc"] != t.Document || f["cia_code"] != t.Airline ? "Related document does not match"
            : string.IsNullOrWhiteSpace(f["reason2"]) ? "Reason for refund is required" : coupons.Length == 0 ? "No coupon selected for refund"
            : total != gross + taxes.Values.Sum() || total > t.Total ? $"Refund amount {total:F2} is not valid" : Refunds.Any(r => r.Ticket == t.Number) ? "A refund application already exists for this document" : null;
        if (problem != null) return $"<p class=\"error\">{problem}</p>";
        var refund = new Refund($"{80000001 + Refunds.Count}", t.Number, gross, taxes, total, f["monedas"] ?? "", f["reason2"]!, f["waiver_code"] ?? "", coupons, DateTime.UtcNow);
        Refunds.Add(refund);
        s.Csrf = null;
        return $"<p>The refund has been issued</p><p>Refund Application {refund.Number} for document {t.Number}, {refund.Currency} {refund.Total:F2}</p>";
    }

    private static PortalAnswer Ok(string content) => new(200, Html(content));
    private static string Html(string content) => $"<html><head><title>BSPlink</title></head><body>\n{content}\n</body></html>";
    private static string Token(int length) => RandomNumberGenerator.GetString("ABCDEFGHIJKLMNOPQRSTUVWXYZ", length);
}
