using System;
using System.Collections.Concurrent;
using Serilog;
using BrivoLio;
using BrivoLio.Structure;
using BrivoLio.Translate;
using EVDEFEN.Guard.Base;
using BelbeRix;
using BelbeRix.Diagnostics;
using EVDEFEN.Security;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable, IAsyncDisposable
    {
        /// <summary>
        /// Ok is the first member, so it is also the default value of any unassigned field of this
        /// type.
        /// </summary>
        public enum RevalidationResultEnum
        {
            Ok,
            Error,
            ErrorBreakForCarrier,
            NotImplemented,
            // the names below are used by callers in this tree
            CannotRevalidate = 4,
            Success = Ok,
            Done = Ok,
            // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
            Fail = Error,
            NotAvailable = CannotRevalidate,
        }
    }
}
