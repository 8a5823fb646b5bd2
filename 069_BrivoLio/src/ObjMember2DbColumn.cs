/*
 * Maps one reflected property or field of a persistent object to a database column and converts
 * its values in both directions. On the write path, CreateParameter, CreatePostgreeParameter and
 * CreateSelectParameter run the value through ConvertToParameterValue, which converts the type,
 * normalizes case-insensitive key strings and adjusts DateTime values before a parameter is built.
 * On the read path, SetValue converts a database value with ConvertTypeFromDb, stores it in the
 * member and marks a lazy-loaded member as loaded. GetConvertTypeFunction picks a converter from
 * the target type and the first value seen, and each direction caches its pick. The chooser also
 * sets the shared fields _nullableConvertFunc, _parseMethod and _mySerializer, which those
 * converters read later.
 */
using NodaTime;
using Npgsql;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using BelbeRix;

namespace BrivoLio
{
    public class ObjMember2DbColumn
    {
        /// <summary>
        /// One signature lets static helpers, instance helpers and lambdas all be cached in the
        /// same converter fields.
        /// </summary>
        private delegate object ConvertFunction(object value);

        /// <summary>
        /// When true, every parameter creation logs its name and converted value at Verbose level;
        /// while false those log calls are skipped.
        /// </summary>
        private static readonly bool _useDebugLog = false;

        /// <summary>
        /// Chosen on the first ConvertTypeToDb call that needs a conversion, then reused for every
        /// later value, whatever that value's runtime type.
        /// </summary>
        private ConvertFunction _convertToDbFunc;
        /// <summary>
        /// Chosen on the first SetValue call, then reused for every later read.
        /// </summary>
        private ConvertFunction _convertFromDbFunc;
        /// <summary>
        /// Inner converter for the underlying type of a Nullable&lt;T&gt; target, which
        /// ConvertToNullable calls; whichever GetConvertTypeFunction call runs last sets it, for
        /// either direction.
        /// </summary>
        private ConvertFunction _nullableConvertFunc;

        /// <summary>
        /// Only one of the two typed casts is non-null for a property or a field. For any other
        /// member kind both stay null, and GetValue and ObjMemberType then throw.
        /// </summary>
        public ObjMember2DbColumn(MemberInfo objMember, string columnName)
        {
            _objMember = objMember;
            _propertyInfo = _objMember as PropertyInfo;
            _fieldInfo = _objMember as FieldInfo;

            ColumnName = columnName;
        }

        public string ColumnName { get; set; }
        /// <summary>
        /// The setter refreshes both typed casts, but the cached converters are left as they are.
        /// </summary>
        public MemberInfo ObjMember
        {
            get => _objMember;
            set
            {
                _objMember = value;
                _propertyInfo = _objMember as PropertyInfo;
                _fieldInfo = _objMember as FieldInfo;
            }
        }

        /// <summary>
        /// When set, outgoing values are converted to this type instead of the member type. When it
        /// is string, reads of non-string members try a static Parse(string) first.
        /// </summary>
        public Type ConvertTo { get; set; }
        /// <summary>
        /// Lets a null value become DBNull. For a non-nullable member, HasValueToInsert skips a
        /// null value.
        /// </summary>
        public bool IsNullable { get; set; }
        public object DataType { get; set; }
        public NpgsqlTypes.NpgsqlDbType PostgresqlNativeType { get; set; } = NpgsqlTypes.NpgsqlDbType.Unknown;
        /// <summary>
        /// With this set, HasValueToInsert skips null or default long, ulong and DateTime values.
        /// </summary>
        public bool IsDbAutogenerate { get; set; }
        /// <summary>
        /// Passed to CreatePostgreeParameter. The value "timestamptz" also makes
        /// ConvertToParameterValue mark DateTime values as UTC.
        /// </summary>
        public string DbTypeName { get; set; }
        public int? MaxLength { get; set; }
        public bool IsKey { get; set; }
        public string AggregateToParentProperty { get; set; } // если поле (чаще всего - первичный ключ) используется как ссылка-индентификатор родительского объекта агрегата
        public bool IsCaseSensitive { get; set; } // использовать для поиска неизменение строки, иначе - приводить к верхнему регистру
        /// <summary>
        /// Applies only to case-insensitive key strings, and runs before they are upper-cased.
        /// </summary>
        public bool SearchWithoutDiacritics { get; set; }
        public bool FixedLength { get; set; }
        public int Order { get; set; }
        public object Default { get; set; }

