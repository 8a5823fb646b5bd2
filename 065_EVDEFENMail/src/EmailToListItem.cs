/*
 * Represents one recipient row of a send list, keyed by the list's Guid and the address, together
 * with the time it was sent and a sent flag. Id is "{EmailToListId}/{To}" and the setter parses it
 * back, falling back to Guid.Empty and "" when the text is blank or does not fit that form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Mail;

[DataContract]
[DbBackendTable("EmailToList")]
public class EmailToListItem : PersistentObject
{
    public EmailToListItem()
        : this(false)
    {
    }

    public EmailToListItem(bool forEdit)
        : base(forEdit)
    {
        // The address starts as "", so a new item's Id reads "{guid}/" and never contains null.
        To = "";
    }

    public override string Id
    {
        get
        {
            // {ParentKey}/{To}
            return $"{EmailToListId}/{To}";
        }

        protected set
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                string[] s = value.Split(new char[] { '/' });
                // Exactly two pieces are required, so an address that itself contains '/' yields
                // more pieces and falls through to the reset.
                if (s.Count() == 2 &&
                    Guid.TryParse(s[0], out Guid key0))
                {
                    EmailToListId = key0;
                    To = s[1];
                    return;
                }
            }
            {
                EmailToListId = Guid.Empty;
                To = "";
            }
        }
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        List<BackendParameter> p = new List<BackendParameter>();
        // The Guid is passed as its string form.
        p.Add(new BackendParameter("EmailToListId", EmailToListId.ToString()));
        p.Add(new BackendParameter("ToAddress", To));
        return p;
    }

    [DataMember]
    [DbBackendColumn(IsKey = true, AggregateToParentProperty = "ToListId", Order = 0)]
    public Guid EmailToListId { get; set; }

    [DataMember]
    [DbBackendColumn("ToAddress", IsKey = true, MaxLength = 150, Order = 10)]
    public string To { get; set; }

    [DataMember]
    [DbBackendColumn(Order = 25)]
    public DateTime? Sent { get; set; }

    [DataMember]
    [DbBackendColumn(Order = 27)]
    public bool IsSent { get; set; }
}
