/*
 * Carries one column's description as read from a provider schema table, with one property for
 * each schema column of the same name, so a table's description is a list of these objects.
 */
using System;

namespace DralaVel.BazaDanych
            {
    public class InformacjeOKolumnie
    {
        public string ColumnName { get; set; }
        public Int32 ColumnOrdinal { get; set; }
        public Int32 ColumnSize { get; set; }
        /// <summary>
        /// Null when the schema row holds DBNull, as it does for non-numeric columns; NumericScale
        /// follows the same rule.
        /// </summary>
        public Int32? NumericPrecision { get; set; }
        public Int32? NumericScale { get; set; }
        public bool IsUnique { get; set; }
        public bool IsKey { get; set; }
        public string BaseServerName { get; set; }
        public string BaseCatalogName { get; set; }
        public string BaseColumnName { get; set; }
        public string BaseSchemaName { get; set; }
        public string BaseTableName { get; set; }
        public Type DataType { get; set; }
        public bool AllowDBNull { get; set; }
        public Int32 ProviderType { get; set; }
        public bool IsAliased { get; set; }

        public bool IsExpression { get; set; }
        public bool IsAutoIncrement { get; set; }
        public bool IsRowVersion { get; set; }
        public bool IsHidden { get; set; }
        public bool IsLong { get; set; }
        public bool IsReadOnly { get; set; }
        /// <summary>
        /// Holds the name of the provider type as text, not the Type itself, or null.
        /// </summary>
        public String ProviderSpecificDataType { get; set; }
        /// <summary>
        /// Null when the schema table has no DefaultValue column; CollationType follows the same
        /// rule.
        /// </summary>
        public String DefaultValue { get; set; }
        public String DataTypeName { get; set; }
        public String CollationType { get; set; }
      

    }
}
