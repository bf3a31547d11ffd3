using System;
using System.Data;

namespace FAF.Common.Utility
{
    /// <summary>
    /// Small DataTable helpers. They tolerate missing tables, rows and columns, so callers can
    /// apply them to replies whose shape varies.
    /// </summary>
    public static class DataHelper
    {
        /// <summary>
        /// Adds each column (typed string) the table does not have yet; existing columns and their
        /// data are kept.
        /// </summary>
        public static void DataTable_AddColumns(DataTable dt, params string[] columnNames)
        {
            if (dt == null || columnNames == null)
                return;
            foreach (string name in columnNames)
            {
                if (!string.IsNullOrEmpty(name) && !dt.Columns.Contains(name))
                    dt.Columns.Add(name, typeof(string));
            }
        }

        /// <summary>
        /// Adds a string column whose value in every existing and new row is defaultValue. An
        /// existing column is left as it is.
        /// </summary>
        public static void DataTable_AddColumn(DataTable dt, string columnName, string defaultValue)
        {
            if (dt == null || string.IsNullOrEmpty(columnName) || dt.Columns.Contains(columnName))
                return;
            DataColumn column = new DataColumn(columnName, typeof(string));
            column.DefaultValue = defaultValue;
            // Existing rows take the column's default value when it is added.
            dt.Columns.Add(column);
        }

        public static void DataTable_DeleteColumn(DataTable dt, string columnName)
        {
            if (dt != null && !string.IsNullOrEmpty(columnName) && dt.Columns.Contains(columnName)
                && dt.Columns.CanRemove(dt.Columns[columnName]))
                dt.Columns.Remove(columnName);
        }

        /// <summary>
        /// Renames a column; does nothing when the table has no column of the old name or already
        /// has one of the new name.
        /// </summary>
        public static void DataTable_RenameColumn(DataTable dt, string oldName, string newName)
        {
            if (dt == null || string.IsNullOrEmpty(newName) || !dt.Columns.Contains(oldName ?? ""))
                return;
            if (dt.Columns.Contains(newName) && !string.Equals(oldName, newName, StringComparison.OrdinalIgnoreCase))
                return;
            dt.Columns[oldName].ColumnName = newName;
        }

        /// <summary>
        /// The cell as text: "" for a missing table, row or column, or a null value.
        /// </summary>
        public static string getDataToString(DataTable dt, int row, string columnName)
        {
            if (dt == null || row < 0 || row >= dt.Rows.Count)
                return string.Empty;
            return getDataToString(dt.Rows[row], columnName);
        }

        public static string getDataToString(DataRow dr, string columnName)
        {
            if (dr == null || string.IsNullOrEmpty(columnName) || !dr.Table.Columns.Contains(columnName))
                return string.Empty;
            object value = dr[columnName];
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }
    }
}
