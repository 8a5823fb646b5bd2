/*
 * Loads one section of an INI-style instances file into configuration, keeping only the key/value
 * lines under the header that matches the source's instance name and storing them as
 * "TgInstanceOptions:" keys. Headers are recognised by a shared regex that is built lazily. Lines
 * are skipped until the matching header appears, and reading stops at the next other header once
 * anything has been collected. After the loop the instance name and the connection string,
 * rewritten for Npgsql by FixPostgreeConnectionString, are added under fixed keys.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace EVDEFEN.InstanceConfig;

public class TgInstanceFileConfigProvider(FileConfigurationSource source) : FileConfigurationProvider(source)
{
  private static readonly object RegexLock = new();
  private static volatile Regex? _nameRegex;
  /// <summary>
  /// Double-checked lazy initialisation: the volatile field lets the unlocked first read see a
  /// fully built regex, and the second check inside the lock keeps concurrent callers from
  /// compiling it twice.
  /// </summary>
  private static Regex InstanceNameRegex
  {
    get
    {
      if (_nameRegex != null) return _nameRegex;
      lock (RegexLock)
      {
        if (_nameRegex != null) return _nameRegex;
        // Matches a "[Name]" header at the very start of the line, where Name is word characters
        // only, with a two-second match timeout.
        _nameRegex = new Regex(@"^\[(?<value>\w+)\]", RegexOptions.None | RegexOptions.Compiled | RegexOptions.IgnoreCase, TimeSpan.FromSeconds(2));
      }
      return _nameRegex;
    }
  }

  public override bool TryGet(string key, out string? value)
  {
    return base.TryGet(key, out value);
  }

  public override void Load(Stream stream)
  {
    Data.Clear();

    // If the source is not a TgInstanceFileConfigurationSource, the name is null, so no header
    // ever matches and only the two trailing keys are added.
    var localInstanceName = (Source as TgInstanceFileConfigurationSource)?.InstanceName;
    var connectionString = string.Empty;
    var provider = string.Empty;

    using var reader = new StreamReader(stream, leaveOpen: true);
    bool instanceFound = false;
    while (!reader.EndOfStream)
    {
      string? item = reader.ReadLine();
      if (string.IsNullOrWhiteSpace(item)) continue;
      // A line shorter than three characters cannot hold "a=b", and a line starting with '#' or
      // ';' is a comment.
      if (item.Length < 3 || item[0] == '#' || item[0] == ';') continue;

      var match = InstanceNameRegex.Match(item);
      if (match.Success)
      {
        // For example, keys from "[Default]" followed by a "[Staging]" header end the read, while
        // "[Staging]" before "[Default]" only clears the flag.
        if (!string.Equals(localInstanceName, match.Groups["value"].Value, StringComparison.OrdinalIgnoreCase))
        {
          // We have skipped what we need
          if (Data.Count > 0)
          {
            break;
          }
          instanceFound = false;
        }
        else
        {
          instanceFound = true;
        }
        continue;
      }

      if (!instanceFound)
      {
        continue;
      }

      int nameIndex = item.IndexOf('=');
      // A result of -1 (no '=') or 0 (empty name) skips the line.
      if (nameIndex < 1) continue;

      var name = item[..nameIndex].Trim();
      var value = item[(nameIndex + 1)..].Trim();
      if (name.Length > 0)
      {
        // These name comparisons are ordinal and case-sensitive, so "rabbitpass" is not renamed.
        if (string.Equals("RabbitPass", name)) name = "RabbitPassword";
        if (string.Equals("Provider", name)) provider = value;
        if (string.Equals("ConnectionString", name))
        {
          // The rewrite only applies if "Provider" appears earlier in the section, because
          // provider starts empty.
          if (provider.Equals("Npgsql", StringComparison.OrdinalIgnoreCase))
          {
            value = FixPostgreeConnectionString(value);
          }
          connectionString = value;
        }
        // Data.Add throws on a key that is already present, so a repeated name in the section, or
        // an "InstanceName" key that clashes with the add below, fails the load.
        Data.Add($"TgInstanceOptions:{name}", value);
      }
    }
    Data.Add($"TgInstanceOptions:InstanceName", localInstanceName);
    // Stays an empty string when the section has no ConnectionString line.
    Data.Add($"ConnectionStrings:ApplicationServices", connectionString);
  }

  /// <summary>
  /// Example: "Host=db;Convert Infinity DateTime=true;Port=5432" becomes "Host=db;;Port=5432".
  /// Because it has no Timezone, it then gets ";Timezone=UTC;" appended, followed by an
  /// ApplicationName entry.
  /// </summary>
  public static string FixPostgreeConnectionString(string connectionString)
  {
    var i = connectionString.IndexOf("Convert Infinity DateTime", StringComparison.OrdinalIgnoreCase);
    if (i > 0)
    {
      // Not working in the new TG
      var k = connectionString.IndexOf(';', i + 1);
      // When no ';' follows, everything from the option to the end is dropped.
      if (k == -1)
      {
        connectionString = connectionString[..i];
      }
      else
      {
        connectionString = connectionString[..i] + connectionString[k..];
      }
    }
    i = connectionString.IndexOf("Timezone", StringComparison.OrdinalIgnoreCase);
    if (i < 0)
    {
      if (!connectionString.EndsWith(";", StringComparison.Ordinal)) connectionString += ";";
      connectionString += "Timezone=UTC;";
    }
    // Unlike the Timezone check above, this lookup is case-sensitive.
    if (connectionString.IndexOf("ApplicationName", StringComparison.Ordinal) < 0)
    {
      if (!connectionString.EndsWith(";", StringComparison.Ordinal)) connectionString += ";";
      // Takes the form "machine:entry-assembly-name:process-id"; the middle part is empty when
      // there is no entry assembly.
      var appName = $"{Environment.MachineName}:{System.Reflection.Assembly.GetEntryAssembly()?.GetName().Name}:{System.Diagnostics.Process.GetCurrentProcess().Id}";
      connectionString += $"ApplicationName={appName};";
    }
    return connectionString;
  }
}
