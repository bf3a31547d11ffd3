using System;
using System.Data;

namespace FAF.Database
{
    /// <summary>
    /// One result table as the local agent returns it. A table with no rows is sent with one
    /// placeholder row (so that its columns survive the trip) and IsRow false.
    /// </summary>
    [Serializable]
    public class DataTableInfo
    {
        public DataTable DataTable { get; set; }
        /// <summary>False when the table's single row is only the placeholder.</summary>
        public bool IsRow { get; set; }
    }
}
