/*
 * Base for FLX SOAP operations on a Telvonia session. It captures the session's FLX context at
 * construction and builds the TransactionControl header from the credentials and the current PCC.
 * It also turns the InfoGroup errors of a reply into one text line. Functions that are not
 * NDC-safe are blocked when the credentials set DoNotUseFlx. OnBefore throws first, and
 * GetMessageHeader throws again if a call still reaches header building. Subclasses opt in by
 * overriding IsDncSafe.
 */
using System;
using System.Linq;
using SoapWebServices.Telvonia.JallaNex;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using BelbeRix;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public abstract class FlxFunctionBase<TAnswer> : TelvoniaFunctionBase<TAnswer> where TAnswer : class, new()
    {
        /// <summary>
        /// Only the first constructor sets this; the second leaves it null. Subclasses test it for
        /// null, for example to decide whether a PNR change carries its own record locator.
        /// </summary>
        public string FlxSessionContext { get; private set; }
        
        protected FlxFunctionBase(string functionName, string soapActionName, string soapServiceName,
            GdsFunctionTypeEnum functionType,
            TelvoniaSession session, GdsBookingPartEnum bookChangedPart = GdsBookingPartEnum.CommonAll) : base(
            functionName,
            soapActionName, soapServiceName, functionType, session, bookChangedPart)
        {
            // Copied once, so later changes to the session's context are not seen by this
            // instance.
            FlxSessionContext = session.FlxSessionContext;
        }
        
        /// <summary>
        /// Passes soapActionName as the service name as well, and leaves FlxSessionContext null.
        /// </summary>
        protected FlxFunctionBase(string functionName, string soapActionName,
            GdsFunctionTypeEnum functionType,
            TelvoniaSession session, GdsBookingPartEnum bookChangedPart = GdsBookingPartEnum.CommonAll) : base(
            functionName,
            soapActionName, soapActionName, functionType, session, bookChangedPart)
        {
        }

        /// <summary>
        /// Defaults to false. Only an override returning true lets a function run when DoNotUseFlx
        /// is set, as FlxGetProviderSessionFunction does.
        /// </summary>
        public virtual bool IsDncSafe => false;
        
        public TransactionControl GetMessageHeader()
        {
            // Second barrier behind OnBefore: it throws InvalidOperationException rather than
            // build a header for a blocked function.
            if (!IsDncSafe)
                if (_credentials.DoNotUseFlx)
                    throw new InvalidOperationException($"It shouldn't be here, should be stopped with exception in OnBefore. " +
                    $"Attempt to execute FLX function {GetType().Name} that is not NDC-safe (is not NDC non-destructive) " +
                    $"for PCC={_session.CurrentPCC} of Carrier={_credentials.CarrierCode}");
            // The header carries the login and agent credentials, the agency IATA code, trace and
            // script settings, and the session's current PCC as pseudocity.
            return new TransactionControl
            {
                tc = new TransactionControlTC
                {
                    iden = new iden()
                    {
                        u = _credentials.User,
                        p = _credentials.Password,
                        pseudocity = _session.CurrentPCC,
                        agt = _credentials.Agt,
                        agtpwd = _credentials.AgtPwd,
                        agy = _credentials.IATA,
                    },
                    agent = new agent
                    {
                        user = _credentials.Agent
                    },
                    trace = _credentials.Trace, 
                    script = new script
                    {
                        engine = _credentials.Engine, 
                        name = _credentials.Script
                    }
                }
            };
        }

        /// <summary>
        /// Fields are looked up by name with GetField, so any TAnswer exposing InfoGroup.Error can
        /// be read this way.
        /// </summary>
        protected override string GetErrorText(DataContext context, TAnswer reply)
        {
            var infoGroup = reply.GetField("InfoGroup");
            if (infoGroup != null)
            {
                var errors = infoGroup.GetField("Error") as object[];
                if (errors != null)
                {
                    // A missing Text array gives an empty Text, not an error. Each error is
                    // formatted as one "JALLANEX Error ..." string.
                    var errorStrings = errors.Select(e => new
                        {
                            Code = e.GetField("Code") as string,
                            Text = string.Join(", ",  e.GetField("Text") as string[] ?? new string[0]),
                            Source = e.GetField("Source") as string, 
                            ErrorType = e.GetField("Source") as string,
                            SourceRef = e.GetField("SourceRef") as string,
                        })
                        .Select(e => $"JALLANEX Error Text={e.Text} Code={e.Code} ErrorType={e.ErrorType} Source={e.Source} SourceRef={e.SourceRef}");
                    // errorStrings is a lazy query, so it is evaluated twice, once for logging and
                    // once for the join below.
                    foreach (var errorMessage in errorStrings)
                    {
                        _logger.Debug("{Name} error message: {Error}", FunctionName, errorMessage);
                    }

                    // Multiple errors become one line, for example "JALLANEX Error Text=A ...| FLX
                    // API Error Text=B ...". Returns null when there is no InfoGroup or no error
                    // array.
                    var errorString = string.Join("| ", errorStrings);
                    // An empty error array yields an empty string here, not null.
                    return errorString;
                }
            }

            return null;
        }

        /// <summary>
        /// Throws before base.OnBefore runs, so nothing else in the base pre-call step happens for
        /// a blocked function.
        /// </summary>
        protected override bool OnBefore()
        {
            if (!IsDncSafe)
                if (_credentials.DoNotUseFlx)
                {
                    throw new Exception($"Attempt to execute FLX function {GetType().Name} that is not NDC-safe (is not NDC non-destructive) " +
                               $"for PCC={_session.CurrentPCC} of Carrier={_credentials.CarrierCode}");
                }
            return base.OnBefore();
        }
    }
}
