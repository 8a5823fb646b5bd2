/*
 * Extends CentralNews with the client names it targets, a forced-notify flag, and per-client sync
 * rows, notification records and recipient lists.
 */
using System.ComponentModel.DataAnnotations;
using EVDEFEN.News.Base;

namespace EVDEFEN.Control.Data;

public class NewsModel : CentralNews
{
    /// <summary>
    /// NewsModelValidator fails unless this is a non-empty array.
    /// </summary>
    [CustomValidation ( typeof ( NewsModelValidator ), "ValidateClientNames" )]
    public string[] ClientNames { get; set; } = Array.Empty<string> ();

    /// <summary>
    /// Use ctor with userName parameter. This ctor for internal usage by <see cref="!:https://www.blazor.zone/table"/>
    /// </summary>
    [Obsolete ( "Use ctor with userName parameter. This ctor for internal usage by BootstrapBlazor.Components.Table", true )]
    public NewsModel ()
    {
    }

    /// <summary>
    /// Passes the user name to the CentralNews constructor.
    /// </summary>
    public NewsModel ( string userName ) : base ( userName )
    {
    }

    public NewsModel ( string userName, CentralNews news ) : base ( news, userName )
    {
    }

    /// <summary>
    /// Copies every CentralNews field from news and adds the target clients and the notify flag.
    /// </summary>
    public NewsModel ( CentralNews news, string[] clientNames, bool forceNotify ) : base ( news.NewsId, news.CreatedUtc, news.UpdatedUtc, news.Title, news.Preview, news.Body,
        news.NewsType, news.PublishBeginUtc, news.PublishEndUtc, news.DeletedUtc, news.CreatedBy, news.UpdatedBy, news.DeletedBy, news.ResolvedUtc )
    {
        ClientNames = clientNames;
        ForceNotify = forceNotify;
    }

    public bool ForceNotify { get; set; }

    public IEnumerable<NewsSyncData>? Hosts { get; set; }

    public NewsNotification[]? Notifications { get; set; }

    /// <summary>
    /// Each entry pairs a client name with that client's recipients.
    /// </summary>
    public List<(string ClientName, ToNotify[] ToNotifies)>? ToNotifies { get; set; }
}
