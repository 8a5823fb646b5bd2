/*
 * Holds per-call values (a context id, a session id and a SessionAAA value) in one Data object
 * stored in an AsyncLocal, so they follow the current async flow. Each setter creates the Data
 * object on first use and afterwards updates it in place. The culture properties instead forward
 * to CultureDomainBase.
 */
using System.Threading;
using EVDEFEN.I18n;

namespace BelbeRix
{
    public static class CallDataContext
    {
        private static readonly AsyncLocal<Data?> LocalData = new();
        private static readonly AsyncLocal<string?> LocalContextId = new();
        private static readonly AsyncLocal<string?> LocalGdsSessionId = new();
        private static readonly AsyncLocal<string?> LocalGdsSessionAaa = new();

        public class Data
        {
            public string? Context { get; set; }
            public string? SessionId { get; set; }
            public string? SessionAAA { get; set; }
        }

        public static string? ContextId
        {
            get => LocalData.Value?.Context;
            set
            {
                // If Data already exists, the field is changed on that instance, so every flow
                // sharing the reference, parents included, sees the update. Otherwise a new
                // instance is stored in the AsyncLocal, visible to this flow and to flows started
                // from it.
                var data = LocalData.Value;
                if (data == null)
                    LocalData.Value = new Data { Context = value };
                else
                    data.Context = value;
            }
        }

        public static string? GdsSessionId
        {
            get => LocalData.Value?.SessionId;
            set
            {
                var data = LocalData.Value;
                if (data == null)
                    LocalData.Value = new Data { SessionId = value };
                else
                    data.SessionId = value;
            }
        }

        public static string? GdsSessionAAA
        {
            get => LocalData.Value?.SessionAAA;
            set
            {
                var data = LocalData.Value;
                if (data == null)
                    LocalData.Value = new Data { SessionAAA = value };
                else
                    data.SessionAAA = value;
            }
        }

        public static string? CultureId
        {
            get => CultureDomainBase.ContextCultureId;
            set => CultureDomainBase.ContextCultureId = value;
        }

        public static string? UICultureId
        {
            get => CultureDomainBase.ContextUICultureId;
            set => CultureDomainBase.ContextUICultureId = value;
        }
    }
}
