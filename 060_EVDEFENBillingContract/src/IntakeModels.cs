/*
 * Defines the JSON shapes exchanged with intake: the reply body, and the statement payload with
 * its attachment block. PackagePayload owns the serializer options used for both. It parses bytes
 * into a payload without throwing on bad JSON, and lists every contract rule the payload breaks so
 * callers can report them all together.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace EVDEFEN.Billing.Contract;

public sealed record IntakeResponse(
    string Status,
    long? PackageId,
    string Reason,
    string Detail);

public sealed class AttachmentInfo
{
    public string FileName { get; set; }
    public string Mime { get; set; }
    public string Sha256 { get; set; }
}

public sealed class PackagePayload
{
    /// <summary>
    /// Web defaults make reads case-insensitive, and snake_case lower maps ReportInstanceGuid to
    /// report_instance_guid. Strict overrides the Web default of reading numbers from strings, so
    /// "1" for contract_version is refused; comments and trailing commas are refused too. Null
    /// properties are left out when writing, and ExtraMetrics keys keep their spelling.
    /// </summary>
    public static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web)
    {
        PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower,
        DictionaryKeyPolicy = null,
        NumberHandling = JsonNumberHandling.Strict,
        ReadCommentHandling = JsonCommentHandling.Disallow,
        AllowTrailingCommas = false,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
    };

    public int? ContractVersion { get; set; }
    public string ServiceCode { get; set; }
    public long? ReportId { get; set; }
    public Guid? ReportInstanceGuid { get; set; }
    public DateOnly? PeriodFrom { get; set; }
    public DateOnly? PeriodTo { get; set; }
    public string ClientTimezone { get; set; }
    public DateTimeOffset? BuiltAt { get; set; }

    public long? MetricCount { get; set; }
    public decimal? MetricAmount { get; set; }
    public string MetricCurrency { get; set; }
    public Dictionary<string, JsonElement> ExtraMetrics { get; set; }

    public AttachmentInfo Attachment { get; set; }
    public bool? IsComplete { get; set; }
    public List<string> CurrencyWarnings { get; set; }

    public static PackagePayload TryParse(ReadOnlySpan<byte> json, out string error)
    {
        try
        {
            var parsed = JsonSerializer.Deserialize<PackagePayload>(json, JsonOptions);
            // The JSON literal null deserialises without error, so it is reported here as a
            // failure.
            if (parsed is null) { error = "payload is null"; return null; }
            error = null;
            return parsed;
        }
        catch (JsonException ex)
        {
            error = ex.Message;
            return null;
        }
    }

    /// <summary>
    /// Collects every problem instead of stopping at the first; an empty list means the payload may
    /// be packaged.
    /// </summary>
    public List<string> MissingOrInvalid()
    {
        var problems = new List<string>();
        if (ContractVersion is null) problems.Add("contract_version is required");
        if (string.IsNullOrWhiteSpace(ServiceCode)) problems.Add("service_code is required");
        if (ReportId is null) problems.Add("report_id is required");
        if (ReportInstanceGuid is null || ReportInstanceGuid == Guid.Empty) problems.Add("report_instance_guid is required");
        if (PeriodFrom is null) problems.Add("period_from is required");
        if (PeriodTo is null) problems.Add("period_to is required");
        // The period must end strictly after it starts, so equal dates fail.
        if (PeriodFrom is not null && PeriodTo is not null && PeriodTo <= PeriodFrom)
            problems.Add("period_to must be after period_from");
        if (string.IsNullOrWhiteSpace(ClientTimezone)) problems.Add("client_timezone is required");
        if (BuiltAt is null) problems.Add("built_at is required");

        if (MetricCount is null) problems.Add("metric_count is required");
        else if (MetricCount < 0) problems.Add("metric_count must not be negative");

        // metric_amount is optional, but when present it must be non-negative and come with a
        // currency.
        if (MetricAmount is not null)
        {
            if (MetricAmount < 0) problems.Add("metric_amount must not be negative");
            if (string.IsNullOrWhiteSpace(MetricCurrency)) problems.Add("metric_currency is required when metric_amount is present");
        }

        if (IsComplete is null) problems.Add("is_complete is required");

        if (Attachment is null)
        {
            problems.Add("attachment is required");
        }
        else
        {
            // Mime is not checked here; BillingPackage substitutes the XLSX type when it is blank.
            if (string.IsNullOrWhiteSpace(Attachment.FileName)) problems.Add("attachment.file_name is required");
            if (string.IsNullOrWhiteSpace(Attachment.Sha256)) problems.Add("attachment.sha256 is required");
        }

        return problems;
    }

    public string ToJson() => JsonSerializer.Serialize(this, JsonOptions);
}
