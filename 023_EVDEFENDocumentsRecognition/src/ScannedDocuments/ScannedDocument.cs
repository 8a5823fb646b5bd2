/*
 * Maps one scanned document to a row of the "ScannedDocument" table through column attributes, and
 * makes it serializable as a data contract. The database generates the long key, and the inherited
 * string Id property is converted to and from that key. BatchId ties each document to a
 * ScannedDocumentBatch row. The recognized text, extracted data, matched data and notes are stored
 * as nullable strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Documents.Recognition.ScannedDocuments.Data;

namespace EVDEFEN.Documents.Recognition.ScannedDocuments;

[DataContract]
[DbBackendTable("ScannedDocument")]
public class ScannedDocument : PersistentObject
{
    public ScannedDocument(bool forEdit)
        : base(forEdit)
    {
    }

    /// <summary>
    /// Loading filters on the key only, as a single equality test of "Id" against
    /// ScannedDocumentId, whatever tableName is passed.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        var parameters = new List<BackendParameter>
                             {
                                 new BackendParameter("Id", ScannedDocumentId, BackendParameterCompareEnum.Equal)
                             };
        return parameters;
    }

    public override string Id
    {
        get
        {
            return ScannedDocumentId.ToString();
        }
        // A value that does not parse as a long is dropped without error and the old key stays:
        // "42" sets 42, but "abc" leaves the previous value.
        protected set
        {
            if (long.TryParse(value, out var lv))
            {
                ScannedDocumentId = lv;
            }
        }
    }

    [DataMember]
    [DbBackendColumn("id", Order = 1, IsKey = true, IsDbAutogenerate = true)]
    public long ScannedDocumentId { get; set; }

    [DataMember]
    [DbBackendColumn("batchid", Order = 8)]
    public long BatchId { get; set; }

    /// <summary>
    /// The enum is stored as its string form of at most 30 characters and cannot be null. Rows
    /// written without a value get New.
    /// </summary>
    [DataMember]
    [DbBackendColumn("state", Order = 7, IsNullable = false, MaxLength = 30, ConvertTo = typeof(string), Default = ScannedDocumentState.New)]
    public ScannedDocumentState State { get; set; }

    /// <summary>
    /// The column allows null even though the property is a non-nullable enum, so a stored null
    /// depends on how the backend converts it back.
    /// </summary>
    [DataMember]
    [DbBackendColumn("type", Order = 2, IsNullable = true, MaxLength = 30, ConvertTo = typeof(string))]
    public ScannedDocumentType Type { get; set; }

    /// <summary>
    /// File-name comparisons on this column ignore case. The column holds at most 100 characters
    /// and may be empty.
    /// </summary>
    [DataMember]
    [DbBackendColumn("sourcefilename", Order = 3, MaxLength = 100, IsNullable = true, IsCaseSensitive = false)]
    public string SourceFileName { get; set; }

    [DataMember]
    [DbBackendColumn("recognizedtext", Order = 4, IsNullable = true)]
    public string RecognizedText { get; set; }

    [DataMember]
    [DbBackendColumn("extracteddata", Order = 5, IsNullable = true)]
    public string ExtractedData { get; set; }

    [DataMember]
    [DbBackendColumn("matcheddata", Order = 6, IsNullable = true)]
    public string MatchedData { get; set; }

    [DataMember]
    [DbBackendColumn("notes", Order = 9, IsNullable = true)]
    public string Notes { get; set; }
}
