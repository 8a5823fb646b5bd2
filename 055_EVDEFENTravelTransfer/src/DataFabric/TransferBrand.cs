/*
 * Maps a back-office brand onto the "CustomerAcc" table keyed by Accountnum, with the company link
 * and a second culture code declared against "Companyinfo". Several properties are derived rather
 * than stored. SiteUrl falls back to the domain of the first email, CompanyId is the first entry
 * of the semicolon list in CompanyRef, and CultureId normalises one of two stored codes to a
 * culture name. Their setters write to a single backing value, so a read may not return what was
 * written.
 */
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Backoffice;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using BrivoLio;

namespace EVDEFEN.Travel.Transfer.DataFabric;

[DbBackendTable("CustomerAcc")]
public class TransferBrand : BackofficeBrand
{
    /// <summary>
    /// Cache for the SiteUrl derived from Email. Once filled it is not recomputed, so later Email
    /// changes do not reach it while base.SiteUrl stays blank.
    /// </summary>
    private string? _siteUrl = null;

    public TransferBrand(bool editMode) : base(editMode)
    {
    }

    public TransferBrand(string id) : base(id)
    {
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        if ("CustomerAcc".Equals(tableName, StringComparison.OrdinalIgnoreCase))
        {
            var Parameters = new List<BackendParameter>()
            {
                new BackendParameter("Accountnum",BrandId,BackendParameterCompareEnum.Equal),
            };
            return Parameters;
        }
        return base.GetSelectParameters(tableName);
    }

    [DbBackendColumn("Accountnum", TableName = "CustomerAcc", IsKey = true, MaxLength = 15, Order = 0)]
    public override string BrandId { get; set; }

    [DbBackendColumn("Name", TableName = "CustomerAcc", MaxLength = 150, Order = 10)]
    public override string Name { get; set; }

    [DbBackendColumn("SiteUrl", MaxLength = 150, Order = 20)]
    public override string? SiteUrl
    {
        get
        {
            // A stored URL takes precedence and also overwrites the cache.
            if (!string.IsNullOrWhiteSpace(base.SiteUrl))
                _siteUrl = base.SiteUrl;
            else
            {
                if (_siteUrl == null)
                {
                    var emails = Email?.Split(',', ';') ?? Array.Empty<string>();
                    if (!emails.Where(x => !string.IsNullOrWhiteSpace(x)).Any())
                    {
                        // Caching "" means a brand without email is not re-scanned on later reads.
                        _siteUrl = "";
                        return _siteUrl;
                    }

                    var email = emails.Where(x => !string.IsNullOrWhiteSpace(x)).First();
                    _siteUrl = "http://" + Regex.Match(email.Trim(';', ',', ' '), @".+@(?<base>.+)").Groups["base"].Value;
                }
            }
            return _siteUrl;
        }
        set { base.SiteUrl = value; }
    }

    [DbBackendColumn("Email", TableName = "CustomerAcc", MaxLength = 150, Order = 11)]
    public override string? Email { get; set; }

    [DbBackendColumn("CompanyId", TableName = "Companyinfo", IsKey = true, MaxLength = 150, Order = 15)]
    public string? CompanyId
    {
        get
        {
            // Returns the first non-blank segment untrimmed, so ";A1;B2" gives "A1", and returns
            // "" when there is none. The setter replaces the whole list.
            foreach (var Val in (CompanyRef ?? "").Split(';'))
            {
                if (string.IsNullOrWhiteSpace(Val))
                    continue;
                return Val;
            }
            return "";
        }
        set { CompanyRef = value; }
    }
    [DbBackendColumn("Option4", TableName = "CustomerAcc", MaxLength = 150, Order = 20)]
    public string? CompanyRef { get; set; }

    /// <summary>
    /// Prefers CultureIdVal, then Culture2IdVal, each stripped of surrounding spaces, quotes,
    /// semicolons, commas and dots, then lower-cased; returns null when both are blank. Values
    /// longer than two characters come back as they are, so "EN-GB" is returned as "en-gb". Short
    /// codes are expanded below, so "'DA'," becomes "da" and then "da-DK". The setter writes only
    /// CultureIdVal, untrimmed.
    /// </summary>
    public override string? CultureId
    {
        get
        {
            string s = "";
            if (!string.IsNullOrWhiteSpace(CultureIdVal) && !string.IsNullOrWhiteSpace(CultureIdVal.Trim(' ', '\'', '"', ';', ',', '.')))
                s = CultureIdVal.Trim(' ', '\'', '"', ';', ',', '.').ToLower();
            else if (!string.IsNullOrWhiteSpace(Culture2IdVal) && !string.IsNullOrWhiteSpace(Culture2IdVal.Trim(' ', '\'', '"', ';', ',', '.')))
                s = Culture2IdVal.Trim(' ', '\'', '"', ';', ',', '.').ToLower();

            if (string.IsNullOrWhiteSpace(s))
                return null;
            if (s.Length > 2)
                return s;

            switch (s)
            {
                case "en":
                    s = "en-GB";
                    break;
                case "de":
                    s = "de-DE";
                    break;
                // "dk" and "se" are accepted alongside "da" and "sv" and give the same cultures.
                case "dk":
                case "da":
                    s = "da-DK";
                    break;
                case "es":
                    s = "es-ES";
                    break;
                case "fi":
                    s = "fi-FI";
                    break;
                case "fr":
                    s = "fr-FR";
                    break;
                case "it":
                    s = "it-IT";
                    break;
                case "no":
                    s = "nb-NO";
                    break;
                case "pl":
                    s = "pl-PL";
                    break;
                case "ru":
                    s = "ru-RU";
                    break;
                case "se":
                case "sv":
                    s = "sv-SE";
                    break;
                // Any other code of two characters or fewer, including a single character, falls
                // back to en-GB.
                default:
                    s = "en-GB";
                    break;
            }

            return s;
        }
        set { CultureIdVal = value; }
    }

    /// <summary>
    /// Both culture columns hold at most five characters, so a full name such as "da-DK" fits
    /// exactly.
    /// </summary>
    [DbBackendColumn("Option9", TableName = "CustomerAcc", MaxLength = 5, Order = 40)]
    protected string CultureIdVal { get; set; }

    [DbBackendColumn("Option10", TableName = "Companyinfo", MaxLength = 5, Order = 41)]
    protected string Culture2IdVal { get; set; }

    [DbBackendColumn("ImageUrl", MaxLength = 150, Order = 30)]
    public override string ImageUrl { get; set; }
}
