/*
 * Holds the outcome of loading a booking and the settings for a Galileo session. LoadBookingResult
 * carries passenger, person and segment-state data with a busy flag and an optional marker, and
 * Loaded tells a filled result from an empty one. GalileoConfiguration passes the session type,
 * ipcc and two time spans to its base and keeps the endpoint and credential strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using WebLogBase;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public class LoadBookingResult
{
    public List<CrypticPaxInfo> PaxInfoList { get; set; } = new();

    public List<EVDEFEN.Travel.DataFabric.GdsPersonInfo> PersonInfoList { get; set; } = new();

    public CrypticSegmentState[] CrypticSegmentStates { get; set; } = Array.Empty<CrypticSegmentState>();

    /// <summary>
    /// Loaded stays false while the collections keep their empty defaults, so readers need no null
    /// checks.
    /// </summary>
    public LoadBookingResult()
    {
        Loaded = false;
    }

    /// <summary>
    /// Sets Loaded true and stores each argument as passed, so a null list replaces the empty
    /// default.
    /// </summary>
    public LoadBookingResult(List<CrypticPaxInfo> paxInfoList, List<GdsPersonInfo> personInfoList, CrypticSegmentState[] crypticSegmentStates, bool hasBusyMarker, string ndcMarker = null)
    {
        Loaded = true;
        PaxInfoList = paxInfoList;
        PersonInfoList = personInfoList;
        CrypticSegmentStates = crypticSegmentStates;
        HasBusyMarker = hasBusyMarker;
        NdcMarker = ndcMarker;
    }

    public bool Loaded { get; private set; }

    public bool HasBusyMarker { get; set; }

    public string NdcMarker { get; set; }
}

public class GalileoConfiguration : GdsConfiguration
{
    public GalileoConfiguration(string ipcc, string baseUrl, string username, string password, string originApplication, string targetBranch)
        : base(typeof(GalileoSession), ipcc, TimeSpan.FromMinutes(5), TimeSpan.MaxValue)
    {
        BaseUrl = baseUrl;
        Username = username;
        Password = password;
        OriginApplication = originApplication;
        TargetBranch = targetBranch;
    }

    public string BaseUrl { get; private set; }

    public string Username { get; private set; }

    public string Password { get; private set; }

    public string OriginApplication { get; private set; }

    public string TargetBranch { get; private set; }

    protected override string OnGenerateConversationId()
    {
        // Joins the UTC time, to seven fractional-second digits, with the managed thread id in
        // brackets, so calls in the same tick on different threads still differ.
        return string.Format("{0:yyyyMMdd-HHmmss-fffffff}[{1}]", DateTime.UtcNow, Thread.CurrentThread.ManagedThreadId);
    }
}