        /// <summary>
        /// Gates all lazy-load handling in HasValueToInsert and SetValue.
        /// </summary>
        public bool LazyLoadImplemented { get; set; }
        /// <summary>
        /// Boolean flag member telling whether the lazy member has been loaded. If it is null,
        /// HasValueToInsert looks up Is{Name}Loaded and stores the result here.
        /// </summary>
        public MemberInfo LazyLoadMember { get; set; }
        /// <summary>
        /// Boolean flag member written by SetLazyHasValue; when null, that method does nothing.
        /// </summary>
        public MemberInfo LazyLoadHasDbValueMember { get; set; }

        /// <summary>
        /// Selects the DateTime converter in GetConvertTypeFunction. DateOnly has no converter of
        /// its own there and falls to the default one; ConvertToParameterValue then cuts the value
        /// to its date.
        /// </summary>
        public DateTimeKindProcessingEnum DateTimeKindProcessing { get; set; }

        private MemberInfo _objMember;
        private PropertyInfo _propertyInfo;
        private FieldInfo _fieldInfo;

        /// <summary>
        /// Uses the property type first, then the field type.
        /// </summary>
        public Type ObjMemberType
        {
            get { return _propertyInfo?.PropertyType ?? _fieldInfo?.FieldType ?? throw new ApplicationException($"_propertyInfo and _fieldInfo are both null"); }
        }

        /// <summary>
        /// The name is "@" plus ColumnName. Conversion runs before the parameter is built, so the
        /// parameter only receives the database-side value.
        /// </summary>
        public DbParameter CreateParameter(DbCommand cmd, IPersistentObject obj)
        {
            object val = GetValue(obj);
            val = ConvertToParameterValue(val);

            DbParameter retPar = cmd.CreateParameter("@" + ColumnName, val);

            if (_useDebugLog) Log.ForContext<ObjMember2DbColumn>().Verbose("CreateParameter @{ColumnName}={Value}", ColumnName, val);

            return retPar;
        }
        /// <summary>
        /// Takes the caller's value and name as given; no "@" is added here.
        /// </summary>
        public DbParameter CreateParameter(DbCommand cmd, string paramName, object value)
        {
            value = ConvertToParameterValue(value);

            DbParameter retPar = cmd.CreateParameter(paramName, value);

            if (_useDebugLog) Log.ForContext<ObjMember2DbColumn>().Verbose("CreateParameter {ParamName}={Value}", paramName, value);

            return retPar;
        }

        /// <summary>
        /// Same flow as the object-based CreateParameter, but DbTypeName is also passed so the
        /// PostgreSQL parameter can carry a database type name.
        /// </summary>
        public DbParameter CreatePostgreeParameter(NpgsqlCommand cmd, IPersistentObject obj)
        {
            object val = GetValue(obj);
            val = ConvertToParameterValue(val);

            NpgsqlParameter retPar = cmd.CreatePostgreeParameter("@" + ColumnName, val, DbTypeName);

            if (_useDebugLog) Log.ForContext<ObjMember2DbColumn>().Verbose("CreateParameter @{ColumnName}={Value}", ColumnName, val);

            return retPar;
        }

        public DbParameter CreatePostgreeParameter(NpgsqlCommand cmd, string paramName, object value)
        {
            value = ConvertToParameterValue(value);

            NpgsqlParameter retPar = cmd.CreatePostgreeParameter(paramName, value, DbTypeName);

            if (_useDebugLog) Log.ForContext<ObjMember2DbColumn>().Verbose("CreateParameter {ParamName}={Value}", paramName, value);

            return retPar;
        }
        /// <summary>
        /// Null and DBNull become DBNull only for nullable or string members; any other member
        /// throws. The string test uses the member type even when ConvertTo is set. Non-null values
        /// are converted to ConvertTo if set, else to the member type.
        /// </summary>
        public object ConvertToParameterValue(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                if (IsNullable || typeof(string) == ObjMemberType)
                    value = DBNull.Value;
                else
                    throw new ApplicationException($"Cannot convert null value to 'NULL' for non-nullable member '{ObjMember.Name}'");
            }
            else if (ConvertTo != null)
            {
                value = ConvertTypeToDb(value, ConvertTo);
            }
            else
            {
                value = ConvertTypeToDb(value, ObjMemberType);
            }

