/*
 * Builds and caches named Newtonsoft.Json settings profiles and routes object-to-JSON and
 * JSON-to-object calls through them. Each profile is created lazily on first access and then
 * shared. JsonHelperSettings profiles are translated into a fresh JsonSerializerSettings by
 * GetSettings on every call, while the JsonSerializerSettings profiles are used as they are. Every
 * deserialize path passes its result to AfterDeserialize. AfterDeserialize uses reflection to find
 * DateTime members marked for UTC processing, caches what it finds per type under a lock, and
 * converts non-UTC values on the returned object. CloneViaJson round-trips an object through
 * TypedSettings.
 */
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
using Newtonsoft.Json.Serialization;
using Serilog;
using BelbeRix.Converters;
using JsonConverter = Newtonsoft.Json.JsonConverter;
using JsonSerializerSettings = Newtonsoft.Json.JsonSerializerSettings;

namespace BelbeRix
{
  public static class JsonHelper
  {
    /// <summary>
    /// Assigned once in the static constructor. It is handed out as is by Settings, by GetSettings
    /// when given null, and by the untyped JsonToObject when given null, so any change to it
    /// affects every later call that relies on the default.
    /// </summary>
    private static readonly JsonSerializerSettings DefaultJsonSerializerSettings;

    /// <summary>
    /// Writes type names for every object and collection and emits reference ids, so shared and
    /// cyclic object graphs survive a round trip. CloneViaJson depends on this profile. Lazy's
    /// default mode builds the value once, even when several threads touch it first.
    /// </summary>
    private static readonly Lazy<JsonHelperSettings> _typedSettings = new Lazy<JsonHelperSettings>(() => new()
    {
      TypeNameHandling    = TypeNameHandling.All,
      ReferenceLoopHandling = ReferenceLoopHandling.Serialize,
      PreserveReferencesHandling = PreserveReferencesHandling.Objects,
      Converters = new()
      {
        new StringEnumConverter(),
        new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind },
        new DecimalConverter()
      },
    });

