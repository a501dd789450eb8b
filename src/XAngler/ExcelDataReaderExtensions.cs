/*
 * Reads every sheet of an IExcelDataReader into a DataSet, one DataTable per sheet named after the
 * sheet. Each table has untyped columns named by position (Column0, Column1, …) and one row for
 * every row the reader returns.
 */
using System;
using System.Data;
using ExcelDataReader;

namespace XAngler
{
    /// <summary>
    /// AsDataSet over IExcelDataReader (the package ExcelDataReader.DataSet is not served here):
    /// one DataTable a sheet, its columns by position.
    /// </summary>
    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader reader)
        {
            DataSet ds = new DataSet();
            // Rewinds to the first sheet, so a reader that has already been advanced still yields
            // every sheet.
            reader.Reset();
            do
            {
                DataTable dt = new DataTable(reader.Name);
                while (reader.Read())
                {
                    // Columns grow as wider rows appear. For example, a 3-field row after 2-field
                    // rows adds Column2, and the earlier rows hold DBNull there.
                    while (dt.Columns.Count < reader.FieldCount)
                    {
                        dt.Columns.Add("Column" + dt.Columns.Count, typeof(object));
                    }
                    DataRow r = dt.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Missing cells are stored as DBNull.Value.
                        r[i] = reader.GetValue(i) ?? DBNull.Value;
                    }
                    dt.Rows.Add(r);
                }
                ds.Tables.Add(dt);
            } while (reader.NextResult());
            return ds;
        }
    }
}
