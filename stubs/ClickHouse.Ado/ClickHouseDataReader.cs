// Stands in for ClickHouse.Ado's data reader, reading a TabSeparatedWithNamesAndTypes answer.
using System.Collections;
using System.Data.Common;
using System.Globalization;
using System.Text;

namespace ClickHouse.Ado;

/// <summary>
/// One result set. As with ClickHouse.Ado, NextResult moves onto it (true once); Read also works
/// without calling NextResult first.
/// </summary>
public class ClickHouseDataReader : DbDataReader
{
    private readonly string[] _names;
    private readonly string[] _types;
    private readonly List<object[]> _rows;
    private int _row = -1;
    private bool _resultEntered;
    private bool _closed;

    private ClickHouseDataReader(string[] names, string[] types, List<object[]> rows)
    {
        _names = names;
        _types = types;
        _rows = rows;
    }

    internal static ClickHouseDataReader Empty() => new(Array.Empty<string>(), Array.Empty<string>(), new List<object[]>());

    internal static ClickHouseDataReader Parse(string answer)
    {
        var lines = answer.Split('\n');
        if (lines.Length < 2)
            return Empty();

        var names = lines[0].Split('\t').Select(Unescape).ToArray();
        var types = lines[1].Split('\t').Select(Unescape).ToArray();
        var rows = new List<object[]>();
        foreach (var line in lines.Skip(2))
        {
            if (line.Length == 0) continue;
            var fields = line.Split('\t');
            rows.Add(fields.Select((f, i) => Convert(f, i < types.Length ? types[i] : "String")).ToArray());
        }

        return new ClickHouseDataReader(names, types, rows);
    }

    private static string Unescape(string s)
    {
        if (s.IndexOf('\\') < 0) return s;
        var sb = new StringBuilder(s.Length);
        for (var i = 0; i < s.Length; i++)
        {
            if (s[i] != '\\' || i == s.Length - 1) { sb.Append(s[i]); continue; }
            var c = s[++i];
            sb.Append(c switch { 't' => '\t', 'n' => '\n', 'r' => '\r', '0' => '\0', 'b' => '\b', 'f' => '\f', _ => c });
        }

        return sb.ToString();
    }

    /// <summary>
    /// Converts one field by its ClickHouse type; \N is NULL (DBNull).
    /// </summary>
    private static object Convert(string field, string type)
    {
        if (field == "\\N") return DBNull.Value;
        var t = StripWrapper(StripWrapper(type, "LowCardinality"), "Nullable");
        var text = Unescape(field);
        var inv = CultureInfo.InvariantCulture;
        if (t.StartsWith("Decimal")) return decimal.Parse(text, NumberStyles.Float, inv);
        if (t.StartsWith("DateTime")) return DateTime.Parse(text, inv);
        if (t.StartsWith("Enum") || t.StartsWith("FixedString")) return text;
        return t switch
        {
            "Int8" => sbyte.Parse(text, inv),
            "Int16" => short.Parse(text, inv),
            "Int32" => int.Parse(text, inv),
            "Int64" => long.Parse(text, inv),
            "UInt8" => byte.Parse(text, inv),
            "UInt16" => ushort.Parse(text, inv),
            "UInt32" => uint.Parse(text, inv),
            "UInt64" => ulong.Parse(text, inv),
            "Float32" => float.Parse(text, NumberStyles.Float, inv),
            "Float64" => double.Parse(text, NumberStyles.Float, inv),
            "Bool" => text == "true" || text == "1",
            "Date" or "Date32" => DateTime.Parse(text, inv),
            "UUID" => Guid.Parse(text),
            _ => text
        };
    }

    private static string StripWrapper(string type, string wrapper)
        => type.StartsWith(wrapper + "(") && type.EndsWith(")") ? type.Substring(wrapper.Length + 1, type.Length - wrapper.Length - 2) : type;

    public override bool NextResult()
    {
        if (_resultEntered) return false;
        _resultEntered = true;
        return _names.Length > 0;
    }

