using System;
using System.Data;
using System.Linq;
using System.Reflection;
namespace LORRORO.Helpers
{
    /// <summary>
    /// Class with extensions to easier retrieval of values from Data rows
    /// </summary>
    public static class DataRowHelper
    {
        /// <summary>
        /// Returns true if the indicated data row contains the specified column name
        /// </summary>
        public static bool Exists(this DataRow dr, string fieldName)
        {
            for (int i = 0; i < dr.Table.Columns.Count; i++)
            {

                // The match ignores case, so "Qty" finds column "QTY"; a null fieldName throws.
                if (dr.Table.Columns[i].ColumnName.ToLower() == fieldName.ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Retrieves the values from the indicated data row if it is not null. Otherwise
        /// it returns an empty string
        /// </summary>
        /// <param name="dr">Datarow</param>
        /// <param name="fieldName">The field to check</param>
        /// <param name="mustExist">If set to false the column does not need to exist and if it does not it will return an empty string</param>
        /// <returns></returns>
        public static string AsString(this DataRow dr, string fieldName, bool mustExist = true)
        {
            string fieldValue = string.Empty;

            // When mustExist is true a missing column is not checked here, and the indexer below
            // throws ArgumentException.
            if (!mustExist && !dr.Exists(fieldName))
            {
                return fieldValue;
            }

            // Database NULL maps to an empty string, so NULL and "" cannot be told apart
            // afterwards.
            if (dr[fieldName] != DBNull.Value)
            {
                fieldValue = Convert.ToString(dr[fieldName]);
            }

            return fieldValue;
        }

        /// <summary>
        /// Converts a DB field to Decimal value. On NULL returns zero
        /// </summary>
        /// <returns></returns>
        public static Decimal AsDecimal(this DataRow dr, string fieldName, bool mustExist = true)
        {
            Decimal field = 0;

            if (!mustExist && !dr.Exists(fieldName))
            {
                return field;
            }

            if (dr[fieldName] != DBNull.Value)
            {
                // Values that cannot convert, such as non-numeric text, throw; only DBNull gives
                // the default.
                field = Convert.ToDecimal(dr[fieldName]);
            }
            return field;
        }

        /// <summary>
        /// Converts a DB field to Decimal value. 
        /// On NULL returns NULL.
        /// </summary>
        /// <returns></returns>
        public static decimal? AsNullableDecimal(this DataRow dr, string fieldName, bool mustExist = true)
        {
            decimal? field = null;

            if (!mustExist && !dr.Exists(fieldName))
            {
                return field;
            }

            if (dr[fieldName] != DBNull.Value)
            {
                // Only DBNull gives null; other values that cannot convert still throw.
                field = Convert.ToDecimal(dr[fieldName]);
            }
            return field;
        }

        /// <summary>
        /// Converts a DB field to double value. On NULL returns zero
        /// </summary>
        /// <returns></returns>
        public static Double AsDouble(this DataRow dr, string fieldName, bool mustExist = true)
        {
            Double field = 0;

            if (!mustExist && !dr.Exists(fieldName))
            {
                return field;
            }

            if (dr[fieldName] != DBNull.Value)
            {
                field = Convert.ToDouble(dr[fieldName]);
            }
            return field;
        }


        /// <summary>
        /// Converts a DB field to boolean value. On NULL returns false
        /// </summary>
        /// <returns></returns>
        public static bool AsBool(this DataRow dr, string fieldName, bool mustExist = true)
        {
            bool field = false;

            if (!mustExist && !dr.Exists(fieldName))
            {
                return field;
            }

            if (dr[fieldName] != DBNull.Value)
            {
                // Strings must read "True" or "False"; numbers convert as zero for false and
                // non-zero for true.
                field = Convert.ToBoolean(dr[fieldName]);
            }
            return field;
        }
        /// <summary>
        /// Converts a DB field to short value. On NULL returns zero
        /// </summary>
        /// <returns></returns>
        /// 
        public static Int16 AsShort(this DataRow dr, string fieldName, bool mustExist = true)
        {
            Int16 field = 0;

            if (!mustExist && !dr.Exists(fieldName))
            {
                return field;
            }

            if (dr[fieldName] != DBNull.Value)
            {
                // Values outside -32768..32767 throw OverflowException.
                field = Convert.ToInt16(dr[fieldName]);
            }
            return field;
        }

        /// <summary>
        /// On NULL or a missing column with mustExist false this returns 0.
        /// </summary>
        public static int AsInteger(this DataRow dr, string fieldName, bool mustExist = true)
        {
            int field = 0;

            if (!mustExist && !dr.Exists(fieldName))
            {
                return field;
            }

            if (dr[fieldName] != DBNull.Value)
            {
                field = Convert.ToInt32(dr[fieldName]);
            }
            return field;
        }

        /// <summary>
        /// Converts a DB field to Int64 value. On NULL returns zero
        /// </summary>
        /// <returns></returns>
        /// 
        public static long AsLong(this DataRow dr, string fieldName, bool mustExist = true)
        {
            long field = 0;

            if (!mustExist && !dr.Exists(fieldName))
            {
                return field;
            }

            if (dr[fieldName] != DBNull.Value)
            {
                field = Convert.ToInt64(dr[fieldName]);
            }
            return field;
        }

        /// <summary>
        /// Converts a DB field to Int16? value. On NULL returns NULL
        /// </summary>
        /// <returns></returns>
        /// 
        public static Int16? AsNullableShort(this DataRow dr, string fieldName, bool mustExist = true)
        {
            Int16? field = null;

            if (!mustExist && !dr.Exists(fieldName))
            {
                return field;
            }

            // Parsing the text instead of converting means values that cannot be read, or that are
            // out of range, give null instead of throwing; a decimal such as 3.5 also gives null.
            if (dr[fieldName] != DBNull.Value && Int16.TryParse(Convert.ToString(dr[fieldName]), out Int16 n))
            {
                field = n;
            }
            return field;
        }

        /// <summary>
        /// Converts a DB field to int? value. On NULL returns NULL
        /// </summary>
        /// <returns></returns>
        /// 
        public static int? AsNullableInt(this DataRow dr, string fieldName, bool mustExist = true)
        {
            int? field = null;

            if (!mustExist && !dr.Exists(fieldName))
            {
                return field;
            }

            // A decimal value gives null here, whereas AsInteger would round it.
            if (dr[fieldName] != DBNull.Value && Int32.TryParse(Convert.ToString(dr[fieldName]), out int n))
            {
                field = n;
            }
            return field;
        }

        /// <summary>
        /// Converts a DB field to Int64? value. On NULL returns NULL
        /// </summary>
        /// <returns></returns>
        /// 
        public static Int64? AsNullableLong(this DataRow dr, string fieldName, bool mustExist = true)
        {
            Int64? field = null;

            if (!mustExist && !dr.Exists(fieldName))
            {
                return field;
            }

            if (dr[fieldName] != DBNull.Value)
            {
                // Unlike the other nullable integers this converts directly, so bad values throw
                // instead of giving null.
                field = Convert.ToInt64(dr[fieldName]);
            }
            return field;
        }


        /// <summary>
        /// Converts a DB field to a DateTime or DateTime? object
        /// </summary>
        /// <returns></returns>
        /// 
        public static DateTime? AsDateTime(this DataRow dr, string fieldName, bool mustExist = true)
        {
            DateTime? field = null;

            if (!mustExist && !dr.Exists(fieldName))
            {
                return field;
            }

            if (dr[fieldName] != DBNull.Value)
            {
                field = Convert.ToDateTime(dr[fieldName]);
            }
            return field;
        }

        /// <summary>
        /// Useful for reading values from a SQL query to an object
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dest"></param>
        /// <param name="dr"></param>
        /// <param name="fieldPrefix"></param>
        public static void GetPropsFromDataRow<T>(this T dest, DataRow dr, string fieldPrefix = "")
        {
            // Iterate over the properties of the result and assign corresponding values
            foreach (PropertyInfo prop in typeof(T)
                .GetProperties()
                .Where(x => x.CanRead && x.CanWrite)
                .ToList())
            {
                // Properties with no matching column, or whose type does not accept the value, are
                // left unchanged.
                try
                {
                    // Columns are matched by the prefix followed by the property name.
                    var value = dr[fieldPrefix + prop.Name];
                    // The raw value is assigned, so a DBNull or a differently typed value throws
                    // and is skipped.
                    prop.SetValue(dest, value);
                }
                catch
                {
                    ;
                }
            }

        }

        /// <summary>
        /// If NULL returns DBNull.Value
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static object StringOrDbNull(this string str)
        {
            // An empty string is passed on as is; only null becomes DBNull.
            if(str == null)
            {
                return DBNull.Value;
            }
            return str;
        }

        public static object NullableDateTimeOrDbNull(this DateTime? dt)
        {
            if(dt.HasValue)
            {
                return dt.Value;
            }
            return DBNull.Value;
        }
    }
}
