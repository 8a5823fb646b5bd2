/*
 * Editable center-side copy of one code transcription entry, keyed by type, two-character code and
 * language. OnInit copies a stored item in, and OnParseId fills the key from an id string.
 * OnCollectClientValues hands client values to Value only. GetItem builds a new item from the
 * current fields.
 */
using System.ComponentModel.DataAnnotations;
using EVDEFEN.Control.Data.Dictionary.Reference;
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.DictSync.Dictionary.CodeTranscriptions;

namespace EVDEFEN.Control.Data.Dictionary.CodeTranscriptions;

public class CenterCodeTranscriptions : CenterDictItemBase<EVDEFEN.DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions>
{
    private LookupValues _lookupValues;

    public override string DictName => "CodeTranscriptions";

    [MaxLength(2), MinLength(2)]
    public string Code { get; set; } = "";
    [MaxLength(2), MinLength(2)]
    public string Language { get; set; } = "";

    /// <summary>
    /// Id has the form Type|Code@Language. For example, code AB and language en give
    /// "{Type}|AB@en".
    /// </summary>
    public override string Id => $"{Type}|{Code}@{Language}";
    public TranscriptionTypeEnum Type { get; set; }

    /// <summary>
    /// Defaults to the UTC time this object is built; OnInit replaces it with the stored item's
    /// time.
    /// </summary>
    public CenterDictValue<DateTime> Created { get; set; } = new CenterDictValue<DateTime>(nameof(EVDEFEN.DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions.Created))
    {
        Value = DateTime.UtcNow
    };

    public CenterDictValue<string> Value { get; set; } = new CenterDictValue<string>(nameof(EVDEFEN.DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions.Value));

    protected override void OnInit(EVDEFEN.DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions item)
    {
        Type = item.Type;
        Code = item.Code;
        Language = item.Language;
        Created.Value = item.Created;
        Value.Value = item.Value;
    }

    protected override void OnSetAutocomplete(LookupValues lookupValues)
    {
        _lookupValues = lookupValues;
    }

    /// <summary>
    /// If DecodeId returns false, the key fields keep their previous values.
    /// </summary>
    protected override void OnParseId(string id)
    {
        if (EVDEFEN.DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions.DecodeId(id, out TranscriptionTypeEnum t, out string cd, out string l))
        {
            Type = t;
            Code = cd;
            Language = l;
        }
    }

    /// <summary>
    /// Only Value takes client values; Created and the key fields are left as they are.
    /// </summary>
    protected override bool OnCollectClientValues(Clients.ClientValue[] values)
    {
        Value.SetClientValues(values);
        return true;
    }

    public override EVDEFEN.DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions GetItem()
    {
        return new EVDEFEN.DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions(Type, Code, Language)
        {
            Created = Created.Value,
            Value = Value.Value,
        };
    }
}