            // Normalization runs after conversion, so it sees the final string. For example, a
            // case-insensitive key "abc" is sent as "ABC"; empty or whitespace-only strings pass
            // unchanged.
            if (!IsCaseSensitive && IsKey && value is string str && !string.IsNullOrWhiteSpace(str))
            {
                if (SearchWithoutDiacritics)
                {
                    value = BelbeRix.StringExtender.RemoveDiacritics(str);
                }

                value = ((string)value).ToUpperInvariant();
            }

            // A UTC kind is forced only for timestamptz columns. dateTimeValue still holds the
            // value from before SetKind, so with DateOnly the result is the date of that earlier
            // value, e.g. 15:30 becomes 00:00 of the same day.
            if(value is DateTime dateTimeValue)
            {
                if (this.DbTypeName == "timestamptz")
                {
                    if(dateTimeValue.Kind != DateTimeKind.Utc)
                    {
                        value = dateTimeValue.SetKind(DateTimeKind.Utc);
                    }
                }

                if (DateTimeKindProcessing == DateTimeKindProcessingEnum.DateOnly)
                    value = dateTimeValue.Date;
            }

            // A converter can yield null for a non-null input, for example ConvertToXml for a
            // non-string value, so a null here throws instead of becoming a parameter.
            return value ?? throw new ApplicationException("Cannot return null from non-null input");
        }

        /// <summary>
        /// Same conversion as the other CreateParameter overloads, with the value before the name,
        /// so search values are normalized the same way as stored key values.
        /// </summary>
        public DbParameter CreateSelectParameter(DbCommand cmd, object value, string paramName)
		{
			value = ConvertToParameterValue(value);

			DbParameter retPar = cmd.CreateParameter(paramName, value);

            if (_useDebugLog) Log.ForContext<ObjMember2DbColumn>().Verbose("CreateSelectParameter {ParamName}={Value}", paramName, value);

			return retPar;
		}


