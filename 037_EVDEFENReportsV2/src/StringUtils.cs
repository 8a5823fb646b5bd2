/*
 * Joins a string list into one delimited string, optionally wrapping items in a qualifier and
 * doubling single quotes for SQL literals.
 */
namespace EVDEFEN.Reports.V2;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

public static class StringUtils
{
    static string DuplicateTicksForSql(this string s)  => s.Replace("'", "''");

    /// <summary>
    /// The delimiter, plus a space when insertSpaces is set, goes only between items, and an empty
    /// list gives an empty string. Example: ["a", "b'c"] with ",", true, "'", true gives 'a',
    /// 'b''c'.
    /// </summary>
    public static string ToDelimitedString(this List<string> list, string delimiter = ":", bool insertSpaces = false, string qualifier = "", bool duplicateTicksForSQL = false)
    {
        var b = new StringBuilder();
            
        for (int i = 0; i < list.Count; i++)
        {
            string item = duplicateTicksForSQL ? DuplicateTicksForSql(list[i]) : list[i];
            b.Append(qualifier == string.Empty ? item : $"{qualifier}{item}{qualifier}");
               
            if (i < list.Count - 1)
            {
                b.Append(delimiter);
                if (insertSpaces)
                {
                    b.Append(' ');
                }
            }
        }

        return b.ToString();
    }
}
