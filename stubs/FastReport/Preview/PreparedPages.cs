// Stand-in for FastReport's prepared pages: the report laid out as a title and tables of rows.
using System.Collections.Generic;
using FastReport.Utils;

namespace FastReport.Preview
{
    internal class PreparedPages
    {
        internal string Title { get; set; }

        internal List<PreparedTable> Tables { get; } = new List<PreparedTable>();

        // The report as text lines: the title, then each table's header and rows, a blank line between tables.
        internal List<string> Lines()
        {
            List<string> lines = new List<string>();
            if (Title != null)
            {
                lines.Add(Title);
            }
            foreach (PreparedTable table in Tables)
            {
                if (lines.Count > 0)
                {
                    lines.Add("");
                }
                lines.Add(string.Join(" | ", table.Header));
                foreach (object[] row in table.Rows)
                {
                    List<string> cells = new List<string>();
                    foreach (object value in row)
                    {
                        cells.Add(Converter.ToString(value));
                    }
                    lines.Add(string.Join(" | ", cells));
                }
            }
            return lines;
        }
    }

    internal class PreparedTable
    {
        internal List<string> Header { get; } = new List<string>();

        internal List<object[]> Rows { get; } = new List<object[]>();
    }
}
