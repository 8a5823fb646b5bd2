/*
 * A GDS task that runs TicketDocumentsExportAction with a caller-supplied IATA, PCC, GDS, document
 * filter, search, sort order and user details, each passed through a property mapped under its own
 * name.
 */
using BrivoLio;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Web.Services.Documents.Data;

namespace EVDEFEN.Web.Services.Tasks;

public class TicketDocumentsExportTask : GdsTaskBase
{
    /// <summary>
    /// Only sets the action type; the properties keep their defaults, null for the strings and the
    /// filter, until assigned.
    /// </summary>
    public TicketDocumentsExportTask()
        : base(typeof(TicketDocumentsExportAction))
    {
    }

    /// <summary>
    /// Chains to the parameterless constructor for the action type, then copies all ten arguments
    /// unchanged into the mapped properties.
    /// </summary>
    public TicketDocumentsExportTask(string iata, string pcc, GdsEnum gds, DocumentFilter filter, string search,
        string sort, bool isDescending, string userName, string userEmail, string userCulture)
        : this()
    {
        Iata = iata;
        Pcc = pcc;
        Gds = gds;
        Filter = filter;
        Search = search;
        Sort = sort;
        IsDescending = isDescending;
        UserName = userName;
        UserEmail = userEmail;
        UserCulture = userCulture;
    }

    // Public Properties (11)

    [TaskActionMapping(nameof(Iata))]
    public string Iata { get; set; }

    [TaskActionMapping(nameof(Pcc))]
    public string Pcc { get; set; }

    [TaskActionMapping(nameof(Gds))]
    public GdsEnum Gds { get; set; }

    [TaskActionMapping(nameof(Filter))]
    public DocumentFilter Filter { get; set; }

    [TaskActionMapping(nameof(Search))]
    public string Search { get; set; }

    [TaskActionMapping(nameof(Sort))]
    public string Sort { get; set; }

    [TaskActionMapping(nameof(IsDescending))]
    public bool IsDescending { get; set; }

    [TaskActionMapping(nameof(UserName))]
    public string UserName { get; set; }

    [TaskActionMapping(nameof(UserEmail))]
    public string UserEmail { get; set; }

    [TaskActionMapping(nameof(UserCulture))]
    public string UserCulture { get; set; }

    public override string Description => "Office documents Excel export";
}
