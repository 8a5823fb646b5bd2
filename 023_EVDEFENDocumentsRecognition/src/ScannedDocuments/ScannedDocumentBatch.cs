/*
 * Maps one batch of scanned documents to a row of the "ScannedDocumentBatch" table, and makes it
 * serializable as a data contract. The database generates the long key, and the inherited string
 * Id is converted to and from it in the same way as for ScannedDocument. The batch's source file
 * name and creation time are required. Its document count may be absent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BrivoLio;
using EVDEFEN.Documents.Recognition.ScannedDocuments.Data;
using BelbeRix;

namespace EVDEFEN.Documents.Recognition.ScannedDocuments;

[DataContract]
[DbBackendTable("ScannedDocumentBatch")]
public class ScannedDocumentBatch : PersistentObject
{
    public ScannedDocumentBatch(bool forEdit)
        : base(forEdit)
    {
    }

    /// <summary>
    /// The select filter is a single equality test on "Id" against ScannedDocumentBatchId. The
    /// tableName argument plays no part.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        var parameters = new List<BackendParameter>
                             {
                                 new BackendParameter("Id", ScannedDocumentBatchId, BackendParameterCompareEnum.Equal)
                             };
        return parameters;
    }

    public override string Id
    {
        get
        {
            return ScannedDocumentBatchId.ToString();
        }
        // An unparsable string leaves ScannedDocumentBatchId unchanged instead of throwing.
        protected set
        {
            if (long.TryParse(value, out var lv))
            {
                ScannedDocumentBatchId = lv;
            }
        }
    }

    [DataMember]
    [DbBackendColumn("id", Order = 1, IsKey = true, IsDbAutogenerate = true)]
    public long ScannedDocumentBatchId { get; set; }

    /// <summary>
    /// Stored as a string of at most 30 characters that cannot be null. New is the default when no
    /// value is written.
    /// </summary>
    [DataMember]
    [DbBackendColumn("state", Order = 2, IsNullable = false, MaxLength = 30, ConvertTo = typeof(string), Default = ScannedDocumentBatchState.New)]
    public ScannedDocumentBatchState State { get; set; }

    /// <summary>
    /// Unlike the per-document column, this source file name is required. It is compared without
    /// regard to case.
    /// </summary>
    [DataMember]
    [DbBackendColumn("sourcefilename", Order = 3, MaxLength = 100, IsNullable = false, IsCaseSensitive = false)]
    public string SourceFileName { get; set; }

    /// <summary>
    /// Declared for UTC processing, so the value should be set as a UTC DateTime.
    /// </summary>
    [DataMember]
    [DbBackendColumn("created", Order = 4, IsNullable = false, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    public DateTime Created { get; set; }

    /// <summary>
    /// Null means the number of documents is not recorded. It does not mean zero.
    /// </summary>
    [DataMember]
    [DbBackendColumn("documentcount", Order = 4, IsNullable = true)]
    public int? DocumentCount { get; set; }

    [DataMember]
    [DbBackendColumn("description", Order = 5, IsNullable = true)]
    public string Description { get; set; }
}
