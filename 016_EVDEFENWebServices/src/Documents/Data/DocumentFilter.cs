/*
 * Carries document search criteria read from JSON and turns them into query values. Normalize
 * replaces null lists with empty arrays, fills in the four document-type names and derives the
 * RFIC code and sub-code from the coupon description. IsDefault and GDSs read the lists without
 * null checks, so they rely on Normalize having run first. Validate throws ArgumentException for a
 * custom period without parseable yyyy-MM-dd dates and for unparseable GDS or document-type
 * strings. GetPeriod turns the period or explicit dates into a half-open date range.
 */
using Newtonsoft.Json;
using System.Globalization;
using BrivoLio;
using BelbeRix;


namespace EVDEFEN.Web.Services.Documents.Data;

public class DocumentFilter
{
    

    [JsonProperty("period")]
    public DocumentRelativeDateFilterTypeEnum Period { get; set; }

    [JsonProperty("startDate")]
    public string StartDate { get; set; }

    [JsonProperty("endDate")]
    public string EndDate { get; set; }

    [JsonProperty("hasMismatches")]
    public bool HasMismatches { get; set; }

    /// <summary>
    /// Filter by documents not found in source data.
    /// </summary>
    [JsonProperty("isNotFound")]
    public bool IsNotFound { get; set; }

    [JsonProperty("iataList")]
    public string[] IataList { get; set; }

    [JsonProperty("gdsList")]
    public string[] GdsList { get; set; }
    
    [JsonProperty("sourceList")]
    public string[] SourceList { get; set; }

    [JsonProperty("officeList")]
    public string[] OfficeList { get; set; }

    [JsonProperty("documentTypes")]
    public string[] DocumentTypes { get; set; }

    [JsonProperty("couponDescription")]
    public string CouponDescription { get; set; }

    [JsonProperty("rficCode")]
    public string RficCode { get; set; }

    [JsonProperty("rficSubCode")]
    public string RficSubCode { get; set; }

    /// <summary>
    /// Combines the requested type names into one flag value; names are parsed case-insensitively
    /// and unknown ones are skipped, so ["ticket", "bogus"] yields just Ticket.
    /// </summary>
    [JsonIgnore]
    public DocumentType DocumentType
    {
        get
        {
            // A non-empty coupon description narrows the result to EMD regardless of
            // DocumentTypes.
            if (!string.IsNullOrEmpty(CouponDescription)) return DocumentType.EMD;

            if (DocumentTypes == null || DocumentTypes.Length == 0)
                return DocumentType.All;

            var type = DocumentType.None;
            foreach (var t in DocumentTypes)
            {
                if (Enum.TryParse<DocumentType>(t, true, out var parsed))
                    type |= parsed;
            }

            // When no name parses, this falls back to All rather than matching nothing.
            return type == DocumentType.None ? DocumentType.All : type;
        }
    }

    [JsonIgnore]
    public GdsEnum[] GDSs
    {
        // Names that fail to parse and names that parse to the enum's default value are both
        // dropped, since the Where cannot tell them apart.
        get => GdsList.Select(n =>
            {
                var gds = default(GdsEnum);
                return n.TryParse(out gds) ? gds : default;
            })
            .Where(n => n != default).ToArray();
    }

    /// <summary>
    /// Checks if the filter is the default filter (Today period, no specific filters).
    /// Document type filter is ignored as it doesn't affect whether the filter is default.
    /// </summary>
    [JsonIgnore]
    public bool IsDefault
    {
        get
        {
            // Document type filter doesn't affect whether filter is "default"
            var isDefault = Period == DocumentRelativeDateFilterTypeEnum.Today
                            && !HasMismatches
                            && !IsNotFound
                            && IataList.Length == 0
                            && GdsList.Length == 0
                            && SourceList.Length == 0
                            && OfficeList.Length == 0;

            // Document types should be either empty or all document types
            if (isDefault)
            {
                // Only the count is compared, so any four entries are treated as the full set that
                // Normalize fills in.
                isDefault = DocumentTypes.Length switch
                {
                    0 => true,
                    _ => DocumentTypeCount == DocumentTypes.Length,
                };
            }

            return isDefault;
        }
    }

