using System;

namespace Utilities
{
    /// <summary>
    /// maps database types to .NET types and compares them
    /// </summary>
    public static class DataTypeUtil
    {
        /// <summary>
        /// true when both are the same type, a Nullable counting as its underlying type
        /// </summary>
        public static bool areTypesEqual(Type a, Type b)
        {
            return (Nullable.GetUnderlyingType(a) ?? a) == (Nullable.GetUnderlyingType(b) ?? b);
        }

        /// <summary>
        /// the .NET type of a MariaDB column or parameter
        /// </summary>
        /// <param name="dataType">information_schema DATA_TYPE, e.g. int</param>
        /// <param name="columnType">information_schema COLUMN_TYPE (or DTD_IDENTIFIER), e.g. int(10) unsigned</param>
        public static Type getDotNetType(string dataType, string columnType)
        {
            bool unsigned = columnType.ToLowerInvariant().Contains("unsigned");
            switch (dataType.ToLowerInvariant())
            {
                case "tinyint":
                    if (columnType.ToLowerInvariant().StartsWith("tinyint(1)"))
                        return typeof(bool);
                    return unsigned ? typeof(byte) : typeof(sbyte);
                case "bool":
                case "boolean":
                    return typeof(bool);
                case "smallint":
                    return unsigned ? typeof(ushort) : typeof(short);
                case "mediumint":
                case "int":
                case "integer":
                    return unsigned ? typeof(uint) : typeof(int);
                case "bigint":
                    return unsigned ? typeof(ulong) : typeof(long);
                case "bit":
                    return columnType.ToLowerInvariant() == "bit(1)" ? typeof(bool) : typeof(ulong);
                case "decimal":
                case "numeric":
                    return typeof(decimal);
                case "float":
                    return typeof(float);
                case "double":
                case "real":
                    return typeof(double);
                case "date":
                case "datetime":
                case "timestamp":
                    return typeof(DateTime);
                case "time":
                    return typeof(TimeSpan);
                case "year":
                    return typeof(int);
                case "binary":
                case "varbinary":
                case "tinyblob":
                case "blob":
                case "mediumblob":
                case "longblob":
                    return typeof(byte[]);
                default:
                    return typeof(string);
            }
        }
    }
}
