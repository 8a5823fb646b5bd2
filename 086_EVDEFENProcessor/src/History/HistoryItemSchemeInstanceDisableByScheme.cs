/*
 * Records and renders an informational history event stating that processing of a scheme instance
 * stopped because its scheme was deactivated. RecordAsync and Record store the same payload (the
 * acting user name and the optional stop time) and pass the instance to the base so the event is
 * tied to it. ShowTitle later looks the user up to show a full name alongside the login.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History
{
    using DataFabric = BrivoLio;
    public class HistoryItemSchemeInstanceDisableByScheme : HistoryItemBase
    {
        private const int Id = 1100;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public static Task RecordAsync(DataFabric.DataContext context, EVDEFEN.Processor.WF.SchemeInstance instance, string userName, DateTime? schemeStopTimeUtc, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, null, instance, new Data
            {
                UserName = userName,
                SchemeStopTime = schemeStopTimeUtc,
            }, ct);
        }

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

        public override string ShowTitle(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // A missing payload or user name yields the generic title, so the user search runs
            // only when a name was stored.
            if (data?.UserName == null)
                return "Processing has been stopped due to the scheme deactivation.";

            var sb = new StringBuilder("Processing has been stopped due to the scheme deactivation by ");

            var usr = DataFabric.ObjectFabric.SearchObjects<Security.ApplicationUser>(new List<DataFabric.BackendParameter>
                {
                    new DataFabric.BackendParameter("UserName", data.UserName, DataFabric.BackendParameterCompareEnum.EQ)
                }, context, false)
                ?.FirstOrDefault();

            if (usr == null)
                sb.Append(data.UserName);
            else
            {
                // first records whether any name part was written, so the login gets parentheses
                // only after a name. First name F and last name L give 'F L (login)', only L gives
                // 'L (login)', and neither gives just 'login'.
                bool first = false;
                if (!string.IsNullOrWhiteSpace(usr.FirstName))
                {
                    sb.Append(usr.FirstName);
                    first = true;
                }

                if (!string.IsNullOrWhiteSpace(usr.LastName))
                {
                    if (first)
                        sb.Append(' ');
                    sb.Append(usr.LastName);
                    first = true;
                }

                if (first)
                    sb.Append(" (");

                sb.Append(data.UserName);

                if (first)
                    sb.Append(')');
            }

            // The stop time is shown twice: converted by ToBackOfficeTime for the short form, then
            // in UTC 'u' format in parentheses.
            if (data.SchemeStopTime != null)
                sb.Append(" on ").Append(data.SchemeStopTime.Value.ToBackOfficeTime().ToCCGeneralShortString()).Append(" (").Append(data.SchemeStopTime.Value.ToString("u")).Append(')');

            return sb.ToString();
        }

        public class Data
        {
            public string UserName { get; set; }

            /// <summary>
            /// Stored under the short key S, so the property can be renamed without affecting
            /// stored payloads, but changing the key would leave existing ones unread.
            /// </summary>
            [JsonProperty("S")]
            public DateTime? SchemeStopTime { get; set; }
        }
    }
}
