/*
 * Turns an SQLiteParameter's value into SQL literal text, choosing the form from the parameter's
 * DbType.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Globalization;

namespace System.Data.SQLite
{
    public static class SQLiteExtensions
    {
        #region public static string ParameterValueForSQL(this SQLiteParameter sp)

        public static string ParameterValueForSQL(this SQLiteParameter sp)
        {
            // A null parameter or a null Value gives the text NULL.
            if (sp != null && sp.Value != null)
            {
                switch (sp.DbType)
                {
                    case DbType.Byte:
                    case DbType.Int16:
                    case DbType.Int32:
                    case DbType.Int64:
                    case DbType.SByte:
                    case DbType.UInt16:
                    case DbType.UInt32:
                    case DbType.UInt64:
                        // Integer types print through plain ToString, with no quotes.
                        return sp.Value.ToString();

                    case DbType.Currency:
                    case DbType.Decimal:
                        // The invariant culture keeps a dot as the decimal separator, so 1,5 under
                        // a comma culture still prints as 1.5.
                        return ((decimal)sp.Value).ToString(CultureInfo.InvariantCulture);

                    case DbType.Double:
                        return ((double)sp.Value).ToString(CultureInfo.InvariantCulture);

                    case DbType.Single:
                        return ((float)sp.Value).ToString(CultureInfo.InvariantCulture);

                    case DbType.Date:
                    case DbType.DateTime:
                    case DbType.Time:
                    case DbType.DateTime2:
                    case DbType.DateTimeOffset:
                        // Dates print as yyyy-MM-dd HH:mm:ss inside double quotes, with any
                        // fraction of a second dropped.
                        return string.Format("\"{0}\"", (((DateTime)sp.Value).ToString("yyyy-MM-dd HH:mm:ss")));

                    // Booleans print as 1 or 0.
                    case DbType.Boolean:
                        if ((bool)sp.Value)
                        {
                            return "1";
                        }
                        else
                        {
                            return "0";
                        }

                    default:
                        // Other types use ToString, with each single quote doubled and the result
                        // wrapped in double quotes, so it's becomes "it''s".
                        return string.Format("\"{0}\"", sp.Value.ToString().Replace("'", "''"));
                }
            }
            else
            {
                return "NULL";
            }
        }
        #endregion
    }
}
