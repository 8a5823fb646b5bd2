/*
 * Memory diagnostics logged through Serilog under the source context PlatformDiagnosticHelper.
 * ClearMemory logs process memory figures, forces a full garbage collection and logs them again.
 * GetFreeMemoryKb parses the MemFree line of the Linux /proc/meminfo text that GetMemoryInfo
 * reads.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Serilog;

namespace BelbeRix;

public static class PlatformDiagnosticHelper
{
  public static bool IsWindows => RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
  /// <summary>
  /// clearCache is only written to the log and does not change what runs.
  /// </summary>
  public static void ClearMemory(bool clearCache)
  {
    Log.ForContext("SourceContext", "PlatformDiagnosticHelper").Information("ClearMemory run. clearCache={ClearCache}", clearCache);
    LogMemoryState();
    Log.ForContext("SourceContext", "PlatformDiagnosticHelper").Debug("Start GC.Collect");
    Thread.Sleep(200);
    GC.Collect();
    GC.WaitForPendingFinalizers();
    LogMemoryState();
  }
  public static void LogMemoryState()
  {
    try
    {
      Process proc = Process.GetCurrentProcess();
      // Each {Name,12} slot right-aligns its byte count in 12 characters, so the numbers line up
      // under the header columns; a failure reading the process figures is logged, not thrown.
      var template = "Memory status:\n        Virtual      WorkingSet   Paged        Private" +
                     "\nCurrent\t{VmSize,12} {WorkingSet,12} {Paged,12} {Private,12}" +
                     "\nPeak    {PeakVmSize,12} {PeakWorkingSet,12} {PeakPaged,12}";
      Log.ForContext("SourceContext", "PlatformDiagnosticHelper")
        .Information(template,
          proc.VirtualMemorySize64,
          proc.WorkingSet64,
          proc.PagedMemorySize64,
          proc.PrivateMemorySize64,
          proc.PeakVirtualMemorySize64,
          proc.PeakWorkingSet64,
          proc.PeakPagedMemorySize64);
    }
    catch (Exception ex)
    {
      Log.ForContext("SourceContext", "PlatformDiagnosticHelper").Error(ex, "LogMemoryState");
    }
  }
  /// <returns>Free memory in kB, or -1 when it cannot be read</returns>
  public static long GetFreeMemoryKb()
  {
    string sMemInfo = GetMemoryInfo();
    string[] lines = sMemInfo.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
    string line = lines.FirstOrDefault(x => x.StartsWith("MemFree:", StringComparison.Ordinal));
    if (line == null) return -1L;
    // Drops the 8-character MemFree: prefix and the trailing kB. For MemFree:  123456 kB (19
    // chars) it takes 9 chars, two spaces, 123456 and a space, which long.TryParse accepts with
    // the spaces, giving 123456.
    string sVal = line.Substring(8, line.Length - 10);
    if (long.TryParse(sVal, out var val)) return val;
    return -1L;
  }

  /// <summary>
  /// Reads the memory status of the local machine from /proc/meminfo.
  /// </summary>
  /// <returns>string with /proc/meminfo content</returns>
  public static string GetMemoryInfo()
  {
    StringBuilder content = new StringBuilder();
    // Throws when /proc/meminfo cannot be opened, as on Windows, and GetFreeMemoryKb does not
    // catch it; blank lines are dropped.
    using (var proc = new StreamReader("/proc/meminfo"))
    {
      while (!proc.EndOfStream)
      {
        string line = proc.ReadLine();
        if (!string.IsNullOrWhiteSpace(line))
          content.AppendLine(line);
      }
    }
    string statusInfo = content.ToString();

    return statusInfo;
  }
}
