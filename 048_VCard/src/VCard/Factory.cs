/*
 * Builds, once per process, a name-keyed registry of VCard provider instances from the
 * "VCardProvider" configuration entries, then serves lookups from it. The static constructor
 * resolves each entry's type name by reflection and invokes its public (name, caption,
 * configuration) constructor. Any entry that cannot be built is logged as fatal and skipped, so
 * the remaining entries still load. After construction the dictionary is only read, by the two
 * array properties and the lookup method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Serilog;
using EVDEFEN.Configuration;
using VCard.Configuration;

namespace VCard;

public static class Factory
{
    /// <summary>
    /// Keys are the configured provider names, compared case-sensitively by the default string
    /// comparer.
    /// </summary>
    private static readonly Dictionary<string, VCardProviderBase> Providers;

    #region Constructors
    static Factory()
    {
        Providers = new Dictionary<string, VCardProviderBase>();

        try
        {
            var cList = Manager.Default.GetConfigurations("VCardProvider");

            if (cList != null)
            {
                foreach (var cfg in cList.Where(c => c is VCardProviderConfiguration).Cast<VCardProviderConfiguration>())
                {
                    var vcName = cfg.Name;
                    var vcCaption = cfg.Caption;
                    var vcTypeName = cfg.VCardProviderTypeName;

                    try
                    {
                        if (string.IsNullOrWhiteSpace(vcTypeName))
                        {
                            Log.ForContext(typeof(Factory))
                                .Fatal("No typeName in VCardProvider \"{Name}\"", vcName);
                            continue;
                        }

                        // The false argument makes a failed lookup return null instead of
                        // throwing. A name that is not assembly-qualified is only found in the
                        // calling assembly or the core library.
                        var cTyp = Type.GetType(vcTypeName, false);

                        if (cTyp == null)
                        {
                            Log.ForContext(typeof(Factory))
                                .Fatal("Cannot load type {Name}", vcTypeName);
                            continue;
                        }

                        var cInfo = cTyp.GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.CreateInstance,
                                                        null,
                                                        [ typeof(string), typeof(string), typeof(VCardProviderConfiguration) ],
                                                        null);

                        if(cInfo == null)
                        {
                            Log.ForContext(typeof(Factory))
                                .Fatal("No ctor() for {Name}", vcTypeName);
                            continue;
                        }

                        var vcInst = (VCardProviderBase)cInfo.Invoke([ vcName, vcCaption, cfg ]);
                        // A second entry with an already-used name makes Add throw, and the catch
                        // below logs it, so the first entry with that name is kept.
                        Providers.Add(vcName, vcInst);
                    }
                    catch (Exception ex)
                    {
                        Log.ForContext(typeof(Factory))
                            .Fatal(ex, "Cannot initialize VCard provider {Name} ({Caption})", vcName, vcCaption);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // If reading the configuration list fails, the registry stays empty and the type still
            // initializes.
            Log.ForContext(typeof(Factory))
                .Fatal(ex, "Cannot initialize VCard.Factory");
        }
    }
    #endregion

    /// <summary>
    /// Both properties return new arrays, so callers cannot change the registry through them.
    /// </summary>
    public static string[] AllNames => Providers.Keys.ToArray();
    public static VCardProviderBase[] AllProviders => Providers.Values.ToArray();

    public static VCardProviderBase Provider(string name)
    {
        // The null check is needed because TryGetValue throws on a null key; an unknown name also
        // gives null.
        if (name == null) return null;

        return Providers.TryGetValue(name, out var p) ? p : null;
    }
}
