/*
 * Records and renders the history entry written when processing of a scheme instance resumes
 * because its scheme was activated. Event looks the user up by user name to label the entry's
 * source, then stores the user name, the activation time and the delay that built up while the
 * scheme was off. ShowTitle rebuilds the actor text and activation time from the payload, and
 * ShowDetails reports the delay when one was stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Событие запуска процесса обработки
/// </summary>
public class HistoryItemSchemeInstanceEnableByScheme : HistoryItemBase
{
    private const int Id = 1101;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.ProcessQueueActionSchedule;

    public HistoryItemSchemeInstanceEnableByScheme() : base(Id, ItemClass)
    {
    }

    public static void Event(DataContext context, SchemeInstance instance, string? userName,
        DateTime? schemeStartTimeUtc, TimeSpan delay)
    {
        ApplicationUser? user = ObjectFabric.SearchObjects<ApplicationUser>(new List<BackendParameter>
        {
            new BackendParameter("UserName", userName, BackendParameterCompareEnum.Equal)
        }, context, false)?.FirstOrDefault();
        // When both name parts are null this yields a single space, which is not null, so it still
        // wins over the raw user name in the label below.
        string? userFullName = user == null ? null : user.FirstName + " " + user.LastName;

        // The source label reads "User action " followed by the full name, or by the raw user name
        // when no user matched. The instance is passed in the same position as the work item in
        // the other Event calls.
        Event(context, Id, ItemClass, instance, null, null, "User action " + (userFullName ?? userName), null,
            new Data()
            {
                UserName = userName,
                SchemeStartTimeUtc = schemeStartTimeUtc,
                Delay = delay
            });
    }
    
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data?.UserName == null) return "Processing has been resumed due to the scheme activation.";

        StringBuilder sb = new StringBuilder("Processing has been resumed due to the scheme activation by ");
        var owUser = ObjectFabric.SearchObjects<EVDEFEN.Security.ApplicationUser>(new List<BackendParameter>
        {
            new BackendParameter("UserName", data.UserName, BackendParameterCompareEnum.Equal)
        }, context, false)?.FirstOrDefault();
        if (owUser == null) sb.Append(data.UserName);
        else
        {
            // userNameBad is set once any name part was appended, and then the user name is
            // bracketed. For example, first name F and user name u give "F (u)".
            bool userNameBad = false;
            if (!string.IsNullOrWhiteSpace(owUser.FirstName))
            {
                sb.Append(owUser.FirstName);
                userNameBad = true;
            }

            if (!string.IsNullOrWhiteSpace(owUser.LastName))
            {
                if (userNameBad)
                    sb.Append(' ');
                sb.Append(owUser.LastName);
                userNameBad = true;
            }

            if (userNameBad) sb.Append(" (");
            sb.Append(data.UserName);
            if (userNameBad) sb.Append(')');
        }

        if (data.SchemeStartTimeUtc.HasValue)
            sb.Append(" on ")
                .Append(data.SchemeStartTimeUtc.Value.ToBackOfficeTime().ToCultureGeneralShortString())
                .Append(" (")
                .Append(data.SchemeStartTimeUtc.Value.ToString("u"))
                .Append(')');

        return  sb.ToString();
    }
    
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // Returns null when there is no payload or no delay stored; otherwise ToHumanString
        // formats the delay.
        if (data?.Delay is not { } delay) 
            return null;
        return "The processing delay due to the scheme being turned off was " + delay.ToHumanString() + ".";
    }
    
    public class Data
    {
        public string? UserName { get; set; }

        [JsonProperty("S")]
        public DateTime? SchemeStartTimeUtc { get; set; }

        public TimeSpan? Delay { get; set; }
    }
}
