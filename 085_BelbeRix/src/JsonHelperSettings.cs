/*
 * Holds a set of Newtonsoft.Json serializer options and offers three shared presets. Each preset
 * is built on first use through Lazy<T> and then returned as the same instance every time. A
 * preset keeps the property defaults below and overrides only what it sets: NoConverters uses an
 * empty converter list, CamelCase adds a camel-case contract resolver, and DbSaveSettings adds
 * string enums, round-trip ISO dates and a decimal converter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace BelbeRix
{
  public class JsonHelperSettings : System.ICloneable
  {
    #region Configuration
    /// <summary>
    /// Not serialized converters.<br />
    /// Use for sensitive info like passwords.
    /// </summary>
    public static JsonHelperSettings NoConverters => _noConvertersSettings.Value;
    private static readonly Lazy<JsonHelperSettings> _noConvertersSettings = new Lazy<JsonHelperSettings>(() => new JsonHelperSettings {
      Converters = new List<JsonConverter>(),
    });

    /// <summary>
    /// Camel case properties like in JS
    /// </summary>
    public static JsonHelperSettings CamelCase => _camelCaseSettings.Value;
    private static readonly Lazy<JsonHelperSettings> _camelCaseSettings = new Lazy<JsonHelperSettings>(() => new JsonHelperSettings {
      ContractResolver = new CamelCasePropertyNamesContractResolver(),
      PreserveReferencesHandling = PreserveReferencesHandling.None,
    });

    /// <summary>
    /// Special settings for save DAL object to database
    /// </summary>
    public static JsonHelperSettings DbSaveSettings => _dbSaveSettings.Value;
    private static readonly Lazy<JsonHelperSettings> _dbSaveSettings = new Lazy<JsonHelperSettings>(() => {
      JsonHelperSettings settings = new JsonHelperSettings {
        Converters = new List<JsonConverter>(),
        TypeNameHandling = TypeNameHandling.Auto,
      };
      // Custom Converters
      settings.Converters.Add(new StringEnumConverter());

      // RoundtripKind keeps the Kind of a parsed DateTime (UTC, local or unspecified) as the ISO
      // text states it, and AllowTrailingWhite accepts spaces after the date.
      settings.Converters.Add(new IsoDateTimeConverter()
      {
        DateTimeStyles = DateTimeStyles.RoundtripKind | DateTimeStyles.AllowTrailingWhite,
      });
      settings.Converters.Add(new Converters.DecimalConverter());

      return settings;
    });
    #endregion

    #region Properties
    public TypeNameHandling TypeNameHandling { get; set; } = TypeNameHandling.Auto;
    public ReferenceLoopHandling ReferenceLoopHandling { get; set; } = ReferenceLoopHandling.Ignore;
    /// <summary>
    /// Stays null unless a preset or caller sets it; each preset that sets it gets its own list.
    /// </summary>
    public IList<JsonConverter>? Converters { get; set; }
    public PreserveReferencesHandling PreserveReferencesHandling { get; set; } = PreserveReferencesHandling.None;
    public NullValueHandling NullValueHandling { get; set; } = NullValueHandling.Include;
    public DefaultValueHandling DefaultValueHandling { get; set; } = DefaultValueHandling.Include;
    public ConstructorHandling ConstructorHandling { get; set; } = ConstructorHandling.Default;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? _maxDepth = null;

    public int? MaxDepth
    {
      get { return _maxDepth; }
      set { _maxDepth = value; }
    }

    public IContractResolver? ContractResolver { get; set; }
    public ITraceWriter TraceWriter { get; set; }
    #endregion

    /// <summary>
    /// MemberwiseClone copies references, so the clone's Converters list and ContractResolver are
    /// the same objects as the source's, and adding a converter to a clone of a preset also changes
    /// the preset.
    /// </summary>
    public object Clone()
    {
      var clone = MemberwiseClone();
      return clone;
    }
  }
}
