/*
 * Holds the Ixtarel backend's settings: a PCC and a map of home places. They are set through the
 * properties or from XML key/value pairs via ApplyXmlImport, and IxtarelBackend copies PCC when it
 * initialises.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BrivoLio.Configuration;
using BelbeRix;

namespace EVDEFEN.Travel.Ixtarel;

public class IxtarelBackendConfiguration : BackendConfiguration
{
    /// <summary>
    /// Registers under IxtarelBackend's full type name, which ties this configuration to that
    /// backend.
    /// </summary>
    public IxtarelBackendConfiguration() :
        base(typeof(IxtarelBackend).GetFullName(), "Ixtarel")
    {
        // Created empty here so that ApplyXmlImport can Add entries without a null check.
        HomePlaces = new Dictionary<string, string>();
    }

    public string PCC { get; set; }

    [UIHint("HomePlaces")] public Dictionary<string, string> HomePlaces { get; set; }

    protected override void ApplyXmlImport(string key, string value)
    {
        switch (key)
        {
            case "PCC":
                PCC = value;
                break;

            case "HomePlaces":
                // "A:x B:y" yields A→x and B→y. A token after a second colon is dropped, a token
                // without a colon throws IndexOutOfRangeException, and a key that is already
                // present throws ArgumentException.
                string[] hp = value.Split(' ');
                for (int i = 0; i < hp.Length; i++)
                {
                    string[] tp = hp[i].Split(':');
                    HomePlaces.Add(tp[0], tp[1]);
                }

                break;
        }

        // The base receives every key, including PCC and HomePlaces.
        base.ApplyXmlImport(key, value);
    }
}
