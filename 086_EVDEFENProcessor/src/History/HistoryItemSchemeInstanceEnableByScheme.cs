/*
 * Writes and renders an informational history event stating that processing of a scheme instance
 * resumed because its scheme was activated again. Event resolves the user name to an application
 * user to label the event source, then passes the instance, the user name, the optional start time
 * and the delay to the base Event. ShowTitle repeats the user lookup to show a full name with the
 * login, and ShowDetails reports how long processing was held up.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History
{
    using DataFabric = BrivoLio;
    public class HistoryItemSchemeInstanceEnableByScheme : HistoryItemBase
    {
        private const int Id = 1101;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Processor type and id are passed as null, so only the source label identifies who
        /// triggered the event.
        /// </summary>
        public static void Event(DataFabric.DataContext context, SchemeInstance instance, string userName, DateTime? schemeStartTimeUtc, TimeSpan delay)
        {
            var usr = DataFabric.ObjectFabric.SearchObjects<Security.ApplicationUser>(new List<DataFabric.BackendParameter>
                {
                    new DataFabric.BackendParameter("UserName", userName, DataFabric.BackendParameterCompareEnum.EQ)
                }, context, false)
                ?.FirstOrDefault();

            // A found user is labelled first and last name joined by one space even when a part is
            // empty. When no user matches, the raw user name follows 'User action '.
            var sourceName = usr == null ? null : usr.FirstName + " " + usr.LastName;

            Event(
                context, Id, ItemClass,
                instance,
                null, null, "User action " + (sourceName ?? userName),
                null,
                new Data
                {
                    UserName = userName,
                    SchemeStartTimeUtc = schemeStartTimeUtc,
                    Delay = delay
                }
            );
        }

        public HistoryItemSchemeInstanceEnableByScheme() : base(Id, ItemClass)
        {
        }

        public override string ShowTitle(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Same rendering as the deactivation event. Without a user name the text is generic.
            // Otherwise it shows the full name with the login in parentheses, or just the login
            // when the user is not found or has no name parts.
            if (data?.UserName == null)
                return "Processing has been resumed due to the scheme activation.";

            var sb = new StringBuilder("Processing has been resumed due to the scheme activation by ");

            var usr = DataFabric.ObjectFabric.SearchObjects<Security.ApplicationUser>(new List<DataFabric.BackendParameter>
                {
                    new DataFabric.BackendParameter("UserName", data.UserName, DataFabric.BackendParameterCompareEnum.EQ)
                }, context, false)
                ?.FirstOrDefault();

            if (usr == null)
                sb.Append(data.UserName);
            else
            {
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

                // Parentheses are added only if some name part was written, e.g. last name L alone
                // gives 'L (login)'.
                if (first)
                    sb.Append(" (");

                sb.Append(data.UserName);

                if (first)
                    sb.Append(')');
            }

            if (data.SchemeStartTimeUtc != null)
                sb.Append(" on ").Append(data.SchemeStartTimeUtc.Value.ToBackOfficeTime().ToCCGeneralShortString()).Append(" (").Append(data.SchemeStartTimeUtc.Value.ToString("u")).Append(')');

            return sb.ToString();
        }
        public override string ShowDetails(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Delay is nullable, so payloads without it show no details. A stored TimeSpan is
            // rendered by ToHumanString.
            if (data?.Delay == null)
                return null;

            return "The processing delay due to the scheme being turned off was " + data.Delay.Value.ToHumanString() + ".";
        }

        public class Data
        {
            public string UserName { get; set; }

            /// <summary>
            /// Serialized under the key S, the same short key used for the stop time in the
            /// deactivation payload, so changing it leaves stored events unread.
            /// </summary>
            [JsonProperty("S")]
            public DateTime? SchemeStartTimeUtc { get; set; }

            public TimeSpan? Delay { get; set; }
        }
    }
}
