using System.Reflection;
using MoreLinq;
using EVDEFEN.Analysis.DataExport.DataTypes;

namespace EVDEFEN.Analysis.DataExport;

public static class OlapExportersHelper
{
    /// <summary>
    /// Table name is the client name, an underscore, then the lowercased type name; a type named
    /// BookingsData for client "acme" gives "acme_bookingsdata". The client name is not lowercased.
    /// </summary>
    public static string GetTableName<T>(string clientName)
    {
        var typeName = GetTypeName<T>();
        return $"{clientName}_{typeName.ToLower()}";
    }

    /// <summary>
    /// Buffer table name is the main table name plus "_buf", so it follows any DataName override.
    /// </summary>
    public static string GetBufTableName<T>(string clientName)
    {
        return GetTableName<T>(clientName) + "_buf";
    }

    /// <summary>
    ///     Получает имя типа данных для использования в таблицах ClickHouse
    /// </summary>
    /// <typeparam name="T">Тип данных OLAP</typeparam>
    /// <returns>DataName из атрибута привязки или имя класса</returns>
    public static string GetTypeName<T>()
    {
        var type = typeof(T);
        var bindAttribute = GetClickhouseBindAttribute<T>();
        
        // Если указано явно DataName, используем его
        if (bindAttribute?.DataName != null)
            return bindAttribute.DataName;
            
        // Иначе используем имя класса как есть
        return type.Name;
    }
    
    /// <summary>
    ///     Получает информацию о привязке OLAP типа данных к ClickHouse объекту
    /// </summary>
    /// <typeparam name="T">Тип данных OLAP</typeparam>
    /// <returns>Атрибут привязки или null, если атрибут не найден</returns>
    public static ClickhouseObjectBindAttribute? GetClickhouseBindAttribute<T>()
    {
        var type = typeof(T);
        // Only attributes declared on T itself are read (inherit is false); the first match wins.
        var clickhouseBind = type
            .GetCustomAttributes(typeof(ClickhouseObjectBindAttribute), false)
            .OfType<ClickhouseObjectBindAttribute>()
            .FirstOrDefault();
            
        return clickhouseBind;
    }
    
    /// <summary>
    ///     Получает список полей в порядке OrderNo из атрибутов.
    /// </summary>
    public static string[] GetFieldsFromType<TOlapDataType>()
    {
        var type = typeof(TOlapDataType);
        var properties = type.GetProperties();
        var list = new List<string>();
        // Properties without a binding sort last via int.MaxValue and are then skipped, so the
        // result holds only bound fields, ordered by OrderNo.
        foreach (var p in properties.OrderBy(p => p.GetCustomAttribute<OlapDataBindAttribute>()?.OrderNo ?? int.MaxValue))
        {
            var bind = p.GetCustomAttribute<OlapDataBindAttribute>();
            if (bind == null)
                continue;
            // Binding Name overrides the property name; both are lowercased to match column names.
            list.Add((bind.Name ?? p.Name).ToLower());
        }
        return list.ToArray();
    }

    /// <summary>
    /// Возвращает колонку и срок хранения (месяцев), если задан ключ, иначе null.
    /// </summary>
    public static (string column, int months)? GetDataDateRetentionFromType<TOlapDataType>()
    {
        var type = typeof(TOlapDataType);
        // The first property found with a positive retention wins; reflection order is not
        // guaranteed, so only one property per type should set it. Zero or negative means no
        // retention.
        foreach (var p in type.GetProperties())
        {
            var bind = p.GetCustomAttribute<OlapDataBindAttribute>();
            if (bind != null && bind.DataDateRetentionMonths > 0)
                return ((bind.Name ?? p.Name).ToLower(), bind.DataDateRetentionMonths);
        }
        return null;
    }
    
    /// <summary>
    ///     Получает список полей, которые должны использоваться как ключи из атрибутов
    /// </summary>
    public static string[] GetKeyFieldsFromType<TOlapDataType>()
    {
        var type = typeof(TOlapDataType);
        var properties = type.GetProperties();
        var list = new List<string>();

        // Key fields keep the same OrderNo ordering as GetFieldsFromType, so keys come out in
        // column order.
        foreach (var p in properties.OrderBy(p => p.GetCustomAttribute<OlapDataBindAttribute>()?.OrderNo ?? int.MaxValue))
        {
            var bind = p.GetCustomAttribute<OlapDataBindAttribute>();
            if (bind == null || !bind.IsKey)
                continue;
            
            // Добавляем только поля, помеченные как IsKey=true
            list.Add((bind.Name ?? p.Name).ToLower());
        }
        
        return list.ToArray();
    }
}