    public override Task<bool> NextResultAsync(CancellationToken cancellationToken) => Task.FromResult(NextResult());

    public override bool Read()
    {
        _resultEntered = true;
        if (_row + 1 >= _rows.Count) { _row = _rows.Count; return false; }
        _row++;
        return true;
    }

    public override Task<bool> ReadAsync(CancellationToken cancellationToken) => Task.FromResult(Read());

    private object[] Current => _row >= 0 && _row < _rows.Count ? _rows[_row] : throw new InvalidOperationException("No current row.");

    public override object GetValue(int ordinal) => Current[ordinal];
    public override object this[int ordinal] => GetValue(ordinal);
    public override object this[string name] => GetValue(GetOrdinal(name));
    public override int FieldCount => _names.Length;
    public override bool HasRows => _rows.Count > 0;
    public override bool IsClosed => _closed;
    public override int RecordsAffected => -1;
    public override int Depth => 0;
    public override string GetName(int ordinal) => _names[ordinal];
    public override string GetDataTypeName(int ordinal) => _types[ordinal];

    public override int GetOrdinal(string name)
    {
        var i = Array.FindIndex(_names, x => string.Equals(x, name, StringComparison.OrdinalIgnoreCase));
        return i >= 0 ? i : throw new IndexOutOfRangeException($"No column '{name}'.");
    }

    /// <summary>
    /// The type is taken from the first non-null value among the buffered rows, so a column that is
    /// NULL in every row, or a result with no rows, gives object. ClickHouse.Ado instead gives the
    /// CLR type mapped from the column's declared ClickHouse type.
    /// </summary>
    public override Type GetFieldType(int ordinal)
        => _rows.Select(r => r[ordinal]).FirstOrDefault(v => v is not DBNull)?.GetType() ?? typeof(object);

    public override bool IsDBNull(int ordinal) => Current[ordinal] is DBNull;

    public override int GetValues(object[] values)
    {
        var n = Math.Min(values.Length, FieldCount);
        Array.Copy(Current, values, n);
        return n;
    }

    public override bool GetBoolean(int ordinal) => System.Convert.ToBoolean(GetValue(ordinal), CultureInfo.InvariantCulture);
    public override byte GetByte(int ordinal) => System.Convert.ToByte(GetValue(ordinal), CultureInfo.InvariantCulture);
    public override char GetChar(int ordinal) => System.Convert.ToChar(GetValue(ordinal), CultureInfo.InvariantCulture);
    public override DateTime GetDateTime(int ordinal) => System.Convert.ToDateTime(GetValue(ordinal), CultureInfo.InvariantCulture);
    public override decimal GetDecimal(int ordinal) => System.Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture);
    public override double GetDouble(int ordinal) => System.Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture);
    public override float GetFloat(int ordinal) => System.Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture);
    public override Guid GetGuid(int ordinal) => GetValue(ordinal) is Guid g ? g : Guid.Parse(GetString(ordinal));
    public override short GetInt16(int ordinal) => System.Convert.ToInt16(GetValue(ordinal), CultureInfo.InvariantCulture);
    public override int GetInt32(int ordinal) => System.Convert.ToInt32(GetValue(ordinal), CultureInfo.InvariantCulture);
    public override long GetInt64(int ordinal) => System.Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture);
    public override string GetString(int ordinal) => System.Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture);

    public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
    {
        var bytes = Encoding.UTF8.GetBytes(GetString(ordinal));
        if (buffer == null) return bytes.Length;
        var n = (int)Math.Max(0, Math.Min(length, bytes.Length - dataOffset));
        Array.Copy(bytes, dataOffset, buffer, bufferOffset, n);
        return n;
    }

    public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
    {
        var chars = GetString(ordinal).ToCharArray();
        if (buffer == null) return chars.Length;
        var n = (int)Math.Max(0, Math.Min(length, chars.Length - dataOffset));
        Array.Copy(chars, dataOffset, buffer, bufferOffset, n);
        return n;
    }

    public override IEnumerator GetEnumerator() => new DbEnumerator(this);

    public override void Close() => _closed = true;
}
