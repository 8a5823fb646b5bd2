/*
 * Holds the Travelport endpoint, credentials, origin application and target branch as a GDS
 * configuration, and builds conversation ids from the UTC time and thread id.
 */
using System;
using System.Threading;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public class TravelportConfiguration : GdsConfiguration
{

    /// <summary>
    /// These values are set only here and the private setters block outside changes; no argument is
    /// checked for null or empty.
    /// </summary>
    public TravelportConfiguration(string ipcc, string baseUrl, string username, string password, string originApplication, string targetBranch) :
        base(typeof(TravelportSession), ipcc, TimeSpan.FromMinutes(5), TimeSpan.MaxValue)
    {
        this.BaseUrl           = baseUrl;
        this.Username          = username;
        this.Password          = password;
        this.OriginApplication = originApplication;
        this.TargetBranch      = targetBranch;
    }

    #region Public Configuration Interface

    public string BaseUrl          { get; private set; }

    public string Username         { get; private set; }

    public string Password         { get; private set; }

    public string OriginApplication { get; private set; }

    public string TargetBranch      { get; private set; }

    #endregion

    #region GdsConfiguration Overrides

    protected override string OnGenerateConversationId()
    {
        // A call at 14:03:07.1234567 UTC on managed thread 12 gives the date, then
        // "-140307-1234567[12]", so two calls in the same tick on one thread give equal ids.
        return $"{DateTime.UtcNow:yyyyMMdd-HHmmss-fffffff}[{Thread.CurrentThread.ManagedThreadId}]";
    }

    #endregion

}
