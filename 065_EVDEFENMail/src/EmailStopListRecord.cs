/*
 * Keeps a stop list of addresses per email type, with the type and the address together forming
 * the key and the address compared case-insensitively. The composite Id is the text "Type|Address"
 * built by PrepareId and split back by the Id setter, and RemoveFromStopList deletes by that same
 * text. IsInStopList and ClearByStopList break a recipient string into pieces with SplitToArray
 * and look up each piece. IsInStopListAsync looks up the whole string as one address.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Mail;

[DbBackendTable("EmailStopList")]
[DataContract]
public class EmailStopListRecord : PersistentObject
{
    public EmailStopListRecord(bool editMode)
        : base(editMode)
    {
        // The address starts as an empty string, so a fresh record's Id reads "Type|" rather than
        // containing null.
        EmailAddress = "";
    }

    public EmailStopListRecord(EmailTypeEnum emailType, string emailAddress) : base(true)
    {
        EmailType = emailType;
        EmailAddress = emailAddress;
    }

    public override string Id
    {
        get
        {
            return PrepareId(EmailType, EmailAddress);
        }

        protected set
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
#pragma warning disable SYSLIB1045
                // Expects the "Type|Address" form that PrepareId produces; only the first two
                // pieces are read.
                string[] s = value.Split('|');
#pragma warning restore SYSLIB1045
                // Enum.Parse accepts either the member name or its numeric text and throws on
                // anything else.
                EmailType = (EmailTypeEnum)Enum.Parse(typeof(EmailTypeEnum), s[0]);
                EmailAddress = s[1];
            }
        }
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        List<BackendParameter> p = new();
        p.Add(new BackendParameter("EmailType", EmailType));
        p.Add(new BackendParameter("EmailAddress", EmailAddress));
        return p;
    }

    public static string PrepareId(EmailTypeEnum emailType, string emailAddress)
    {
        return $"{emailType}|{emailAddress}";
    }

    /// <summary>
    /// Order -1 puts the type ahead of the address in the key, and the enum is stored as an int.
    /// </summary>
    [DbBackendColumn(IsKey = true, ConvertTo = typeof(int), Order = -1)]
    [DataMember]
    public EmailTypeEnum EmailType { get; set; }

    [DbBackendColumn(IsKey = true, Order = 0, IsCaseSensitive = false)]
    [DataMember]
    public string EmailAddress { get; set; }

    public static bool IsInStopList(DataContext context, EmailTypeEnum emailType, string emailAddress)
    {
        string[] p = emailAddress.SplitToArray();
        List<BackendParameter> s = new();
        s.Add(new BackendParameter("EmailType", emailType));
        s.Add(new BackendParameter("EmailAddress", emailAddress));
        // One parameter list is reused and only the address value changes per piece; the loop
        // returns true on the first piece found in the list.
        for (int x = 0; x < p.Length; x++)
        {
            s[1].Value = p[x];
            bool b = ObjectFabric.IsExist(typeof(EmailStopListRecord), s, context);
            if (b)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Passes the whole address string as one value with no splitting, so a multi-address string
    /// matches only if that exact text is listed.
    /// </summary>
    public static Task<bool> IsInStopListAsync(DataContext context, EmailTypeEnum emailType, string emailAddress, CancellationToken ct)
    {
        List<BackendParameter> p = new()
                {
                    new BackendParameter("EmailType", emailType),
                    new BackendParameter("EmailAddress", emailAddress)
                };
        return ObjectFabric.IsExistAsync(typeof(EmailStopListRecord), p, context, ct);
    }

    /// <summary>
    /// Returns the pieces that are not listed, joined with ","; for example, if the pieces are a
    /// and b and only b is listed, the result is "a".
    /// </summary>
    public static string ClearByStopList(DataContext context, EmailTypeEnum emailType, string emailAddress)
    {
        List<string> p = new();
        string[] s = emailAddress.SplitToArray();
        List<BackendParameter> x = new();
        x.Add(new BackendParameter("EmailType", emailType));
        x.Add(new BackendParameter("EmailAddress", emailAddress));
        for (int i = 0; i < s.Length; i++)
        {
            x[1].Value = s[i];
            bool f = ObjectFabric.IsExist(typeof(EmailStopListRecord), x, context);
            if (!f)
                p.Add(s[i]);
        }
        // Returns null rather than an empty string when every piece is listed or there are no
        // pieces.
        if (p.Count == 0)
            return null;
        else
            return string.Join(",", p);
    }

    public static bool AddToStopList(DataContext context, EmailTypeEnum emailType, string emailAddress)
    {
        // Builds the record through the edit-mode constructor, which sets both key fields before
        // Save.
        EmailStopListRecord r = new EmailStopListRecord(emailType, emailAddress);
        return r.Save(context, false);
    }

    public static bool RemoveFromStopList(DataContext context, EmailTypeEnum emailType, string emailAddress)
    {
        // Deletes by the same "Type|Address" text that the Id getter produces.
        return ObjectFabric.DeleteObject(typeof(EmailStopListRecord), PrepareId(emailType, emailAddress), context);
    }
}
