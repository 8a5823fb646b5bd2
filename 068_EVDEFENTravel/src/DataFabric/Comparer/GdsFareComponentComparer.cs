using System.Collections.Generic;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.DataFabric.Comparer;

/// <summary>
/// Сравнение объектов класса GdsFareComponent по их строковому хешу
/// </summary>
public class GdsFareComponentComparer : IEqualityComparer<GdsFareComponent>
{
    public static GdsFareComponentComparer Default { get; } = new();
    
    /// <summary>
    /// Определяет равенство
    /// </summary>
    /// <param name="x">первый объект класса GdsFareComponent для сравнения</param>
    /// <param name="y">второй объект класса GdsFareComponent для сравнения</param>
    /// <returns>результат сравнения</returns>
    public bool Equals(GdsFareComponent x, GdsFareComponent y)
    {
        if (x == null && y == null) return true;
        if (x == null || y == null) return false;
        return x.GetStringHash() == y.GetStringHash();
    }
    
    /// <summary>
    /// Получает хеш код
    /// </summary>
    /// <param name="obj">объект, для которого вычисляется хеш код</param>
    public int GetHashCode(GdsFareComponent obj)
    {
        // Throws if obj is null, even though Equals accepts nulls.
        return obj.GetStringHash().GetHashCode();
    }
}
