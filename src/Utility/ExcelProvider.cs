using System;
using System.Collections.Generic;
using System.Data;

namespace DRADEREX.Common.Utility
{
    /// <summary>
    /// Reads workbook sheets through OLE DB. Every public method returns null rather than throwing
    /// when no provider can open the file or a query fails.
    /// </summary>
    public static class ExcelProvider
    {
        /// <summary>
        /// Placeholders: provider family, provider version, file path, Excel property version,
        /// header flag, then an optional ";IMEX=..." suffix that carries its own leading semicolon.
        /// </summary>
        static readonly string ConnectionFormat = "Provider=Microsoft.{0}.OLEDB.{1};Data Source={2};Extended Properties=\"Excel {3};HDR={4}{5}\"";

        /// <summary>
        /// Convert the excel file to a data table.
        /// </summary>
        /// <param name="ExcelFile">The Excel file to be converted</param>
        /// <param name="SheetName">The sheet to be read</param>
        /// <param name="IncludeHeader">if the Excel file includes the header (column names)</param>
        /// <param name="IMEX">The IMEX option of the connection, none if empty</param>
        /// <returns>The excel file as a data table. NULL, if conversion fails</returns>
        public static DataTable ToDataTable(string ExcelFile, string SheetName, bool IncludeHeader, string IMEX)
        {
            FAF.Database.Management.DatabaseManager DbManager = new FAF.Database.Management.DatabaseManager();
            DbManager.DbType = FAF.Database.Management.DatabaseType.OleDb;
            DbManager.UsePermanentConnection = false;

            // Excel 2007 OLE DB connection
            DbManager.ConnectionString = string.Format(ConnectionFormat, "Ace", "12.0", ExcelFile, "12.0", IncludeHeader ? "YES" : "NO", string.IsNullOrEmpty(IMEX) ? string.Empty : ";IMEX=" + IMEX);
            // The ACE 12.0 provider is tried first and Jet 4.0 only if it cannot connect, so a
            // machine with either provider installed can still read the file.
            if (!DbManager.TestConnection())
            {
                // Excel 2003 OLE DB connection
                DbManager.ConnectionString = string.Format(ConnectionFormat, "Jet", "4.0", ExcelFile, "8.0", IncludeHeader ? "YES" : "NO", string.IsNullOrEmpty(IMEX) ? string.Empty : ";IMEX=" + IMEX);
                if (!DbManager.TestConnection()) return null;
            }

            // 시트명에는 ']'가 올 수 없으므로 쿼리를 벗어나는 이름은 거부한다.
            if (SheetName != null && SheetName.IndexOf(']') >= 0) return null;

            DataSet Ds;
            // The '$' suffix makes OLE DB address the whole worksheet rather than a named range. A
            // negative return from ExecuteReader is treated as failure.
            if (DbManager.ExecuteReader("SELECT * FROM [" + SheetName + "$]", out Ds) < 0) return null;

            // Only the first table of the result set is returned, since the query selects a single
            // sheet.
            return Ds.Tables[0];
        }

        public static DataTable ToDataTable(string ExcelFile, string SheetName, bool IncludeHeader)
        {
            // This overload defaults IMEX to "1", which is passed into the Extended Properties.
            return ToDataTable(ExcelFile, SheetName, IncludeHeader, "1");
        }

        public static DataSet ToDataSet(string ExcelFile, bool IncludeHeader, string IMEX)
        {
            FAF.Database.Management.DatabaseManager dbManager = new FAF.Database.Management.DatabaseManager();
            dbManager.DbType = FAF.Database.Management.DatabaseType.OleDb;
            dbManager.UsePermanentConnection = false;

            // Excel 2007 OLE DB connection
            dbManager.ConnectionString = string.Format(ConnectionFormat, "Ace", "12.0", ExcelFile, "12.0", IncludeHeader ? "YES" : "NO", string.IsNullOrEmpty(IMEX) ? string.Empty : ";IMEX=" + IMEX);
            if (!dbManager.TestConnection())
            {
                // Excel 2003 OLE DB connection
                dbManager.ConnectionString = string.Format(ConnectionFormat, "Jet", "4.0", ExcelFile, "8.0", IncludeHeader ? "YES" : "NO", string.IsNullOrEmpty(IMEX) ? string.Empty : ";IMEX=" + IMEX);
                if (!dbManager.TestConnection()) return null;
            }

            // Each schema row names one table. A worksheet's TABLE_NAME ends in '$' once any quotes
            // are removed, and that character is stripped and then appended again for the query.
            // Rows that do not end in '$' are defined names and are skipped.
            DataTable sheetTable = dbManager.GetSchemaTable();
            DataSet sheetData;
            DataSet retValue = new DataSet();
            foreach (DataRow dataRow in sheetTable.Rows)
            {
                string sheetName = dataRow["TABLE_NAME"].ToString();
                if (sheetName.Length > 1 && sheetName.StartsWith("'") && sheetName.EndsWith("'")) sheetName = sheetName.Substring(1, sheetName.Length - 2);
                if (!sheetName.EndsWith("$")) continue;

                // 시트명 끝의 '$'표시를 제거한다.( ex: sheetName$ -> sheetName )
                sheetName = sheetName.Remove(sheetName.Length - 1);

                // A failure on any one sheet discards everything read so far and returns null, so
                // the caller never gets a partial data set.
                if (dbManager.ExecuteReader("SELECT * FROM [" + sheetName + "$]", out sheetData) < 0) return null;
                // Each table takes its sheet name before Merge so that every sheet becomes a
                // separately named table in the result.
                sheetData.Tables[0].TableName = sheetName;
                retValue.Merge(sheetData.Tables[0]);
            }
            sheetTable.Dispose();
            return retValue;
        }

        public static DataSet ToDataSet(string ExcelFile, bool IncludeHeader)
        {
            return ToDataSet(ExcelFile, IncludeHeader, "1");
        }
    }
}
