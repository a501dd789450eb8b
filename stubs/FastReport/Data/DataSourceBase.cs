// Stand-in for FastReport's data source: one registered table and whether the report uses it.
using System.Data;

namespace FastReport.Data
{
    public class DataSourceBase
    {
        internal DataSourceBase(string name, DataTable table)
        {
            Name = name;
            Table = table;
        }

        public bool Enabled { get; set; }

        internal string Name { get; }

        internal DataTable Table { get; }
    }
}
