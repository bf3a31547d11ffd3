/*
 * Adds two DataTable extension methods. The first returns a new table holding only the rows that
 * match a DataView filter expression, leaving the source table's view unchanged. The second dumps
 * every row and column of a table as text lines into a timestamped file under a Log folder in the
 * current directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace DRADEREX.Common.Utility
{
    public static class Extensions
    {  
        /// <summary>
        /// Returns the source instance itself, not a copy, when it is null or has no rows. An
        /// invalid filter expression throws from the RowFilter setter.
        /// </summary>
        public static System.Data.DataTable 테이블필터링(this System.Data.DataTable dt, String szFilter)
        {
            System.Data.DataTable retDt;
            if (dt != null && dt.Rows.Count > 0)
            {
                // Filters a copy so the caller's DefaultView.RowFilter is never changed.
                retDt = dt.Copy();
                retDt.DefaultView.RowFilter = szFilter;
                // ToTable builds a new table from only the rows the filter lets through.
                retDt = retDt.DefaultView.ToTable();
            }
            else
            {
                retDt = dt;
            }
            return retDt;
        }

        public static void 테스트(this System.Data.DataTable dt)
        {
            StringBuilder sbTestLog = new StringBuilder();
            System.Data.DataTable Input = dt;

            if (dt == null)
                return;

            int rowNum = 0;
            // An empty TableName becomes "NONAME" only in the file name; the header line below
            // still writes the raw, possibly empty, name.
            string tableName = Input.TableName == "" ? "NONAME" : Input.TableName;

            sbTestLog.AppendLine("<tablename= " + Input.TableName + ">");

            String szTemp = "";

            for (int i = 0; i < Input.Rows.Count; i++)
            {
                sbTestLog.AppendLine("<rownum= " + rowNum + ">");

                foreach (System.Data.DataColumn column in Input.Columns)
                {
                    if (Input.Columns.Contains(column.ColumnName))
                    {
                        // A missing value in a DataRow comes back as DBNull, whose ToString is
                        // empty, so it prints as value= "". A column ID holding 5 prints as <ID
                        // value= "5" />.
                        szTemp = Input.Rows[i][column] == null ? "" : Input.Rows[i][column].ToString();
                        string szFormat = @"<{0} value= ""{1}"" />";
                        sbTestLog.AppendLine(String.Format(szFormat, column.ColumnName, szTemp));
                    }
                }
                sbTestLog.AppendLine("");
                rowNum++;
            }

            String Directory = Environment.CurrentDirectory + @"\Log";
            // The name uses month, day, 12-hour hour, minute and second; if that file already
            // exists, the dump is appended to it rather than overwriting it.
            String Path = Directory + @"\Log_" + tableName + "_" + DateTime.Now.ToString("MMddhhmmss") + ".log";

            DirectoryInfo diF = new DirectoryInfo(Directory);            
            FileInfo fiF = new FileInfo(Path);

            // Any failure while creating the folder or writing the file is caught and dropped, so
            // this method never throws on I/O errors.
            try
            {
                if (!diF.Exists)
                    System.IO.Directory.CreateDirectory(Directory);

                if (!fiF.Exists)
                {
                    using (StreamWriter outputFile = new StreamWriter(Path))
                    {
                        // The whole dump is written as one block, prefixed once with the current
                        // time.
                        szTemp = string.Format("[{0}] {1}", DateTime.Now, sbTestLog);
                        outputFile.WriteLine(szTemp);
                        outputFile.Close();
                    }                                            
                }
                else
                {
                    using (StreamWriter sw = File.AppendText(Path))
                    {
                        szTemp = string.Format("[{0}] {1}", DateTime.Now, sbTestLog);
                        sw.WriteLine(szTemp);
                        sw.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    
    }

}
