using System;

namespace EVDEFEN.Travel.Transfer.DataAccess;

    /// <summary>
    /// Only one table may be put on a class, and derived classes inherit it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class DatabaseTableAttribute : Attribute
    {
        /// <summary>
        /// Required constructor to define the table name.
        /// </summary>
        /// <param name="tableName">Name of table in database.</param>
        public DatabaseTableAttribute(string tableName)
        {
            this.TableName = tableName;
        }

        /// <summary>
        /// Database table name.
        /// </summary>
        public string TableName { get; set; }
    }
