/*
 * Builds the web log settings once at construction: the default database backend supplies the
 * connection string, WSACCESSLOGPATH or else GlobalSettings.WSAccessLogPath supplies the log path,
 * and the file extensions and the set of headers flagged as sensitive are fixed.
 */
using System;
using BelbeRix;
using EVDEFEN.I18n;
using Serilog;
using WebLogBase;
using BrivoLio.Settings;

namespace BrivoLio
{
 public class TgWebLogSoapSettings : IWebLogBaseSettings
 {
  public TgWebLogSoapSettings()
  {
   // ObjectFabric.DefaultDbBackend must be configured before this is constructed, or construction
   // fails.
   if(ObjectFabric.DefaultDbBackend==null)
    throw new InvalidOperationException("DefaultDbBackend is not set");
   ConnectionString = ObjectFabric.DefaultDbBackend.ConnectionString;
   LogBasePath = System.Environment.GetEnvironmentVariable("WSACCESSLOGPATH") ?? GlobalSettings.WSAccessLogPath;
   DefaultRequestFileExtension = ".xml";
   DefaultResponseFileExtension = ".xml";
   SensitiveHeaders = new [] { "Authorization", "X-Api-Key", "Cookie", "Bearer" };
  }
  public string ConnectionString { get; }
  public string LogBasePath { get; }
  public string DefaultRequestFileExtension { get; }
  public string DefaultResponseFileExtension { get; }
  public System.Collections.Generic.IReadOnlyCollection<string> SensitiveHeaders { get; }
 }
}
