/*
 * Represents one code transcription, keyed by a composite id of the form "Type|Code@Language". The
 * id constructor and Init parse that string with DecodeId, and Id rebuilds it from the three key
 * properties. Same compares the key and Value only.
 */
using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.DictSync.Dictionary.CodeTranscriptions;

public class CodeTranscriptions : IDictItem
{
    public CodeTranscriptions()
    {
        Type = TranscriptionTypeEnum.AirStatus;
        Code = "";
        Language = "";
    }

    public CodeTranscriptions(TranscriptionTypeEnum type, string code, string language)
    {
        Type = type;
        Code = code;
        Language = language;
    }

    /// <summary>
    /// Throws ArgumentException when the id is null or blank, since DecodeId returns false in that
    /// case.
    /// </summary>
    public CodeTranscriptions(string id)
    {
        if (!DecodeId(id, out var type, out var code, out var language))
            throw new ArgumentException("Wrong id format: "+id, nameof(id));
        Type = type;
        Code = code;
        Language = language;
    }

    public void Init(string id)
    {
        if (!DecodeId(id, out var type, out var code, out var language))
            throw new ArgumentException("Wrong id format: "+id, nameof(id));
        Type = type;
        Code = code;
        Language = language;
    }

    /// <summary>
    /// Returns false only for a null or blank value; a malformed value throws instead. The string
    /// is split on either separator, so a code or language containing '@' or '|' gives more than
    /// three parts and throws. Enum.Parse throws when the first part is not a TranscriptionTypeEnum
    /// member. Example: "AirStatus|AB@EN" gives type AirStatus, code "AB" and language "EN".
    /// </summary>
    public static bool DecodeId(string ? value, out TranscriptionTypeEnum type, out string code, out string language)
    {
        type = TranscriptionTypeEnum.AirStatus;
        code = "";
        language = "";
        if (string.IsNullOrWhiteSpace(value))
            return false;
        var vals = value.Split(new[] { '@', '|' });
        if (vals.Length != 3)
            throw new ArgumentException("Wrong Id format (Type|Code@Language)", nameof(value));
        type = (TranscriptionTypeEnum)Enum.Parse(typeof(TranscriptionTypeEnum), vals[0]);
        code = vals[1];
        language = vals[2];
        return true;
    }

    public string Id => $"{Type}|{Code}@{Language}";
    public TranscriptionTypeEnum Type { get; set; }
    [MaxLength(2),MinLength(2)]
    public string Code { get; set; }
    [MaxLength(2),MinLength(2)]
    public string Language { get; set; }
    public string? Value { get; set; }
    public DateTime Created { get; set; } = DateTime.UtcNow;
    public DateTime LastChange { get; set; }
    public string? LastAuthor { get; set; }
    /// <summary>
    /// Created, LastChange and LastAuthor are ignored, so two items that differ only in timestamps
    /// or author count as the same.
    /// </summary>
    public bool Same(IDictItem other)
    {
        if (other is not CodeTranscriptions ct)
            return false;
        if (Id != ct.Id)
            return false;
        if (Type != ct.Type)
            return false;
        if (Code != ct.Code)
            return false;
        if (Language != ct.Language)
            return false;
        if (Value != ct.Value)
            return false;
        return true;
    }
}