    /// <summary>
    /// Writes type names only where the declared type differs from the runtime type, leaves out
    /// null members, and reports only errors to the diagnostics trace.
    /// </summary>
    private static readonly Lazy<JsonHelperSettings> _dbSaveSettings = new Lazy<JsonHelperSettings>(() =>
    {
      var retval = new JsonHelperSettings
      {
        Converters = new(),
        TypeNameHandling = TypeNameHandling.Auto,
        NullValueHandling = NullValueHandling.Ignore,
        TraceWriter = new DiagnosticsTraceWriter { LevelFilter = TraceLevel.Error }
      };
      // The converters are added after the initializer, into the empty list it created, so each
      // profile gets its own converter instances.
      retval.Converters.Add(new StringEnumConverter());
      retval.Converters.Add(new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind });
      retval.Converters.Add(new DecimalConverter());
      return retval;
    });

    /// <summary>
    /// Also drops members equal to their type's default. When reading, decimals come back as
    /// decimal rather than double, and $type is found even when it is not the first property.
    /// </summary>
    private static readonly Lazy<JsonSerializerSettings> _compactSerializerSettings = new Lazy<JsonSerializerSettings>(() =>
    {
      var retval = new JsonSerializerSettings
      {
        Converters = new List<JsonConverter>(),
        TypeNameHandling = TypeNameHandling.Auto,
        MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
        SerializationBinder = new CrossPlatformTypeBinder(),
        NullValueHandling = NullValueHandling.Ignore,
        DefaultValueHandling = DefaultValueHandling.Ignore | DefaultValueHandling.IgnoreAndPopulate, // кодировать только ненулевые элементы
        FloatParseHandling = FloatParseHandling.Decimal, // https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_FloatParseHandling.htm
        TraceWriter = new DiagnosticsTraceWriter { LevelFilter = TraceLevel.Error }
      };
      retval.Converters.Add(new StringEnumConverter());
      retval.Converters.Add(new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind });
      retval.Converters.Add(new DecimalConverter());
      return retval;
    });

    /// <summary>
    /// Keeps nulls and defaults, unlike the compact profile. Every serializer error goes to Serilog
    /// through the Error callback. That callback does not mark the error handled, so the exception
    /// still reaches the caller.
    /// </summary>
    private static readonly Lazy<JsonSerializerSettings> _dbSerializerSettings = new Lazy<JsonSerializerSettings>(() =>
    {
      var retval = new JsonSerializerSettings
      {
        Converters = new List<JsonConverter>(),
        TypeNameHandling = TypeNameHandling.Auto,
        MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
        SerializationBinder = new CrossPlatformTypeBinder(),
        FloatParseHandling = FloatParseHandling.Decimal, // https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_FloatParseHandling.htm
        Error = (_, args) => { Log.ForContext(typeof(JsonHelper)).Error("JSON error: {Args}", args.ToString()); },
      };
      retval.Converters.Add(new StringEnumConverter());
      retval.Converters.Add(new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind });
      retval.Converters.Add(new DecimalConverter());
      return retval;
    });

    /// <summary>
    /// Writes type names for every object, even when the declared type matches. Any reference that
    /// would form a loop is skipped instead of written, so cycles are lost rather than preserved.
    /// </summary>
    private static readonly Lazy<JsonSerializerSettings> _dbSerializerWithObjectsSettings = new Lazy<JsonSerializerSettings>(() =>
    {
      var retval = new JsonSerializerSettings
      {
        Converters = new List<JsonConverter>(),
        TypeNameHandling = TypeNameHandling.Objects,
        MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
        SerializationBinder = new CrossPlatformTypeBinder(),
        NullValueHandling = NullValueHandling.Ignore,
        DefaultValueHandling = DefaultValueHandling.Ignore | DefaultValueHandling.IgnoreAndPopulate, // кодировать только ненулевые элементы
        ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
        FloatParseHandling = FloatParseHandling.Decimal, // https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_FloatParseHandling.htm
      };
      retval.Converters.Add(new StringEnumConverter());
      retval.Converters.Add(new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind });
      retval.Converters.Add(new DecimalConverter());
      return retval;
    });

    /// <summary>
    /// Indented output with short assembly names in $type and with reference ids, so a saved file
    /// keeps shared and cyclic references. Warnings and errors go to the diagnostics trace.
    /// </summary>
    private static readonly Lazy<JsonSerializerSettings> _fileSerializerSettings = new Lazy<JsonSerializerSettings>(() =>
    {
      var retval = new JsonSerializerSettings
      {
        Converters                 = new List<JsonConverter>(),
        TypeNameHandling           = TypeNameHandling.Auto,
        MetadataPropertyHandling   = MetadataPropertyHandling.ReadAhead,
        SerializationBinder        = new CrossPlatformTypeBinder(),
        Formatting                 = Formatting.Indented,
        TypeNameAssemblyFormatHandling = TypeNameAssemblyFormatHandling.Simple,
        ReferenceLoopHandling      = ReferenceLoopHandling.Serialize,
        PreserveReferencesHandling = PreserveReferencesHandling.Objects,
        TraceWriter                = new DiagnosticsTraceWriter { LevelFilter = TraceLevel.Warning },
        FloatParseHandling         = FloatParseHandling.Decimal, // https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_FloatParseHandling.htm
      };
      retval.Converters.Add(new StringEnumConverter());
      retval.Converters.Add(new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind });
      retval.Converters.Add(new DecimalConverter());
      return retval;
    });

    /// <summary>
    /// Same type and reference handling as the typed profile, but type names are written only where
    /// needed and DecimalConverter is not included.
    /// </summary>
    private static readonly Lazy<JsonHelperSettings> _selfReferencedSettings = new Lazy<JsonHelperSettings>(() => new()
    {
      Converters = new()
      {
        new StringEnumConverter(),
        new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind },
      },
      TypeNameHandling    = TypeNameHandling.Auto,
      ReferenceLoopHandling = ReferenceLoopHandling.Serialize,
      PreserveReferencesHandling = PreserveReferencesHandling.Objects,
    });

    // Настройки для "облегченного" результата для просмотра (когда все обвязочные данные не нужны)
    private static readonly Lazy<JsonHelperSettings> _stringViewSettings = new Lazy<JsonHelperSettings>(() => new()
    {
      Converters = new()
      {
        new StringEnumConverter(),
        new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind },
      },
    });

    /// <summary>
    /// No type names and no null members, giving plain JSON for display.
    /// </summary>
    private static readonly Lazy<JsonHelperSettings> _showSettings = new Lazy<JsonHelperSettings>(() =>
    {
      var retval = new JsonHelperSettings
      {
        Converters = new(),
        TypeNameHandling = TypeNameHandling.None,
        NullValueHandling = NullValueHandling.Ignore
      };

      retval.Converters.Add(new StringEnumConverter());
      retval.Converters.Add(new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind });
      retval.Converters.Add(new DecimalConverter());
      return retval;
    });

    /// <summary>
    /// Like the display profile, but null members are written out explicitly, so every property
    /// appears in the JSON sent.
    /// </summary>
    private static readonly Lazy<JsonHelperSettings> _httpNotifySettings = new Lazy<JsonHelperSettings>(() =>
    {
      var retval = new JsonHelperSettings
      {
        Converters = new(),
        TypeNameHandling = TypeNameHandling.None,
        NullValueHandling = NullValueHandling.Include
      };

      retval.Converters.Add(new StringEnumConverter());
      retval.Converters.Add(new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind });
      retval.Converters.Add(new DecimalConverter());
      return retval;
    });

    /// <summary>
    /// Returns default(!) json serialization  settings used by the library
    /// </summary>
    public static JsonSerializerSettings Settings => DefaultJsonSerializerSettings;

    /// <summary>
    /// Returns a new instance on each call, unlike Settings, which always returns the same one.
    /// Reference loops are dropped and reference ids are not written.
    /// </summary>
    public static JsonSerializerSettings GetDefaultJsonSerializerSettings() => new()
    {
      ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
      TypeNameHandling      = TypeNameHandling.Auto,
      SerializationBinder   = new CrossPlatformTypeBinder(),
      PreserveReferencesHandling = PreserveReferencesHandling.None,
      Converters =
      {
        new StringEnumConverter(),
        new DateTimeConverter(),
      },
      FloatParseHandling = FloatParseHandling.Decimal, // https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_FloatParseHandling.htm
    };

    /// <summary>
    /// Настройки для сохранения объектов в Json c указанием типов и пр. атрибутов
    /// </summary>
    public static JsonHelperSettings TypedSettings => _typedSettings.Value;

    /// <summary>
    /// Настройки для сохранения объектов в Json в БД
    /// </summary>
    public static JsonHelperSettings DbSaveSettings => _dbSaveSettings.Value;

    /// <summary>
    /// Настройки для "облегченной" сериализации
    /// </summary>
    public static JsonSerializerSettings CompactSerializerSettings => _compactSerializerSettings.Value;

    /// <summary>
    /// Настройки для сериализации в БД и файлы
    /// </summary>
    public static JsonSerializerSettings DbSerializerSettings => _dbSerializerSettings.Value;

    /// <summary>
    /// Настройки для сериализации в БД и файлы с указанием типов
    /// </summary>
    public static JsonSerializerSettings DbSerializerWithObjectsSettings => _dbSerializerWithObjectsSettings.Value;

    /// <summary>
    /// Настройки файловой сериализации
    /// </summary>
    public static JsonSerializerSettings FileSerializerSettings => _fileSerializerSettings.Value;

    /// <summary>
    /// Настройки для сохранения объектов в Json c указанием типов и пр. атрибутов, с сохранением ссылок
    /// </summary>
    public static JsonHelperSettings SelfReferencedSettings => _selfReferencedSettings.Value;

    /// <summary>
    /// Настройки для "облегченного" результата (без служебных данных) для отображения пользователю
    /// </summary>
    public static JsonHelperSettings StringViewSettings => _stringViewSettings.Value;

    /// <summary>
    /// Настройки для сериализации с плоской структурой (без типов, с "человечными дробными числами")
    /// </summary>
    public static JsonHelperSettings ShowSettings => _showSettings.Value;

    /// <summary>
    /// Настройки для сериализации при уведомлении REST-сервисов
    /// </summary>
    public static JsonHelperSettings HttpNotifySettings => _httpNotifySettings.Value;


    // =========================================================================================

    static JsonHelper()
    {
      // Runs before any static member is used, so DefaultJsonSerializerSettings is never null when
      // GetSettings or JsonToObject falls back to it.
      DefaultJsonSerializerSettings = GetDefaultJsonSerializerSettings();
    }

    /*               ---------   OBJECT TO JSON    ---------                  */
    [return: NotNullIfNotNull("value")]
    public static string ObjectToJson(object value, JsonHelperSettings customSettings = null, Formatting format = Formatting.None)
    {
      // A null input gives null rather than "null", which is what NotNullIfNotNull tells the
      // caller.
      if (value == null) return null;

      // A null customSettings gives the shared default settings. Otherwise GetSettings builds a
      // new settings object for this call.
      var serializer = JsonSerializer.Create(GetSettings(customSettings, format));

      // The StringWriter collects the output in memory, and ToString returns the whole JSON text
      // once serialization has finished.
      using var stringWriter = new StringWriter();
      serializer.Serialize(stringWriter, value);

      return stringWriter.ToString();
    }

    [return: NotNullIfNotNull("value")]
    public static string ObjectToJson(object value, JsonSerializerSettings customSettings)
    {
      if (value == null) return null;

      // With null settings this uses Json.NET's own defaults, including any global
      // JsonConvert.DefaultSettings, not this class's DefaultJsonSerializerSettings.
      var serializer = customSettings == null 
                           ? JsonSerializer.CreateDefault() 
                           : JsonSerializer.Create(customSettings);

      using var stringWriter = new StringWriter();
      serializer.Serialize(stringWriter, value);

      return stringWriter.ToString();
    }

    // Возвращает типизированный объект или null
    public static T JsonToObject<T>(string json, JsonHelperSettings customSettings = null)
    {
      // Empty or whitespace-only input returns default(T) without parsing, so it does not throw.
      // For value types that is the zero value, not null.
      if (string.IsNullOrWhiteSpace(json)) return default;
      var retval = JsonConvert.DeserializeObject<T>(json, GetSettings(customSettings, Formatting.None));
      // Only the top-level result is passed through the DateTime fix. Nested objects keep their
      // deserialized DateTime values.
      AfterDeserialize(retval);
      return retval;
    }

    public static T JsonToObject<T>(string json, JsonSerializerSettings customSettings)
    {
      if (string.IsNullOrWhiteSpace(json)) return default;
      // Null settings here fall through to Json.NET's defaults, not to
      // DefaultJsonSerializerSettings.
      var retval = JsonConvert.DeserializeObject<T>(json, customSettings);
      AfterDeserialize(retval);
      return retval;
    }

    // Возвращает типизированный объект или null
    public static object JsonToObject(string json, Type type, JsonHelperSettings customSettings = null)
    {
      if (string.IsNullOrWhiteSpace(json)) return null;
      // The type passed in sets the root type. With type name handling on, a $type in the JSON can
      // still pick a derived type.
      var retval = JsonConvert.DeserializeObject(json, type, GetSettings(customSettings, Formatting.None));
      AfterDeserialize(retval);
      return retval;
    }

    /// <summary>
    /// Extension method on string. Apart from taking ready-made JsonSerializerSettings, it behaves
    /// like the typed JsonToObject above.
    /// </summary>
    public static object Deserialize(this string json, Type type, JsonSerializerSettings serializerSettings)
    {
      if (string.IsNullOrWhiteSpace(json)) return null;
      var retval = JsonConvert.DeserializeObject(json, type, serializerSettings);
      AfterDeserialize(retval);
      return retval;
    }

    // Возвращает типизированный объект или null
    public static object JsonToObject(string json, JsonHelperSettings customSettings = null)
    {
      if (string.IsNullOrWhiteSpace(json)) return null;
      // With no target type and no $type, Json.NET returns a JObject, JArray or primitive.
      // AfterDeserialize then leaves it unchanged, because those types sit outside the namespace
      // it checks.
      var retval = JsonConvert.DeserializeObject(json, GetSettings(customSettings, Formatting.None));
      AfterDeserialize(retval);
      return retval;
    }

    // Возвращает типизированный объект или null
    public static object JsonToObject(string json, JsonSerializerSettings customSettings = null)
    {
      if (string.IsNullOrWhiteSpace(json)) return null;
      // Unlike the typed overload, this one substitutes the library default for null settings.
      var retval = JsonConvert.DeserializeObject(json, customSettings ?? DefaultJsonSerializerSettings);
      AfterDeserialize(retval);
      return retval;
    }

    public static T JsonToAnonymousObject<T>(string json, T anonymousObject, JsonHelperSettings customSettings = null) 
    {
      if (string.IsNullOrWhiteSpace(json)) return default;
      // The anonymous instance only supplies the type T. Its values are not copied into the
      // result.
      var retval = JsonConvert.DeserializeAnonymousType(json, anonymousObject, GetSettings(customSettings, Formatting.None));
      AfterDeserialize(retval);
      return retval;
    }

    public static JsonSerializerSettings GetSettings(JsonHelperSettings customSettings, Formatting format = Formatting.None)
    {
      // Returns the shared instance itself, not a copy.
      if (customSettings == null) return DefaultJsonSerializerSettings;

      // Only these listed options are carried over from JsonHelperSettings. Options not named here
      // keep Json.NET defaults, and FloatParseHandling is always decimal, whatever the profile
      // says.
      var settings = new JsonSerializerSettings
                       {
                         MaxDepth            = customSettings.MaxDepth,
                         TypeNameHandling    = customSettings.TypeNameHandling,
                         ReferenceLoopHandling = customSettings.ReferenceLoopHandling,
                         PreserveReferencesHandling = customSettings.PreserveReferencesHandling,
                         SerializationBinder = new CrossPlatformTypeBinder(),
                         Formatting          = format,
                         ConstructorHandling = customSettings.ConstructorHandling,
                         NullValueHandling   = customSettings.NullValueHandling,
                         DefaultValueHandling = customSettings.DefaultValueHandling,
                         FloatParseHandling = FloatParseHandling.Decimal, // https://www.newtonsoft.com/json/help/html/T_Newtonsoft_Json_FloatParseHandling.htm
                       };

      // A null trace writer or contract resolver on the profile leaves Json.NET's own default in
      // place.
      if (customSettings.TraceWriter != null)
        settings.TraceWriter = customSettings.TraceWriter;

      if (customSettings.ContractResolver != null)
        settings.ContractResolver = customSettings.ContractResolver;

      // A profile with a null converter list borrows the default converters (StringEnumConverter
      // and DateTimeConverter). The same converter instances are added, not copies.
      foreach (var converter in customSettings.Converters ?? DefaultJsonSerializerSettings.Converters)
      {
        settings.Converters.Add(converter);
      }
      settings.Formatting = Formatting.Indented;

      return settings;
    }

    public static void AfterDeserialize(object obj)
    {
      // A null result, such as from blank JSON, has nothing to fix.
      if (obj == null) return;

      var type = obj.GetType();
      // Types outside the EVDEFEN namespace, and types with no namespace, are left untouched.
      if (type.Namespace?.StartsWith("EVDEFEN.", StringComparison.Ordinal) != true) return;

      // objType walks up the inheritance chain while type stays the runtime type. The cache is
      // keyed by the runtime type.
      var objType = type;
      DateTimeFixMember[] fixMembers;

      // The check, the build and the insert all happen under one lock, so two threads cannot both
      // add the same type to the dictionary. That would throw on the second Add.
      lock (_dateTimeFixesLock)
      {
        // Types with no matching members are cached as an empty array, so the reflection scan runs
        // only once per type.
        if (_dateTimeFixes.ContainsKey(type))
          fixMembers = _dateTimeFixes[type];
        else
        {
          var list = new System.Collections.Generic.List<DateTimeFixMember>();

          // Рекурсивное получение типа entity
          do
          {
            // A type's NonPublic lookup does not return private members declared on its base
            // classes, so each base type is scanned in turn.
            foreach (var member in objType.GetMembers(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetField | BindingFlags.SetField | BindingFlags.GetProperty | BindingFlags.SetProperty))
            {
              // Events, methods, constructors and nested types are returned too and are skipped
              // here.
              if (member.MemberType != MemberTypes.Field && member.MemberType != MemberTypes.Property) continue;
              // Only names already accepted into the list block a later member. A base member is
              // still checked when the derived member with that name did not qualify, and the
              // first qualifying member found, the most derived one, wins.
              if (list.Any(i => i.Name == member.Name)) continue;

              // The runtime type is passed, not objType. This lets ProcessDateTimeMember spot
              // members declared on a base class.
              var dateTimeMember = ProcessDateTimeMember(type, member);
              if (dateTimeMember != null) list.Add(dateTimeMember);
            }
            objType = objType.BaseType;
          }
          while (objType != null);

          fixMembers = list.ToArray();
          _dateTimeFixes.Add(type, fixMembers);
        }
      }
      // Runs outside the lock. It only reads the cached array and then changes this one object.
      foreach (var dateTimeFixMember in fixMembers)
      {
        if (dateTimeFixMember.ObjProperty != null) // свойство
        {
          // A null Nullable<DateTime> is skipped. A value is converted only when its Kind is Local
          // or Unspecified. For example, a value parsed with Kind Unspecified is passed to
          // BackOfficeTimeToUtc, while a value already marked Utc is left as it is.
          if (dateTimeFixMember.IsNullable)
          {
            var value = (DateTime?)dateTimeFixMember.ObjProperty.GetValue(obj);
            if (value.HasValue && value.Value.Kind != DateTimeKind.Utc) // конвертируем 
              dateTimeFixMember.ObjProperty.SetValue(obj, value.Value.BackOfficeTimeToUtc());
          }
          else
          {
            // The cast unboxes safely because ProcessDateTimeMember records a non-nullable member
            // only when its type is exactly DateTime.
            var value = (DateTime)dateTimeFixMember.ObjProperty.GetValue(obj);
            if (value.Kind != DateTimeKind.Utc) // конвертируем 
              dateTimeFixMember.ObjProperty.SetValue(obj, value.BackOfficeTimeToUtc());
          }
        }
        else if (dateTimeFixMember.ObjField != null) // поле
        {
          // Fields are handled the same way as properties, but through FieldInfo. Fields were
          // accepted without any writability check.
          if (dateTimeFixMember.IsNullable)
          {
            var value = (DateTime?)dateTimeFixMember.ObjField.GetValue(obj);
            if (value.HasValue && value.Value.Kind != DateTimeKind.Utc) // конвертируем 
              dateTimeFixMember.ObjField.SetValue(obj, value.Value.BackOfficeTimeToUtc());
          }
          else
          {
            var value = (DateTime)dateTimeFixMember.ObjField.GetValue(obj);
            if (value.Kind != DateTimeKind.Utc) // конвертируем 
              dateTimeFixMember.ObjField.SetValue(obj, value.BackOfficeTimeToUtc());
          }
        }
      }
    }
    #region DateTimeFix staff
    /// <summary>
    /// One cached entry per convertible member. Exactly one of ObjProperty and ObjField is set.
    /// IsNullable says whether the value is Nullable&lt;DateTime&gt; rather than DateTime.
    /// </summary>
    private class DateTimeFixMember
    {
      public Type          ObjType;
      public string        Name;
      public PropertyInfo  ObjProperty;
      public FieldInfo     ObjField;
      public bool          IsNullable;
    }

    private static bool IsNullableType(Type type)
    {
      // True only for a closed Nullable<T>. For example, DateTime? gives true, but DateTime and
      // string give false.
      return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
    }

    /// <summary>
    /// Returns an entry only for a writable DateTime or DateTime? property, or a DateTime or
    /// DateTime? field, whose DbBackendColumn attributes ask for UTC processing. Any other member
    /// gives null.
    /// </summary>
    private static DateTimeFixMember ProcessDateTimeMember(Type objType, MemberInfo member)
    {
      var dateTimeFixMember = new DateTimeFixMember();

      // Для полей и свойств, переопределенных в наследниках, член срава находим член базового класса
      var memberType = member.DeclaringType;
      var memberInfo = member;
      // A member inherited from a base class is looked up again on its declaring type, so the
      // PropertyInfo or FieldInfo used later belongs to the class that defines it.
      if (memberType != null && memberType != objType)
      {
        if (member is PropertyInfo)
          memberInfo = memberType.GetProperty(member.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        else
          memberInfo = memberType.GetField(member.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      }

      dateTimeFixMember.ObjType = objType;
      if (memberInfo is PropertyInfo prop)
      {
        // Read-only properties are never recorded, because the fix has to write the converted
        // value back.
        if (prop.CanWrite)
        {
          if (IsNullableType(prop.PropertyType) && Nullable.GetUnderlyingType(prop.PropertyType) == typeof(DateTime))
          {
            dateTimeFixMember.ObjProperty = prop;
            dateTimeFixMember.IsNullable = true;
          }
          else if (prop.PropertyType == typeof(DateTime))
          {
            dateTimeFixMember.ObjProperty = prop;
          }
        }
      }
      if (memberInfo is FieldInfo field)
      {
        if (IsNullableType(field.FieldType) && Nullable.GetUnderlyingType(field.FieldType) == typeof(DateTime))
        {
          dateTimeFixMember.ObjField = field;
          dateTimeFixMember.IsNullable = true;
        }
        else
          if (field.FieldType == typeof(DateTime))
          {
            dateTimeFixMember.ObjField = field;
          }
      }

      // Neither a DateTime property nor a DateTime field was matched, so the attribute checks
      // below are skipped.
      if (dateTimeFixMember.ObjProperty == null && dateTimeFixMember.ObjField == null) // нет подходящего объекта
        return null;
      
      dateTimeFixMember.Name = member.Name;
      // Attributes are read from the member as it was found, not from the member looked up again
      // above.
      var attributes = (DbBackendColumnAttribute[])member.GetCustomAttributes(typeof(DbBackendColumnAttribute), false);
      if (attributes.Length == 0) // если член unpublic, атрибуты надо получить с учетом иерархии
        attributes = (DbBackendColumnAttribute[])member.GetCustomAttributes(typeof(DbBackendColumnAttribute), true);

      // A single attribute with UseColumn false rules the member out, even if another attribute on
      // it asks for UTC.
      if (attributes.Any(a => !a.UseColumn)) // столбец не используется - приведение не выполняется
        attributes = [];
      else
        if (attributes.Length == 0) // атрибут не найден, проверяем иерархию объектов
        {
          // Looks for members with the same name on each ancestor of the declaring type and merges
          // their attributes. An ancestor member whose attribute has UseColumn false is skipped,
          // but it does not stop the search.
          for (var declaringType = member.DeclaringType?.BaseType; declaringType != null; declaringType = declaringType.BaseType)
          {
            var members = declaringType.GetMember(member.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (members.Length == 0) continue;

            foreach (var member1 in members)
            {
              var attr1 = (DbBackendColumnAttribute[])member1.GetCustomAttributes(typeof(DbBackendColumnAttribute), false);
              if (attr1.Length == 0) // если член unpublic, атрибуты надо получить с учетом иерархии
                attr1 = (DbBackendColumnAttribute[])member1.GetCustomAttributes(typeof(DbBackendColumnAttribute), true);

              if (attr1.Any(a => !a.UseColumn)) continue;
              if (attr1.Length != 0)
                attributes = attributes.Union(attr1).ToArray();
            }
          }
        }

      // The member is converted as soon as any gathered attribute asks for Utc. With no
      // attributes, or none asking for Utc, the result is null and the member is left alone.
      foreach (var atr in attributes)
        if (atr.DateTimeKindProcessing == DateTimeKindProcessingEnum.Utc)
        {
          return dateTimeFixMember; // выполняем приведение к Utc
        }
      return null;
    }

    /// <summary>
    /// Guards _dateTimeFixes, which is an ordinary Dictionary and not safe for concurrent use
    /// without this lock.
    /// </summary>
    private static object _dateTimeFixesLock = new object();
    /// <summary>
    /// Grows by one entry for each distinct runtime type seen. Entries are never removed.
    /// </summary>
    private static Dictionary<Type, DateTimeFixMember[]> _dateTimeFixes = new Dictionary<Type, DateTimeFixMember[]>();
    #endregion DateTimeFix staff

    #region CloneViaJson
    public static T CloneViaJson<T>(T original)
    {
      // A deep copy made by serializing and deserializing with TypedSettings, so runtime types and
      // shared references are kept. A null original serializes to null, deserializes to default,
      // and therefore throws.
      var result = JsonToObject<T>(ObjectToJson(original, TypedSettings), TypedSettings)
                   ?? throw new ApplicationException("Cannot clone " + original?.GetType().Name + " as a JSON object");
      return result;
    }
    #endregion CloneViaJson

    /// <summary>
    /// Parses the text and writes it back indented. Invalid JSON throws from JToken.Parse.
    /// </summary>
    public static string GetFormattedJson(string value) => Newtonsoft.Json.Linq.JToken.Parse(value).ToString(Formatting.Indented);
  }
}
