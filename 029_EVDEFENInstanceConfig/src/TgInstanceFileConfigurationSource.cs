/*
 * Locates instances.conf by probing a fixed list of directories and chooses the first one whose
 * file mentions the bracketed instance name. Build runs this search before creating the provider.
 * Setting FileProvider and Path lets the base file-loading machinery open the chosen file.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.FileProviders;
using System;
using System.Collections.Generic;
using System.IO;

namespace EVDEFEN.InstanceConfig;

public class TgInstanceFileConfigurationSource : FileConfigurationSource
{
  private const string _configName = "instances.conf";

  public TgInstanceFileConfigurationSource()
  {
    ReloadOnChange = false;
    InstanceName   = "Default";
  }

  public string InstanceName { get; set; }

  public override IConfigurationProvider Build(IConfigurationBuilder builder)
  {
    FindConfig();
    // EnsureDefaults only supplies a file provider when none is set, so it runs after FindConfig
    // to keep the directory that was found.
    this.EnsureDefaults(builder);
    return new TgInstanceFileConfigProvider(this);
  }

  private void FindConfig()
  {
    // An explicitly supplied FileProvider skips the search, and Path is then used as given.
    if (FileProvider != null) return;

    // The probe order is the working directory, ApplicationData/TG, then /etc/TG on Linux or the
    // Windows drive root on Windows.
    var searched = new List<string>();
    // Current working directory
    var fullPath = Directory.GetCurrentDirectory();
    if (UseConfig(fullPath)) return;
    searched.Add(fullPath);
    // %ApplicationData%\TG
    fullPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TG");
    if (UseConfig(fullPath)) return;
    searched.Add(fullPath);

    if (OperatingSystem.IsLinux())
    {
      // /etc/TG
      fullPath = "/etc/TG";
      if (UseConfig(fullPath)) return;
      searched.Add(fullPath);
    }

    if (OperatingSystem.IsWindows())
    {
      // Root of the Windows drive
      fullPath = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.Windows));
      if (fullPath is not null)
      {
        if (UseConfig(fullPath)) return;
        searched.Add(fullPath);
      }
    }
    // An optional source with no matching file loads nothing.
    if (Optional) return;
    // Otherwise thrown during Build, so a host with no matching file fails at startup.
    throw new ApplicationException("Unable to find TG configuration file instances.conf with instance name '" + InstanceName + "'.\nSearched paths:\n" + string.Join("\n", searched));
  }

  private bool UseConfig(string directory)
  {
    var tryPath = System.IO.Path.Combine(directory, _configName);
    // This is a case-insensitive substring test, so the bracketed name anywhere in the file
    // counts, including inside a comment line.
    if (File.Exists(tryPath) && File.ReadAllText(tryPath).Contains("[" + InstanceName + "]", StringComparison.OrdinalIgnoreCase))
    {
      FileProvider = new PhysicalFileProvider(directory);
      // The fixed file name replaces whatever Path was configured.
      Path         = _configName;
      return true;
    }
    return false;
  }
}
