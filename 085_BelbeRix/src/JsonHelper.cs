/*
 * Central Newtonsoft.Json setup for the program: named serializer settings profiles, most of them
 * built lazily on first use, plus helpers that turn objects into JSON strings and back. Helpers
 * that take a JsonHelperSettings go through GetSettings, which copies its options into a new
 * JsonSerializerSettings with a CrossPlatformTypeBinder and decimal float parsing. Helpers that
 * take JsonSerializerSettings use those settings as given. Every deserialization helper passes its
 * result to AfterDeserialize, which uses reflection to pass selected DateTime members through
 * BackOfficeTimeToUtc. The members that qualify are cached per runtime type in a dictionary
 * guarded by a lock. CloneViaJson chains both directions with TypedSettings to deep-copy an
 * object.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Serilog;
using BelbeRix.Converters;

namespace BelbeRix
{
  public static class JsonHelper
  {
    /// <summary>
    /// Built eagerly when the type initialises. GetSettings returns this instance for a null
    /// profile and uses its converters as the fallback list, and the non-generic JsonToObject
    /// overload that takes JsonSerializerSettings falls back to it.
    /// </summary>
    private static readonly JsonSerializerSettings DefaultJsonSerializerSettings = GetDefaultJsonSerializerSettings();

    /// <summary>
    /// The json serializer settings to use
    /// </summary>
    public static JsonSerializerSettings Settings => DefaultJsonSerializerSettings;

    /// <summary>
    /// Get the default json serializer settings
    /// </summary>
    /// <returns></returns>
    public static JsonSerializerSettings GetDefaultJsonSerializerSettings()
    {
      // Auto writes a $type property only where the runtime type differs from the declared type. A
      // reference loop is dropped instead of throwing, and floating-point JSON numbers read into
      // object or JToken targets become decimal, not double.
      JsonSerializerSettings setting = new JsonSerializerSettings
      {
        ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
        TypeNameHandling = TypeNameHandling.Auto,
        SerializationBinder = new CrossPlatformTypeBinder(),
        PreserveReferencesHandling = PreserveReferencesHandling.None,
        FloatParseHandling = FloatParseHandling.Decimal
      };
      // convert enums to strings
      setting.Converters.Add(new StringEnumConverter());
      // add the DateTimeConverter
      setting.Converters.Add(new DateTimeConverter());
      return setting;
    }

    /// <summary>
    /// Lazy&lt;T&gt; built from a factory alone is thread-safe and runs once, so every caller
    /// shares one instance. TypeNameHandling.All with PreserveReferencesHandling.Objects writes
    /// $type on everything and $id/$ref for each object, so graphs with cycles or shared instances
    /// come back with the same shape. No binder is set here because GetSettings adds one.
    /// </summary>
    private static readonly Lazy<JsonHelperSettings> LazyTypedSettings = new(() => new JsonHelperSettings
    {
      TypeNameHandling = TypeNameHandling.All,
      ReferenceLoopHandling = ReferenceLoopHandling.Serialize,
      PreserveReferencesHandling = PreserveReferencesHandling.Objects,
      Converters =
      [
        new StringEnumConverter(),
        new IsoDateTimeConverter
        {
          DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind
        },
        new DecimalConverter()
      ]
    });
    public static JsonHelperSettings TypedSettings => LazyTypedSettings.Value;

    /// <summary>
    /// Create a JsonSerializerSettings that logs all deserialization errors via a provided Serilog logger.
    /// </summary>
    public static JsonSerializerSettings CreateTypedSettingsWithErrorLogging(ILogger logger)
    {
      ArgumentNullException.ThrowIfNull(nameof(logger));

      // Same options as TypedSettings, but as a finished JsonSerializerSettings with its own
      // binder and an Error callback. A new instance is built on each call, so each logger gets
      // its own settings.
      return new JsonSerializerSettings
      {
        TypeNameHandling = TypeNameHandling.All,
        SerializationBinder = new CrossPlatformTypeBinder(),
        ReferenceLoopHandling = ReferenceLoopHandling.Serialize,
        PreserveReferencesHandling = PreserveReferencesHandling.Objects,
        Converters =
        [
          new StringEnumConverter(),
          new IsoDateTimeConverter
          {
            DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind
          },
          new DecimalConverter()
        ],
        Error = (sender, args) => HandleDeserializationError(sender, args, logger)
      };
    }

    /// <summary>
    /// Handles deserialization errors, allowing them to be logged and suppressed.
    /// </summary>
    private static void HandleDeserializationError(
        object? sender,
        Newtonsoft.Json.Serialization.ErrorEventArgs args,
        ILogger logger)
    {
      var exception = args.ErrorContext.Error;
      // A null path is logged as <root>, and a missing member or original object gets a
      // placeholder, so every slot in the log template is filled.
      string currentPath = args.ErrorContext.Path ?? "<root>";
      // Log the error with contextual information
      string currentMember = args.ErrorContext.Member?.ToString() ?? "<unknown>";
      string currentObject = args.ErrorContext.OriginalObject?.GetType().Name ?? "<null>";
      // Logged at Fatal even though reading goes on. Setting Handled to true below makes Json.NET
      // swallow the exception and skip the failing value, so the caller gets a partly filled
      // object instead of an exception.
      logger.Fatal(
          exception,
          "JSON deserialization error at path '{Path}', member '{Member}', current object '{CurrentObject}': {Message}",
          currentPath, currentMember, currentObject, exception.Message);
      // Mark the error as handled to continue deserialization
      args.ErrorContext.Handled = true;
    }

    /// <summary>
    /// Nulls are left out on write and $type is written only where needed. The trace writer sends
    /// only error-level Json.NET messages to System.Diagnostics.Trace, and GetSettings carries the
    /// trace writer over when this profile is used.
    /// </summary>
    private static readonly Lazy<JsonHelperSettings> LazyDbSaveSettings = new(() =>
    {
      var settings = new JsonHelperSettings
      {
        Converters = new List<JsonConverter>(),
        TypeNameHandling = TypeNameHandling.Auto,
        NullValueHandling = NullValueHandling.Ignore,
      };
      settings.Converters.Add(new StringEnumConverter());
      settings.Converters.Add(new IsoDateTimeConverter
      {
        DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind
      });
      settings.Converters.Add(new DecimalConverter());
      settings.TraceWriter = new DiagnosticsTraceWriter()
      {
        LevelFilter = System.Diagnostics.TraceLevel.Error,
      };
      return settings;
    });
    public static JsonHelperSettings DbSaveSettings => LazyDbSaveSettings.Value;

    /// <summary>
    /// ReadAhead lets $type and other metadata properties appear anywhere in an object, not just
    /// first, at the cost of buffering each object. Ignore|Populate leaves out values equal to
    /// their default on write and, on read, fills members missing from the JSON with their default,
    /// so writer and reader must agree on those defaults.
    /// </summary>
    private static readonly Lazy<JsonSerializerSettings> LazyCompactSerializerSettings = new(() =>
    {
      var settings = new JsonSerializerSettings
      {
        Converters = [],
        TypeNameHandling = TypeNameHandling.Auto,
        MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
        SerializationBinder = new CrossPlatformTypeBinder(),
        NullValueHandling = NullValueHandling.Ignore,
        DefaultValueHandling = DefaultValueHandling.Ignore | DefaultValueHandling.Populate,
        FloatParseHandling = FloatParseHandling.Decimal,
        TraceWriter = new DiagnosticsTraceWriter()
        {
          LevelFilter = System.Diagnostics.TraceLevel.Error,
        },
      };
      settings.Converters.Add(new StringEnumConverter());
      settings.Converters.Add(new IsoDateTimeConverter
      {
        DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind
      });
      settings.Converters.Add(new DecimalConverter());
      return settings;
    });
    public static JsonSerializerSettings CompactSerializerSettings => LazyCompactSerializerSettings.Value;

    /// <summary>
    /// The Error callback logs but leaves Handled false, so Json.NET still throws after logging.
    /// The log entry is a side record, not recovery.
    /// </summary>
    private static readonly Lazy<JsonSerializerSettings> LazyDbSerializerSettings = new(() =>
    {
      var settings = new JsonSerializerSettings
      {
        Converters = [],
        TypeNameHandling = TypeNameHandling.Auto,
        MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
        SerializationBinder = new CrossPlatformTypeBinder(),
        FloatParseHandling = FloatParseHandling.Decimal,
        Error = (_, args) =>
        {
          Log.ForContext(typeof(JsonHelper)).Error("JSON error: {Args}", args.ToString());
        },
      };
      settings.Converters.Add(new StringEnumConverter());
      settings.Converters.Add(new IsoDateTimeConverter
      {
        DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind
      });
      settings.Converters.Add(new DecimalConverter());
      return settings;
    });
    public static JsonSerializerSettings DbSerializerSettings => LazyDbSerializerSettings.Value;

    /// <summary>
    /// Objects writes $type on every object, even where the declared type matches, but not on
    /// arrays. Loops are dropped, and null and default values are left out and filled back in as in
    /// CompactSerializerSettings.
    /// </summary>
    private static readonly Lazy<JsonSerializerSettings> LazyDbSerializerWithObjectsSettings = new(() =>
    {
      var settings = new JsonSerializerSettings
      {
        Converters = [],
        TypeNameHandling = TypeNameHandling.Objects,
        MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
        SerializationBinder = new CrossPlatformTypeBinder(),
        NullValueHandling = NullValueHandling.Ignore,
        DefaultValueHandling = DefaultValueHandling.Ignore | DefaultValueHandling.Populate,
        ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
        FloatParseHandling = FloatParseHandling.Decimal,
      };
      settings.Converters.Add(new StringEnumConverter());
      settings.Converters.Add(new IsoDateTimeConverter
      {
        DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind
      });
      settings.Converters.Add(new DecimalConverter());
      return settings;
    });
    public static JsonSerializerSettings DbSerializerWithObjectsSettings => LazyDbSerializerWithObjectsSettings.Value;

    /// <summary>
    /// Indented output with Simple assembly names, so $type holds the assembly name without version
    /// details. The $id/$ref tracking lets repeated and circular references survive a round trip
    /// through a file, and warnings as well as errors go to the trace writer.
    /// </summary>
    private static readonly Lazy<JsonSerializerSettings> LazyFileSerializerSettings = new(() =>
    {
      var settings = new JsonSerializerSettings
      {
        Converters = [],
        TypeNameHandling = TypeNameHandling.Auto,
        MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
        SerializationBinder = new CrossPlatformTypeBinder(),
        Formatting = Formatting.Indented,
        TypeNameAssemblyFormatHandling = TypeNameAssemblyFormatHandling.Simple,
        ReferenceLoopHandling = ReferenceLoopHandling.Serialize,
        PreserveReferencesHandling = PreserveReferencesHandling.Objects,
        TraceWriter = new DiagnosticsTraceWriter()
        {
          LevelFilter = System.Diagnostics.TraceLevel.Warning,
        },
        FloatParseHandling = FloatParseHandling.Decimal,
      };
      settings.Converters.Add(new StringEnumConverter());
      settings.Converters.Add(new IsoDateTimeConverter
      {
          DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind
      });
      settings.Converters.Add(new DecimalConverter());
      return settings;
    });
    public static JsonSerializerSettings FileSerializerSettings => LazyFileSerializerSettings.Value;

    /// <summary>
    /// Like TypedSettings but with Auto type names and without DecimalConverter.
    /// </summary>
    private static readonly Lazy<JsonHelperSettings> LazySelfReferencedSettings = new(() => new JsonHelperSettings
    {
      Converters =
      [
        new StringEnumConverter(),
        new IsoDateTimeConverter
        {
          DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind
        }
      ],
      TypeNameHandling = TypeNameHandling.Auto,
      ReferenceLoopHandling = ReferenceLoopHandling.Serialize,
      PreserveReferencesHandling = PreserveReferencesHandling.Objects,
    });
    public static JsonHelperSettings SelfReferencedSettings => LazySelfReferencedSettings.Value;

    /// <summary>
    /// Only the two converters are set; every other option keeps whatever JsonHelperSettings gives
    /// it by default.
    /// </summary>
    private static readonly Lazy<JsonHelperSettings> LazyStringViewSettings = new(() => new JsonHelperSettings
    {
      Converters =
      [
        new StringEnumConverter(),
        new IsoDateTimeConverter
        {
          DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind
        }
      ]
    });
    public static JsonHelperSettings StringViewSettings => LazyStringViewSettings.Value;

    /// <summary>
    /// TypeNameHandling.None keeps $type out of the output and null members are dropped, giving
    /// plain JSON for display.
    /// </summary>
    private static readonly Lazy<JsonHelperSettings> LazyShowSettings = new(() =>
    {
      var settings = new JsonHelperSettings
      {
        Converters = new List<JsonConverter>(),
        TypeNameHandling = TypeNameHandling.None,
        NullValueHandling = NullValueHandling.Ignore
      };
      settings.Converters.Add(new StringEnumConverter());
      settings.Converters.Add(new IsoDateTimeConverter
      {
        DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind
      });
      settings.Converters.Add(new DecimalConverter());
      return settings;
    });
    public static JsonHelperSettings ShowSettings => LazyShowSettings.Value;

    /// <summary>
    /// Same as ShowSettings except that nulls are written, so a receiver sees every member, with
    /// empty ones as explicit null.
    /// </summary>
    private static readonly Lazy<JsonHelperSettings> LazyHttpNotifySettings = new(() =>
    {
      var settings = new JsonHelperSettings
      {
        Converters = new List<JsonConverter>(),
        TypeNameHandling = TypeNameHandling.None,
        NullValueHandling = NullValueHandling.Include
      };
      settings.Converters.Add(new StringEnumConverter());
      settings.Converters.Add(new IsoDateTimeConverter
      {
        DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind
      });
      settings.Converters.Add(new DecimalConverter());
      return settings;
    });
    public static JsonHelperSettings HttpNotifySettings => LazyHttpNotifySettings.Value;

    [return: NotNullIfNotNull(nameof(value))]
    public static string? ObjectToJson(object? value, JsonHelperSettings? customSettings = null, Formatting format = Formatting.None)
    {
      if (value == null)
        return null;
      JsonSerializer jsonSerializer = JsonSerializer.Create(GetSettings(customSettings, format));
      using var stringWriter = new StringWriter();
      jsonSerializer.Serialize(stringWriter, value);

      return stringWriter.ToString();
    }

    [return: NotNullIfNotNull(nameof(value))]
    public static string? ObjectToJson(object? value, JsonSerializerSettings? customSettings)
    {
      if (value == null)
        return null;
      // With null settings this overload uses JsonSerializer.CreateDefault, which takes
      // JsonConvert.DefaultSettings if the program set it. It does not fall back to
      // DefaultJsonSerializerSettings as the JsonHelperSettings overload does.
      JsonSerializer jsonSerializer = customSettings == null ? JsonSerializer.CreateDefault() : JsonSerializer.Create(customSettings);
      using var stringWriter = new StringWriter();
      jsonSerializer.Serialize(stringWriter, value);

      return stringWriter.ToString();
    }

    /// <summary>
    /// Extension on string. Null, empty or whitespace-only input returns default(T) without calling
    /// Json.NET, so for a value type blank input gives its default value rather than an error.
    /// </summary>
    public static T? JsonToObject<T>(this string? json, JsonHelperSettings? customSettings = null)
    {
      if (string.IsNullOrWhiteSpace(json))
        return default(T);
      T obj = JsonConvert.DeserializeObject<T>(json, GetSettings(customSettings));
      AfterDeserialize(obj);

      return obj;
    }

    /// <summary>
    /// Null settings go straight to JsonConvert, which then uses its global defaults, not this
    /// class's defaults.
    /// </summary>
    public static T? JsonToObject<T>(string? json, JsonSerializerSettings? customSettings)
    {
      if (string.IsNullOrWhiteSpace(json))
        return default(T);
      T obj = JsonConvert.DeserializeObject<T>(json, customSettings);
      AfterDeserialize(obj);
      return obj;
    }

    /// <summary>
    /// Reads the JSON as the given runtime type; blank input returns null.
    /// </summary>
    public static object? JsonToObject(string? json, Type type, JsonHelperSettings? customSettings = null)
    {
      if (string.IsNullOrWhiteSpace(json))
        return null;
      object obj = JsonConvert.DeserializeObject(json, type, GetSettings(customSettings));
      AfterDeserialize(obj);

      return obj;
    }

    /// <summary>
    /// Extension form where settings must be passed; it handles blank input and runs
    /// AfterDeserialize like the other helpers.
    /// </summary>
    public static object? Deserialize(this string? json, Type type, JsonSerializerSettings serializerSettings)
    {
      if (string.IsNullOrWhiteSpace(json))
        return null;
      object obj = JsonConvert.DeserializeObject(json, type, serializerSettings);
      AfterDeserialize(obj);

      return obj;
    }

    /// <summary>
    /// Without a target type Json.NET returns a JObject, JArray or primitive unless $type metadata
    /// names a type. AfterDeserialize leaves such token results alone because they are outside the
    /// namespace it checks.
    /// </summary>
    public static object? JsonToObject(string? json, JsonHelperSettings? customSettings = null)
    {
      if (string.IsNullOrWhiteSpace(json))
        return null;
      object obj = JsonConvert.DeserializeObject(json, GetSettings(customSettings));
      AfterDeserialize(obj);

      return obj;
    }

    public static object? JsonToObject(string? json, JsonSerializerSettings? customSettings = null)
    {
      if (string.IsNullOrWhiteSpace(json))
        return null;
      // Falls back to DefaultJsonSerializerSettings when no settings are passed.
      object obj = JsonConvert.DeserializeObject(json, customSettings ?? DefaultJsonSerializerSettings);
      AfterDeserialize(obj);
      return obj;
    }

    public static T? JsonToAnonymousObject<T>(string? json, T anonymousObject, JsonHelperSettings? customSettings = null)
    {
      if (string.IsNullOrWhiteSpace(json))
        return default(T);
      // anonymousObject only supplies the type T; its values are not read. Anonymous types have no
      // namespace, so AfterDeserialize returns at once for them.
      T obj = JsonConvert.DeserializeAnonymousType(json, anonymousObject, GetSettings(customSettings));
      AfterDeserialize(obj);

      return obj;
    }

    /// <summary>
    /// Returns the shared default instance for null. Otherwise it builds a new
    /// JsonSerializerSettings on each call from the profile's fields, and always sets
    /// CrossPlatformTypeBinder and decimal float parsing whatever the profile holds.
    /// </summary>
    public static JsonSerializerSettings GetSettings(JsonHelperSettings? customSettings, Formatting format = Formatting.None)
    {

      if (customSettings == null)
        return DefaultJsonSerializerSettings;

      var result = new JsonSerializerSettings
      {
        MaxDepth = customSettings.MaxDepth,
        TypeNameHandling = customSettings.TypeNameHandling,
        ReferenceLoopHandling = customSettings.ReferenceLoopHandling,
        PreserveReferencesHandling = customSettings.PreserveReferencesHandling,
        SerializationBinder = new CrossPlatformTypeBinder(),
        Formatting = format,
        ConstructorHandling = customSettings.ConstructorHandling,
        NullValueHandling = customSettings.NullValueHandling,
        DefaultValueHandling = customSettings.DefaultValueHandling,
        FloatParseHandling = FloatParseHandling.Decimal,

      };

      // TraceWriter and ContractResolver are copied only when set, so Json.NET's own defaults
      // apply otherwise.
      if (customSettings.TraceWriter != null)
        result.TraceWriter = customSettings.TraceWriter;

      if (customSettings.ContractResolver != null)
        result.ContractResolver = customSettings.ContractResolver;

      // A null converter list on the profile means the default converters (StringEnumConverter and
      // DateTimeConverter); an empty list means none. The same converter instances are added, so
      // they are shared between the profile and the result.
      foreach (var conv in customSettings.Converters ?? DefaultJsonSerializerSettings.Converters)
      {
        result.Converters.Add(conv);
      }

      result.Formatting = Formatting.Indented;

      return result;
    }

    /// <summary>
    /// Changes the object in place and returns nothing. Every deserialization helper here calls it,
    /// and it can also be called directly.
    /// </summary>
    public static void AfterDeserialize(object? obj)
    {
      if (obj == null) return;

      var objType = obj.GetType();

      // Only objects whose runtime type is in a namespace starting with "EVDEFEN." are inspected.
      // Anything else, including lists and anonymous types, is returned unchanged. Only the
      // top-level object's own members are converted; nested objects are not visited.
      if (objType.Namespace == null || !objType.Namespace.StartsWith("EVDEFEN.", StringComparison.Ordinal)) return;

      // type moves up the hierarchy during the scan, while objType stays as the cache key.
      var type = objType;

      DateTimeFixMember[] members;
      // The lock covers both the lookup and the one-time reflection scan. Without it, two threads
      // could both miss and both call Dictionary.Add, and the second call would throw. The value
      // updates below run outside the lock.
      lock (_dateTimeFixesLock)
      {
        if (_dateTimeFixes.ContainsKey(objType))
        {
          members = _dateTimeFixes[objType];
        }
        else
        {
          var membersList = new List<DateTimeFixMember>();
          // Walks from the runtime type up through each base type. GetMembers on the derived type
          // does not return private fields and properties declared in base classes, so this walk
          // is how they get examined.
          do
          {
            var allMembers = type.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField | BindingFlags.SetField | BindingFlags.GetProperty | BindingFlags.SetProperty);
            foreach (var member in allMembers)
            {
              if (member.MemberType != MemberTypes.Field && member.MemberType != MemberTypes.Property) continue;

              // A name already accepted from a more derived level is skipped, so a hidden or
              // overridden member is converted once. The scan is linear but runs only on the first
              // call per type.
              if (membersList.Any(i => i.Name == member.Name))
                continue;

              // Null means the member is not a writable DateTime/DateTime? property or a
              // DateTime/DateTime? field, or has no DbBackendColumn attribute asking for Utc
              // processing.
              var addMember = ProcessDateTimeMember(objType, member);
              if (addMember != null) membersList.Add(addMember);
            }

            type = type.BaseType;

          } while (type != null);

          members = membersList.ToArray();
          // Cached even when empty, so a type with no qualifying members costs only a dictionary
          // lookup on later calls.
          _dateTimeFixes.Add(objType, members);
        }
      }

      foreach (var dateTimeMember in members)
      {
        // A descriptor holds either a property or a field, never both, because each member is one
        // or the other.
        if (dateTimeMember.ObjProperty != null)
        {
          if (dateTimeMember.IsNullable)
          {
            var value = (DateTime?)dateTimeMember.ObjProperty.GetValue(obj);
            // Example: a value with Kind Unspecified or Local is replaced by BackOfficeTimeToUtc
            // of it. A value with Kind Utc, or a DateTime? that is null, is left as it is.
            if (value.HasValue && value.Value.Kind != DateTimeKind.Utc)
              dateTimeMember.ObjProperty.SetValue(obj, value.Value.BackOfficeTimeToUtc());
          }
          else
          {
            // IsNullable, set during the scan, decides which cast is used; here the boxed value is
            // unboxed straight to DateTime.
            var value = (DateTime)dateTimeMember.ObjProperty.GetValue(obj);
            if (value.Kind != DateTimeKind.Utc)
              dateTimeMember.ObjProperty.SetValue(obj, value.BackOfficeTimeToUtc());
          }
        }
        else if (dateTimeMember.ObjField != null)
        {
          if (dateTimeMember.IsNullable)
          {
            var value = (DateTime?)dateTimeMember.ObjField.GetValue(obj);
            if (value.HasValue && value.Value.Kind != DateTimeKind.Utc)
              dateTimeMember.ObjField.SetValue(obj, value.Value.BackOfficeTimeToUtc());
          }
          else
          {
            var value = (DateTime)dateTimeMember.ObjField.GetValue(obj);
            if (value.Kind != DateTimeKind.Utc)
              dateTimeMember.ObjField.SetValue(obj, value.BackOfficeTimeToUtc());
          }
        }
      }
    }

    /// <summary>
    /// True only for closed Nullable&lt;T&gt; types such as DateTime?.
    /// </summary>
    private static bool IsNullableType(Type type)
    {
      return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
    }

    /// <summary>
    /// Returns a descriptor only for a writable DateTime or DateTime? property, or a DateTime or
    /// DateTime? field, whose DbBackendColumn attributes include one with DateTimeKindProcessing
    /// set to Utc.
    /// </summary>
    private static DateTimeFixMember? ProcessDateTimeMember(Type objType, MemberInfo member)
    {
      var dateTimeMember = new DateTimeFixMember();
      var memberType = member.DeclaringType;
      var current = member;
      // When the member came from a base type, it is looked up again on its declaring type, with
      // public and non-public instance flags, so the reflection info used belongs to that type.
      if (memberType != null && memberType != objType)
      {
        if (member is PropertyInfo)
          current = memberType.GetProperty(member.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        else
          current = memberType.GetField(member.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      }
      dateTimeMember.ObjType = objType;
      if (current is PropertyInfo propertyInfo)
      {
        // Read-only properties are skipped because the converted value could not be written back.
        if (propertyInfo.CanWrite)
        {
          // Check for both DateTime and nullable DateTime?
          if (IsNullableType(propertyInfo.PropertyType) &&
              Nullable.GetUnderlyingType(propertyInfo.PropertyType) == typeof(DateTime))
          {
            dateTimeMember.ObjProperty = propertyInfo;
            dateTimeMember.IsNullable = true;
          }
          else if (propertyInfo.PropertyType == typeof(DateTime))
          {
            dateTimeMember.ObjProperty = propertyInfo;
          }
        }
      }
      if (current is FieldInfo fieldInfo)
      {
        // Check for both DateTime and nullable DateTime?
        if (IsNullableType(fieldInfo.FieldType) &&
            Nullable.GetUnderlyingType(fieldInfo.FieldType) == typeof(DateTime))
        {
          dateTimeMember.ObjField = fieldInfo;
          dateTimeMember.IsNullable = true;
        }
        else if (fieldInfo.FieldType == typeof(DateTime))
          dateTimeMember.ObjField = fieldInfo;
      }
      if (dateTimeMember.ObjProperty == null && dateTimeMember.ObjField == null)
        return null;

      dateTimeMember.Name = member.Name;
      // Attributes declared directly on the member are checked first; inherited ones are read only
      // if there are none.
      var backendAttributes = member.GetCustomAttributes(typeof(DbBackendColumnAttribute), false).Cast<DbBackendColumnAttribute>().ToArray();
      if (backendAttributes.Length == 0)
        backendAttributes = member.GetCustomAttributes(typeof(DbBackendColumnAttribute), true).Cast<DbBackendColumnAttribute>().ToArray();

      // Any attribute with UseColumn false excludes the member outright, because an empty set
      // cannot hold a Utc entry.
      if (backendAttributes.Any(a => !a.UseColumn))
        backendAttributes = new DbBackendColumnAttribute[] { };
      else if (backendAttributes.Length == 0)
      {
        // With no attributes at all, members with the same name on each base type of the declaring
        // type are searched and their attributes merged. A base member marked UseColumn false is
        // skipped here rather than excluding the whole member.
        var memberBaseType = member.DeclaringType?.BaseType;
        while (memberBaseType != null)
        {
          var memberInBase = memberBaseType.GetMember(member.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
          if (memberInBase.Length > 0)
          {
            foreach (var info in memberInBase)
            {
              var tryBackendAttributes = info.GetCustomAttributes(typeof(DbBackendColumnAttribute), false).Cast<DbBackendColumnAttribute>().ToArray();
              if (tryBackendAttributes.Length == 0)
                tryBackendAttributes = info.GetCustomAttributes(typeof(DbBackendColumnAttribute), true).Cast<DbBackendColumnAttribute>().ToArray();

              if (tryBackendAttributes.Any(a => !a.UseColumn))
                continue;

              if (tryBackendAttributes.Length > 0)
                backendAttributes = backendAttributes.Union(tryBackendAttributes).ToArray();
            }
          }
          memberBaseType = memberBaseType.BaseType;
        }
      }
      // One attribute asking for Utc processing is enough; the rest are not looked at.
      foreach (var itm in backendAttributes)
        if (itm.DateTimeKindProcessing == DateTimeKindProcessingEnum.Utc)
        {
          return dateTimeMember;
        }

      return null;
    }

    /// <summary>
    /// Deep copy made by serializing and then deserializing with TypedSettings, so runtime types,
    /// shared references and cycles come back in the copy and AfterDeserialize runs on it. A null
    /// result, such as from a null original of a reference type, throws ApplicationException.
    /// </summary>
    public static T CloneViaJson<T>(this T original) =>
        JsonToObject<T>(ObjectToJson(original, TypedSettings), TypedSettings)
        ?? throw new ApplicationException("Cannot clone " + original?.GetType().Name + " as a JSON object");

    /// <summary>
    /// Reparses any JSON text and re-indents it; invalid JSON makes JToken.Parse throw
    /// JsonReaderException.
    /// </summary>
    public static string GetFormattedJson(string value) => JToken.Parse(value).ToString(Formatting.Indented);

    private static readonly object _dateTimeFixesLock = new();
    /// <summary>
    /// Maps each runtime type to its qualifying DateTime members. Entries are added and never
    /// removed, and every access goes through _dateTimeFixesLock.
    /// </summary>
    private static Dictionary<Type, DateTimeFixMember[]> _dateTimeFixes = new();

    /// <summary>
    /// Cached description of one member to convert: exactly one of ObjProperty and ObjField is set,
    /// and IsNullable picks between the DateTime and DateTime? casts.
    /// </summary>
    private class DateTimeFixMember
    {
      public Type ObjType;
      public string Name;
      public PropertyInfo? ObjProperty;
      public FieldInfo? ObjField;

      public bool IsNullable;
    }
  }
}