    /// <summary>
    /// Equals the number of names Normalize assigns when DocumentTypes is null.
    /// </summary>
    const int DocumentTypeCount = 4;

    public (DateTime from, DateTime to) GetPeriod()
    {
        // A relative period takes precedence, and StartDate and EndDate are then ignored.
        if (Period != DocumentRelativeDateFilterTypeEnum.None)
        {
            return Period.ToPeriod();
        }

        // A missing start gives no lower bound, and a missing end means today.
        var from = string.IsNullOrEmpty(StartDate)
            ? DateTime.MinValue
            : DateTime.ParseExact(StartDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);

        var to = string.IsNullOrEmpty(EndDate)
            ? DateTime.Now
            : DateTime.ParseExact(EndDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);

        // The range is half-open: the end moves to the next midnight so the whole last day is
        // included, e.g. any time on day D becomes D+1 00:00.
        return (from.Date, to.Date.AddDays(1));
    }

    /// <summary>
    /// Validates the filter parameters.
    /// </summary>
    /// <exception cref="ArgumentException">Thrown when filter validation fails.</exception>
    public void Validate()
    {
        // Validate date range
        if (Period == DocumentRelativeDateFilterTypeEnum.None)
        {
            // Both dates are required here, while GetPeriod tolerates empty ones; checking the
            // format first keeps ParseExact in GetPeriod from throwing on bad input.
            if (string.IsNullOrEmpty(StartDate))
                throw new ArgumentException("StartDate is not specified.");

            if (!DateTime.TryParseExact(StartDate, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.None, out _))
                throw new ArgumentException($"StartDate is not a valid date in format 'yyyy-MM-dd'.");

            if (string.IsNullOrEmpty(EndDate))
                throw new ArgumentException("EndDate is not specified.");

            if (!DateTime.TryParseExact(EndDate, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.None, out _))
                throw new ArgumentException($"EndDate is not a valid date in format 'yyyy-MM-dd'.");
        }

        // Validate GDS list
        var gds = default(GdsEnum);
        // Null lists are skipped, so Validate can run before Normalize.
        if (GdsList != null)
        {
            foreach (var gdsStr in GdsList)
            {
                if (!gdsStr.TryParse(out gds))
                    throw new ArgumentException($"{gdsStr} is not correct GDS value.");
            }
        }

        // Validate document types list
        var docType = default(DocumentType);
        if (DocumentTypes != null)
        {
            foreach (var docTypeStr in DocumentTypes)
            {
                if (!docTypeStr.TryParse(out docType))
                    throw new ArgumentException($"{docTypeStr} is not correct DocumentType value.");
            }
        }
    }

    /// <summary>
    /// Normalizes the filter by setting default values for null collections.
    /// </summary>
    public void Normalize()
    {
        // Initialize empty arrays if null
        if (IataList == null) IataList = Array.Empty<string>();
        if (GdsList == null) GdsList = Array.Empty<string>();
        if (SourceList == null) SourceList = Array.Empty<string>();
        if (OfficeList == null) OfficeList = Array.Empty<string>();

        // Set default document types if not specified
        if (DocumentTypes == null)
            DocumentTypes = ["Ticket", "EMD", "TicketRefund", "EMDRefund"];

        // Recomputes RficCode and RficSubCode from CouponDescription, replacing any values
        // deserialized from rficCode and rficSubCode.
        ParseCouponDescription();
    }

    public void ParseCouponDescription()
    {
        if (string.IsNullOrEmpty(CouponDescription))
        {
            RficCode = null;
            RficSubCode = null;
            return;
        }

        var input = CouponDescription.Trim();

        // "A12" splits into code "A" and sub-code "12"; a lone letter or a leading non-letter
        // clears both fields.
        if (input.Length >= 2 && char.IsLetter(input[0]))
        {
            RficCode = input[0].ToString();
            RficSubCode = input.Substring(1);
        }
        else
        {
            RficCode = null;
            RficSubCode = null;
        }
    }
}
