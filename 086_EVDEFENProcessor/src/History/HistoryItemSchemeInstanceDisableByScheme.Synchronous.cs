/*
 * Records and renders the history entry written when processing of a scheme instance stops because
 * its scheme was deactivated. Record passes the instance to FastRecord and stores only the acting
 * user name and the stop time. ShowTitle looks the user up by that name to show a readable name
 * and appends the stop time when one was stored.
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

namespace EVDEFEN.Processor.History;

/// <summary>
/// Информация об остановке процесса обработки
/// </summary>
public class HistoryItemSchemeInstanceDisableByScheme : HistoryItemBase
{
    private const int Id = 1100;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.ProcessQueueActionSchedule;

    public HistoryItemSchemeInstanceDisableByScheme() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, SchemeInstance instance, string? userName,
        DateTime? schemeStopTimeUtc)
    {
        FastRecord(context, Id, ItemClass, null, instance, new Data()
        {
            UserName = userName,
            SchemeStopTime = schemeStopTimeUtc
        });
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // No stored user name, or no payload at all, gives the fixed sentence with no actor or
        // time.
        if (data?.UserName == null) return "Processing has been stopped due to the scheme deactivation.";

        StringBuilder sb = new StringBuilder("Processing has been stopped due to the scheme deactivation by ");
        var owUser = ObjectFabric.SearchObjects<EVDEFEN.Security.ApplicationUser>(new List<BackendParameter>
        {
            new BackendParameter("UserName", data.UserName, BackendParameterCompareEnum.Equal)
        }, context, false)?.FirstOrDefault();
        if (owUser == null) sb.Append(data.UserName);
        else
        {
            // userNameBad turns true once a first or last name was appended, and then the user
            // name is bracketed. For example, first name F, last name L and user name u give "F L
            // (u)", while a user with neither name gives just "u".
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

        // The time is shown twice: first through ToBackOfficeTime and the culture short format,
        // then in brackets as the stored value in the "u" sortable format.
        if (data.SchemeStopTime.HasValue)
            sb.Append(" on ")
                .Append(data.SchemeStopTime.Value.ToBackOfficeTime().ToCultureGeneralShortString())
                .Append(" (")
                .Append(data.SchemeStopTime.Value.ToString("u"))
                .Append(')');

        return sb.ToString();
    }


    public class Data
    {
        public string? UserName { get; set; }

        /// <summary>
        /// Newtonsoft.Json writes and reads this property under the key S, so stored entries depend
        /// on that key and not on the property name.
        /// </summary>
        [JsonProperty("S")]
        public DateTime? SchemeStopTime { get; set; }
    }
}