		public bool HasValueToInsert(IPersistentObject obj)
        {
            if (LazyLoadImplemented)
            {
                if (LazyLoadMember == null)
                {
                    // Lazy loading не настроен явно, попробуем подобрать автоматом
                    string lazyMemberName = "Is" + ObjMember.Name + "Loaded";
                    
                    // Looks in public and non-public instance members, e.g. member Photo looks for
                    // IsPhotoLoaded. The match is stored in LazyLoadMember, so later calls and
                    // SetValue reuse it without another lookup.
                    var members = obj.GetType().GetMember(lazyMemberName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                    LazyLoadMember = members.FirstOrDefault(m => (m.MemberType == MemberTypes.Property && (m as PropertyInfo)?.PropertyType == typeof(bool)) || (m.MemberType == MemberTypes.Field && (m as FieldInfo)?.FieldType == typeof(bool)));
                    
                    if (LazyLoadMember == null)
                        throw new NotImplementedException($"Cannot find boolean property with name \"{lazyMemberName}\"");
                }
                // A missing or false flag means the member was never loaded, so it is not written.
                var hasValue = (bool?)GetValue(LazyLoadMember, obj);
                if (!hasValue.GetValueOrDefault())
                    return false;
            }

            var objMemberValue = GetValue(obj);
            if (objMemberValue == null && !IsNullable)
                return false;

            if (IsDbAutogenerate)
            {
                if (objMemberValue == null && IsNullable)
                    return false;

                var objMemberType = ObjMemberType;
                if (typeof(long).IsAssignableFrom(objMemberType))
                {
                    return ((long?)objMemberValue) != default(long);
                }
                else if (typeof(ulong).IsAssignableFrom(objMemberType))
                {
                    return ((ulong?)objMemberValue) != default(ulong);
                }
                else if (typeof(DateTime) == objMemberType)
                {
                    // Only a DateTime later than DateTime.MinValue counts as a value to insert.
                    return ((DateTime?)objMemberValue) is { } date && date > default(DateTime);
                }
            }
            return true;
        }

        /// <summary>
        /// Reads through the cached typed cast rather than the MemberInfo, which ObjMember's setter
        /// keeps in step.
        /// </summary>
        public object GetValue(object obj)
        {
            if (_propertyInfo != null)
                return _propertyInfo.GetValue(obj, null);

            if (_fieldInfo != null)
                return _fieldInfo.GetValue(obj);

            throw new ApplicationException($"_propertyInfo and _fieldInfo are both null");
        }

        /// <summary>
        /// Static form for any member, used for the lazy-load flag member, which is not this
        /// column's member.
        /// </summary>
        public static object GetValue(MemberInfo info, object obj)
        {
            if (info is PropertyInfo propertyInfo)
            {
                return propertyInfo.GetValue(obj, null);
            }

            if (info is FieldInfo fieldInfo)
                return fieldInfo.GetValue(obj);

            throw new ArgumentException("MemberInfo is not PropertyInfo never FieldInfo", nameof(info));
        }


        /// <summary>
        /// A property without a setter is skipped silently, but the lazy flag below is still set to
        /// true. The flag is set only if LazyLoadMember is already known, either from configuration
        /// or from HasValueToInsert's lookup.
        /// </summary>
        public void SetValue(IPersistentObject obj, object value)
        {
            if (_propertyInfo != null)
            {
                if (_propertyInfo.CanWrite)
                {
                    // Выбор метода конкретно для этого объекта
                    value = ConvertTypeFromDb(value, _propertyInfo.PropertyType);
                    _propertyInfo.SetValue(obj, value, null);
                }
            }
            else if (_fieldInfo != null)
            {
                // Выбор метода конкретно для этого объекта
                value = ConvertTypeFromDb(value, _fieldInfo.FieldType);
                _fieldInfo.SetValue(obj, value);
            }

            if (LazyLoadImplemented)
            {
                if (LazyLoadMember != null)
                {
                    if (LazyLoadMember is FieldInfo lazyLoadMemberInfo)
                        lazyLoadMemberInfo.SetValue(obj, true);
                    else if (LazyLoadMember is PropertyInfo lazyLoadPropInfo)
                        lazyLoadPropInfo.SetValue(obj, true);
                }
            }
        }

        /// <summary>
        /// Convert.ToBoolean maps database values such as 1 or "True" to true, and 0 or null to
        /// false.
        /// </summary>
        public void SetLazyHasValue(IPersistentObject obj, object value)
        {
            if (LazyLoadHasDbValueMember == null)
                return;

            if (LazyLoadHasDbValueMember is PropertyInfo propertyInfo)
            {
                if (propertyInfo.CanWrite)
                {
                    // The flag is always bool; the column's cached converter belongs to the member value.
                    value = Convert.ToBoolean(value);
                    propertyInfo.SetValue(obj, value, null);
                }
            }
            else
            if (LazyLoadHasDbValueMember is FieldInfo fieldInfo)
            {
                value = Convert.ToBoolean(value);
                fieldInfo.SetValue(obj, value);
            }
        }


        /// <summary>
        /// Serializable types marked with XmlType are written as XML text; any other value uses
        /// ToString, and null stays null.
        /// </summary>
        private static object ConvertToString(object value)
        {
            if(value != null)
            {
                var type = value.GetType();
                if (type.IsSerializable && type.GetCustomAttributes(typeof(XmlTypeAttribute), true).Length > 0)
                {
                    var serializer = new XmlSerializer(value.GetType());
                    using var sw = new StringWriter();
                    serializer.Serialize(sw, value);
                    return sw.ToString();
                }
            }

            return value?.ToString();
        }

        /// <summary>
        /// A DateTimeOffset is first shifted to UTC; other values go through Convert.ChangeType.
        /// SpecifyKind changes only the kind label, e.g. 12:00+02:00 becomes 10:00 Unspecified.
        /// </summary>
        private static object ConvertToDateTime_Unspecified(object value)  // converting to DbType = Unspecified for postgres
        {
            if (value == null)
                return null;

            DateTime v;
            if (value is DateTimeOffset offset)                 //      Convert DateTimeOffset to UTC!
                v = offset.UtcDateTime;
            else
                v = (DateTime)Convert.ChangeType(value, typeof(DateTime));

            v = DateTime.SpecifyKind(v, DateTimeKind.Unspecified);

            return v;
        }
        
        /// <summary>
        /// Same as the Unspecified form but labelled Utc. A Local DateTime keeps its clock time and
        /// is only relabelled, e.g. Local 10:00 becomes Utc 10:00.
        /// </summary>
        private static object ConvertToDateTime_Utc(object value) // converting to DbType = Utc
        {
            if (value == null)
                return null;

            DateTime v;
            if (value is DateTimeOffset offset)                 //      Convert DateTimeOffset to UTC!
                v = offset.UtcDateTime;
            else
                v = (DateTime)Convert.ChangeType(value, typeof(DateTime));

            v = DateTime.SpecifyKind(v, DateTimeKind.Utc);

            return v;
        }

        /// <summary>
        /// A DateTimeOffset is converted to the machine's local time zone before being labelled
        /// Local.
        /// </summary>
        private static object ConvertToDateTime_Local(object value) // converting to DbType = Local
        {
            if (value == null)
                return null;

            DateTime v;
            if (value is DateTimeOffset offset)
                v = offset.LocalDateTime;
            else
                v = (DateTime)Convert.ChangeType(value, typeof(DateTime));

            v = DateTime.SpecifyKind(v, DateTimeKind.Local);

            return v;
        }

        /// <summary>
        /// Shifts a DateTimeOffset to UTC, then leaves the final kind to
        /// DateTimeHelper.UtcZeroTimeAsUnspecifiedKind.
        /// </summary>
        private static object ConvertToDateTime_UtcZeroTimeAsUnspecified(object value) // converting to DbType = Unspecified, but stores in postgres like UTC!
        {
            if (value == null)
                return null;

            DateTime v;
            if (value is DateTimeOffset offset)
                v = offset.UtcDateTime;
            else
                v = (DateTime)Convert.ChangeType(value, typeof(DateTime));

            v = DateTimeHelper.UtcZeroTimeAsUnspecifiedKind(v);

            return v;
        }

        /// <summary>
        /// Keeps the kind of the incoming DateTime. A DateTimeOffset becomes its UTC DateTime,
        /// whose kind is Utc. This converter also serves DateOnly and any other unlisted setting.
        /// </summary>
        private static object ConvertToDateTime_Default(object value) 
        {
            if (value == null)
                return null;

            DateTime v;
            if (value is DateTimeOffset offset)
                v = offset.UtcDateTime;
            else
                v = (DateTime)Convert.ChangeType(value, typeof(DateTime));

            return v;
        }

        /// <summary>
        /// Null becomes Guid.Empty; anything else is parsed from its string form, and Guid.Parse
        /// throws on text that is not a GUID.
        /// </summary>
        private static object ConvertToGuid(object value)
        {
            if (value == null)
            {
                return Guid.Empty;
            }
            else
                return Guid.Parse(value.ToString());
        }
        /// <summary>
        /// Created for the target type in the XML branch of GetConvertTypeFunction before
        /// ConvertToXml is chosen.
        /// </summary>
        private XmlSerializer _mySerializer;

        /// <summary>
        /// Only strings are deserialized. Null and every other value give null, which
        /// ConvertToParameterValue rejects on the write path.
        /// </summary>
        private object ConvertToXml(object value)
        {
            if (value != null && value is string)
            {
                if (_mySerializer == null)
                    throw new ApplicationException($"_mySerializer should be set before {nameof(ConvertToXml)} usage");

                using StringReader sr = new StringReader(value.ToString());
                return _mySerializer.Deserialize(sr);
            }
            else if (value == null)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Chosen for object targets whose first value is a string; a null value is passed on as
        /// null.
        /// </summary>
        private object ConvertFromJson(object value)
        {
            return JsonHelper.JsonToObject(value?.ToString(), JsonHelper.CompactSerializerSettings);
        }

        /// <summary>
        /// Static Parse(string) found by LookupParseMethod and shared by whichever direction chose
        /// ConvertUseParse last.
        /// </summary>
        private MethodInfo _parseMethod;

        /// <summary>
        /// Calls the static Parse with the value as its only argument. Reflection errors, or errors
        /// thrown inside Parse, are logged and rethrown; without a parse method the result is null.
        /// </summary>
        private object ConvertUseParse(object value)
        {
            try
            {
                if (_parseMethod != null)
                    return _parseMethod.Invoke(null, new[] { value });
            }
            catch (Exception ex)
            {
                Log.ForContext<ObjMember2DbColumn>().Error(ex, "Cannot parse {Value} for type {TypeName}", value ?? "<null>", _parseMethod?.DeclaringType?.Name);
                throw;
            }
            return null;
        }

        /// <summary>
        /// Null and DBNull map to null. Other values go through the inner converter for the
        /// underlying type, and a null inner converter also gives null.
        /// </summary>
        private object ConvertToNullable(object value)
        {
            if (value == DBNull.Value || value == null)
                return null;
            else 
                return _nullableConvertFunc?.Invoke(value);
        }

        /// <summary>
        /// Values already of the target type skip conversion and leave the cache untouched. If the
        /// chooser returns no converter, or a ready result, that result is returned and no
        /// converter runs.
        /// </summary>
        private object ConvertTypeToDb(object value, Type toType)
        {
            if(toType.IsInstanceOfType(value))
                return value;

            if (_convertToDbFunc == null)
            {
                _convertToDbFunc = GetConvertTypeFunction(value, toType, out var res);
                if (_convertToDbFunc == null || res != null)
                    return res;
            }

            return _convertToDbFunc.Invoke(value);
        }


        /// <summary>
        /// Unlike the write path, there is no instance-of-type shortcut, so every read goes through
        /// the cached converter. A null first value for a Nullable&lt;T&gt; target leaves the cache
        /// empty, and the next value chooses again.
        /// </summary>
        private object ConvertTypeFromDb(object value, Type toType)
        {
            if (_convertFromDbFunc == null)
            {
                _convertFromDbFunc = GetConvertTypeFunction(value, toType, out var res);
                if (_convertFromDbFunc == null || res != null)
                    return res;
            }

            return _convertFromDbFunc.Invoke(value);
        }

        /// <summary>
        /// GetMethod with only Static and Public does not return static methods declared on base
        /// types, so the loop walks the base chain itself, e.g. finding Base.Parse for a member of
        /// type Derived.
        /// </summary>
        private static MethodInfo LookupParseMethod(Type toType)
        {
            var parseMethod = toType.GetMethod("Parse", BindingFlags.Static | BindingFlags.Public, null, new[] { typeof(string) }, null);
            //Может быть свойство наследуеться -> тогда поиск по базовым классам
            if (parseMethod == null)
            {
                for (var type = toType.BaseType; type != null; type = type.BaseType)
                {
                    parseMethod = type.GetMethod("Parse", BindingFlags.Static | BindingFlags.Public, null, new[] { typeof(string) }, null);
                    if (parseMethod != null)
                        break;
                }
            }

            return parseMethod;
        }

        /// <summary>
        /// The checks run in order: string, DateTime, enum, Nullable&lt;T&gt;, Guid, object with a
        /// string value (JSON), XML-attributed types, then Parse, identity or Convert.ChangeType. A
        /// non-null result means the first value is already converted.
        /// </summary>
        private ConvertFunction GetConvertTypeFunction(object value, Type toType, out object result)
        {
            result = null;
            ConvertFunction cfunc;
            if (toType == typeof(string))
            {
                cfunc = ConvertToString;
            }
            else if (toType == typeof(DateTime))
            {
                switch (DateTimeKindProcessing)
                {
                    case DateTimeKindProcessingEnum.Unspecified:
                        cfunc = ConvertToDateTime_Unspecified;
                        break;
                    case DateTimeKindProcessingEnum.Utc:
                        cfunc = ConvertToDateTime_Utc;
                        break;
                    case DateTimeKindProcessingEnum.Local:
                        cfunc = ConvertToDateTime_Local;
                        break;
                    case DateTimeKindProcessingEnum.UtcZeroTimeAsUnspecified:
                        cfunc = ConvertToDateTime_UtcZeroTimeAsUnspecified;
                        break;
                    default:
                        cfunc = ConvertToDateTime_Default;
                        break;
                }
            }
            else if (toType.IsEnum)
            {
                // Null maps to the first entry of Enum.GetValues; strings go through Enum.Parse;
                // numbers go through Enum.ToObject, e.g. 2 becomes the member whose value is 2.
                // Any failure logs a warning and returns that same first entry.
                cfunc = v =>
                {
                    try
                    {
                        if (v == null)
                            return Enum.GetValues(toType).GetValue(0);
                        if (v is string str)
                            return Enum.Parse(toType, str);
                        return Enum.ToObject(toType, v);
                    }
                    catch (Exception ex)
                    {
                        var defaultValue = Enum.GetValues(toType).GetValue(0);
                        Log.ForContext<ObjMember2DbColumn>().Warning(ex, "Cannot convert {Value} to enum type {TypeName}. Return default value {DefaultValue}", v ?? "<null>", toType.Name, defaultValue);
                        return defaultValue;
                    }
                };
            }
            else if(Nullable.GetUnderlyingType(toType) is { } underlyingType)
            {
                // A null first value gives no converter and a null result, so the caller returns
                // null and chooses again next time.
                if (value == null)
                {
                    result = null;
                    cfunc = null;
                }
                else
                {
                    // Picks the inner converter for the underlying type. For example, a DB int 7
                    // for an int? member takes the identity branch and sets result to 7, which the
                    // caller returns at once; later values go through ConvertToNullable.
                    _nullableConvertFunc = GetConvertTypeFunction(value, underlyingType, out result);
                    cfunc = ConvertToNullable;
                }
            }
            else if (toType == typeof(Guid))
            {
                cfunc = ConvertToGuid;
            }
            else if (toType == typeof(object) && value is string)
            {
                cfunc = ConvertFromJson;
            }
            else if (toType.IsSerializable && toType.GetCustomAttributes(typeof(XmlTypeAttribute), true).Length > 0)
            {
                // The serializer is built once, here, and reused by ConvertToXml.
                _mySerializer = new XmlSerializer(toType);
                cfunc = ConvertToXml;
            }
            else
            {
                // On the write path a string ConvertTo is handled by the string branch above, so
                // this branch is reached when reading into the member type. There, a static
                // Parse(string) is preferred over Convert.ChangeType.
                if (ConvertTo == typeof(string))
                {
                    _parseMethod = LookupParseMethod(toType);
                    if (_parseMethod != null)
                    {
                        cfunc = ConvertUseParse;
                    }
                    else if (toType == value?.GetType())
                    {
                        result = value;
                        cfunc = v => v;
                    }
                    else
                    {
                        try
                        {
                            // Converts the first value as a probe. If it succeeds for a non-null
                            // value, the same conversion is cached; for null, the probe result
                            // itself is returned.
                            var changeResult = Convert.ChangeType(value, toType);
                            if (value != null)
                            {
                                cfunc = v => Convert.ChangeType(v, toType);
                            }
                            else
                            {
                                result = changeResult;
                                cfunc = null;
                            }
                        }
                        catch
                        {
                            // If ChangeType fails, only string or null values can still fall back
                            // to Parse. Otherwise no converter is chosen, and the caller returns a
                            // null result.
                            if (value is string || value == null)
                            {
                                _parseMethod = LookupParseMethod(toType);
                                if (_parseMethod != null)
                                {
                                    cfunc = ConvertUseParse;
                                }
                                else
                                {
                                    cfunc = null;
                                }
                            }
                            else
                            {
                                cfunc = null;
                            }
                        }
                    }
                }
                else if (toType == value?.GetType())
                {
                    result = value;
                    cfunc = v => v;
                }
                else
                {
                    try
                    {
                        var changeResult = Convert.ChangeType(value, toType);
                        if (value != null)
                        {
                            cfunc = v => Convert.ChangeType(v, toType);
                        }
                        else
                        {
                            result = changeResult;
                            cfunc = null;
                        }
                    }
                    catch
                    {
                        if (value is string || value == null)
                        {
                            _parseMethod = LookupParseMethod(toType);
                            if (_parseMethod != null)
                            {
                                cfunc = ConvertUseParse;
                            }
                            else
                            {
                                cfunc = null;
                            }
                        }
                        else
                        {
                            cfunc = null;
                        }
                    }
                }
            }

            return cfunc;
        }
        /// <summary>
        /// Gives the member name and column name, e.g. "Id-&gt;id".
        /// </summary>
        public override string ToString()
		{
			return $"{ObjMember.Name}->{ColumnName}";
		}
    }
}
