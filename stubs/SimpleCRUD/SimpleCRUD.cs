// Stand-in for Dapper.SimpleCRUD, not available as a package: only the two things 003 uses, the Key
// attribute and GetList<T>, built on Dapper. Compiled into AccessDataModel.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Dapper
{
    /// <summary>
    /// Marks the key column of a record class (ID, AutoNumber in the database).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute
    {
    }

    public static class SimpleCRUD
    {
        /// <summary>
        /// Every row of the table named like the class: "Select [c1],[c2],.. from [T]" with one
        /// column per public property of a simple type (list properties are no columns).
        /// </summary>
        public static IEnumerable<T> GetList<T>(this IDbConnection connection)
        {
            IEnumerable<string> columns = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                                                   .Where(p => IsSimpleType(p.PropertyType))
                                                   .Select(p => "[" + p.Name + "]");
            string sql = "Select " + string.Join(",", columns) + " from [" + typeof(T).Name + "]";
            return connection.Query<T>(sql).ToList();
        }

        private static bool IsSimpleType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }
    }
}
