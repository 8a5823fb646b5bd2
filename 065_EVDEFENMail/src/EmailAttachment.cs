using System.Collections.Generic;
using System.Runtime.Serialization;

using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Mail;

[DataContract]
[DbBackendTable("EmailAttachment")]
public class EmailAttachment : PersistentObject
{
    public EmailAttachment()
        : this(false)
    {
    }

    public EmailAttachment(bool forEdit)
        : base(forEdit)
    {
    }

    public override string Id
    {
        get => EmailAttachId.ToString();
        // Blank or whitespace text maps to key 0; any other text must be a valid long, or
        // long.Parse throws.
        protected set => EmailAttachId = string.IsNullOrWhiteSpace(value) ? 0 : long.Parse(value);
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        List<BackendParameter> p = new() { new BackendParameter("EmailId", EmailId) };
        return p;
    }

    [DataMember]
    [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
    public long EmailAttachId { get; set; }

    [DataMember]
    [DbBackendColumn("EmailId", Order = 10, AggregateToParentProperty = "EmailId")]
    public long EmailId { get; set; }

    [DataMember]
    [DbBackendColumn("Name", MaxLength = 150, Order = 30)]
    public string Name { get; set; }

    [DataMember]
    [DbBackendColumn("Body", Order = 50)]
    public byte[] Body { get; set; }
}
