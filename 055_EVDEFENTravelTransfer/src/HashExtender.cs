/*
 * Computes an uppercase hex SHA-1 fingerprint of an object's database-mapped members, and another
 * of a data reader's column names. DBFieldsHash reflects over a type once, sorts its members by
 * name and each member's column attributes by column name, and caches that list per type in a
 * shared concurrent dictionary. It then feeds column names and value text into the hash; members
 * marked with HashExcludeAttribute are skipped.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using BelbeRix;
using EVDEFEN.Travel.Transfer.DataAccess;

namespace EVDEFEN.Travel.Transfer
{
  [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
  public class HashExcludeAttribute : Attribute
  {
    public HashExcludeAttribute()
    {
    }
  }

  public static class HashExtender
  {
    private class HashMember
    {
      public MemberInfo memberInfo;
      public DatabaseFieldAttribute[] objDatabaseFieldAttributes;
    }

    /// <summary>
    /// Per-type member lists, filled on first use and read by every later call from any thread.
    /// </summary>
    private static ConcurrentDictionary<Type, HashMember[]> _allMembers = new ConcurrentDictionary<Type, HashMember[]>();

    public static string DBFieldsHash(this object classObject)
    {
      using (CultureDomain.USA())
        using (SHA1Managed sha1 = new SHA1Managed())
        {
          sha1.Initialize();
          //  order by member name
          var type = classObject.GetType();
          HashMember[] sortedMembers = null;
          // If two threads build the same type's list at once, TryAdd keeps the first; both lists
          // are equal, so the hash is unaffected.
          if (!_allMembers.TryGetValue(type, out sortedMembers))
          {
            var allMembers = type.GetMembers(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            Array.Sort(allMembers, (m1, m2) => string.Compare(m1.Name, m2.Name));
            List<HashMember> list = new List<HashMember>();
            //  always calculate on sorted database fields
            foreach (MemberInfo memberInfo in allMembers)
            {
              var excAttrs = (HashExcludeAttribute[]) memberInfo.GetCustomAttributes(typeof(HashExcludeAttribute), true);
              if (excAttrs != null && excAttrs.Length > 0)
                continue; //  skip unnecessary fields

              // Members without DatabaseField attributes get an empty array here and add nothing
              // to the hash; a member with several attributes is hashed once per attribute.
              DatabaseFieldAttribute[] objDatabaseFieldAttributes =
                (DatabaseFieldAttribute[]) memberInfo.GetCustomAttributes(typeof(DatabaseFieldAttribute), true);
              Array.Sort(objDatabaseFieldAttributes,
                (a1, a2) => string.Compare(a1.ColumnName, a2.ColumnName)); //  sort database attributes
              list.Add(new HashMember
              {
                memberInfo = memberInfo,
                objDatabaseFieldAttributes = objDatabaseFieldAttributes
              });
            }

            sortedMembers = list.ToArray();
            _allMembers.TryAdd(type, sortedMembers);
          }

          foreach (HashMember member in sortedMembers)
          {
            var memberInfo = member.memberInfo;
            var objDatabaseFieldAttributes = member.objDatabaseFieldAttributes;
            foreach (DatabaseFieldAttribute attr in objDatabaseFieldAttributes)
            {
              object value = null;
              if (memberInfo is PropertyInfo propertyInfo)
              {
                value = propertyInfo.GetValue(classObject, null);
              }
              else if (memberInfo is FieldInfo fieldInfo)
              {
                value = fieldInfo.GetValue(classObject);
              }

              // When the attribute asks for it, the value is converted before hashing, so the hash
              // reflects the converted text.
              if (attr.ConvertToType != null)
                value = Convert.ChangeType(value, attr.ConvertToType);
              string dbName = attr.ColumnName ?? memberInfo.Name;
              CalculateHash(sha1, dbName);
              // A null value adds only its column name, and an empty string adds zero bytes, so
              // the two hash the same.
              if (value != null)
              {
                // Decimals use the currency format with four decimals under the current culture,
                // e.g. 12.5 in en-US becomes "$12.5000".
                if (value is decimal)
                  CalculateHash(sha1, ((decimal) value).ToString("C4"));
                else
                  CalculateHash(sha1, value.ToString());
              }
            }
          }

          byte[] empty = new byte[0];
          // Finalising with an empty block is required before sha1.Hash can be read.
          sha1.TransformFinalBlock(empty, 0, 0);
          string sha1str = BytesToStr(sha1.Hash);
          return sha1str;
        }
    }

    private static void CalculateHash(SHA1Managed sha1, string value)
    {
      if (value == null)
        return;
      // Text is hashed as UTF-16 bytes with no separator between parts.
      byte[] str = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
      sha1.TransformBlock(str, 0, str.Length, str, 0);
    }

    private static string BytesToStr(byte[] bytes)
    {
      StringBuilder sb = new StringBuilder();
      // Two hex digits per byte, so SHA-1's 20 bytes give 40 characters; 0x0A becomes "0A".
      for (int ix = 0; ix < bytes.Length; ix++)
        sb.AppendFormat("{0:X2}", bytes[ix]);
      return sb.ToString();
    }

    public static string HashColumnNames(this DbDataReader reader)
    {
      using (CultureDomain.USA())
        using (SHA1Managed sha1 = new SHA1Managed())
        {
          sha1.Initialize();
          // Names are hashed in reader column order, so the same columns in a different order give
          // a different hash.
          for (int fieldIx = 0; fieldIx < reader.FieldCount; fieldIx++)
          {
            string dbName = reader.GetName(fieldIx);
            CalculateHash(sha1, dbName);
          }

          byte[] empty = new byte[0];
          sha1.TransformFinalBlock(empty, 0, 0);
          string sha1str = BytesToStr(sha1.Hash);
          return sha1str;
        }
    }
  }
}
