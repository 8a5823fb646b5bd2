/*
 * Extension methods that copy the values shared by every Travelport UAPI request from a
 * UapiSessionBase onto the request object. There are three families of request types (BaseReq,
 * BaseReq1 and BaseReq2, each with a matching BaseCoreReq). In each family, the outer overload
 * settles whether an OverridePCC is sent, then hands off to the core overload. The core overload
 * sets billing origin, trace id, target branch and AuthorizedBy. BookingBaseReq adds the session
 * key first and then joins the BaseReq1 path.
 */
using webservices.travelport;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using System;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public static class BaseReqExtension
    {
        public static void PrepareRequest(this BookingBaseReq req, UapiSessionBase session)
        {
            // Set before delegating, because only booking requests carry the UAPI session key; the
            // other overloads never touch it.
            req.SessionKey = session.UapiSessionId;
            // Passing a null overridePcc makes the BaseReq1 overload fall back to the session's
            // CurrentPCC rule, and the target branch stays the backend default.
            PrepareRequest(req as BaseReq1, session, null);
        }

        public static void PrepareRequest(this BaseReq1 req, UapiSessionBase session, string overridePcc = null, string targetBranch = null)
        {
            // Null means "decide from the session", while an empty string means "send no override
            // at all": it skips both the explicit value and the CurrentPCC fallback.
            if (overridePcc != null)
            {
                if (!string.IsNullOrEmpty(overridePcc))
                    req.OverridePCC = new OverridePCC1()
                    {
                        PseudoCityCode = overridePcc,
                        ProviderCode = session.GDSType.ToCode()
                    };
            }
            else
            {
                // An override is emitted only when the session has switched to a PCC other than
                // its IPCC; a blank CurrentPCC is treated as not switched.
                if (session.CurrentPCC != session.IPCC && !string.IsNullOrWhiteSpace(session.CurrentPCC))
                {
                    req.OverridePCC = new OverridePCC1()
                    {
                        PseudoCityCode = session.CurrentPCC,
                        ProviderCode = session.GDSType.ToCode()
                    };
                }
            }
            // The cast selects the core overload for this family, so the override logic above is
            // not run a second time.
            PrepareRequest(req as BaseCoreReq1, session, targetBranch);
        }

        public static void PrepareRequest(this BaseCoreReq1 req, UapiSessionBase session, string targetBranch = null)
        {
            req.BillingPointOfSaleInfo = new BillingPointOfSaleInfo1()
            {
                OriginApplication = session.Backend.OriginApplication
            };
            // The trace id is the session id, a hyphen and a 17-digit UTC stamp from year to
            // millisecond, so calls from one session can be told apart in order.
            req.TraceId = $"{session.SessionId}-{DateTime.UtcNow.ToString("yyyyMMddHHmmssfff")}";
            // A branch passed in by the caller wins over the backend's configured branch.
            req.TargetBranch = targetBranch ?? session.Backend.TargetBranch;
            req.AuthorizedBy = session.UserName;
        }

        public static void PrepareRequest(this BaseReq req, UapiSessionBase session)
        {
            // This family compares CurrentPCC with session.Backend.IPCC rather than session.IPCC,
            // and it offers no explicit override parameter.
            if (session.CurrentPCC != session.Backend.IPCC && !string.IsNullOrWhiteSpace(session.CurrentPCC))
            {
                req.OverridePCC = new OverridePCC()
                {
                    PseudoCityCode = session.CurrentPCC,
                    ProviderCode = session.GDSType.ToCode()
                };
            }
            // Without the cast, overload resolution would pick this same method again and recurse
            // without end.
            PrepareRequest(req as BaseCoreReq, session);
        }

        public static void PrepareRequest(this BaseCoreReq req, UapiSessionBase session)
        {
            req.BillingPointOfSaleInfo = new BillingPointOfSaleInfo()
            {
                OriginApplication = session.Backend.OriginApplication
            };
            req.TraceId = $"{session.SessionId}-{DateTime.UtcNow.ToString("yyyyMMddHHmmssfff")}";
            req.TargetBranch = session.Backend.TargetBranch;
            req.AuthorizedBy = session.UserName;
        }

        public static void PrepareRequest(this BaseReq2 req, UapiSessionBase session, string overridePcc = null, string targetBranch = null)
        {
            // Terminal requests never get an OverridePCC, whatever the session or argument says;
            // they still receive the core fields below.
            if (!(req is TerminalReq))
            {
                if (overridePcc != null)
                {
                    if (!string.IsNullOrEmpty(overridePcc))
                        req.OverridePCC = new OverridePCC2()
                        {
                            PseudoCityCode = overridePcc,
                            ProviderCode = session.GDSType.ToCode()
                        };
                }
                else
                {
                    if (session.CurrentPCC != session.IPCC && !string.IsNullOrWhiteSpace(session.CurrentPCC))
                    {
                        req.OverridePCC = new OverridePCC2()
                        {
                            PseudoCityCode = session.CurrentPCC,
                            ProviderCode = session.GDSType.ToCode()
                        };
                    }
                }
            }

            PrepareRequest(req as BaseCoreReq2, session, targetBranch);
        }

        public static void PrepareRequest(this BaseCoreReq2 req, UapiSessionBase session, string targetBranch = null)
        {
            req.BillingPointOfSaleInfo = new BillingPointOfSaleInfo2()
            {
                OriginApplication = session.Backend.OriginApplication
            };
            req.TraceId = $"{session.SessionId}-{DateTime.UtcNow.ToString("yyyyMMddHHmmssfff")}";
            req.AuthorizedBy = session.UserName;
            req.TargetBranch = targetBranch ?? session.Backend.TargetBranch;
        }
    }
}
