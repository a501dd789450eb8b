// Stand-in for FastReport's Report: keeps data and parameters and lays them out as plain text rows.
// Of the project text only the data sources its bands name (DataSource="...") are read: as in the real
// engine, the others are not printed. A column named exactly as a parameter (COMPETITION, TOUR,
// SECTOR...) stands for a band filter: only the rows equal to the parameter's value are printed (0 or
// empty prints them all, as tour 0 is "all tours") and the column itself is not printed.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using FastReport.Data;
using FastReport.Export;
using FastReport.Preview;
using FastReport.Utils;

namespace FastReport
{
    public enum PageRange
    {
        All
    }

    public class Report
    {
        private readonly List<DataSourceBase> dataSources = new List<DataSourceBase>();
        private readonly List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();

        private string project = "";

        public string ScriptText { get; set; } = "";

        internal PreparedPages PreparedPages { get; private set; }

        public void LoadFromString(string text)
        {
            project = text ?? "";
        }

        // Each table of the set becomes a data source named after the table, disabled until enabled.
        public void RegisterData(DataSet data)
        {
            foreach (DataTable table in data.Tables)
            {
                dataSources.RemoveAll(s => string.Equals(s.Name, table.TableName, StringComparison.OrdinalIgnoreCase));
                dataSources.Add(new DataSourceBase(table.TableName, table));
            }
        }

        // Returns null when no source has that name.
        public DataSourceBase GetDataSource(string name)
        {
            return dataSources.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public void SetParameterValue(string name, object value)
        {
            int index = parameters.FindIndex(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase));
            KeyValuePair<string, object> parameter = new KeyValuePair<string, object>(name, value);
            if (index >= 0)
            {
                parameters[index] = parameter;
            }
            else
            {
                parameters.Add(parameter);
            }
        }

        // The title is made of the text and date parameters in the order they were set (numeric ones
        // are ids and are left out); then each enabled table that the project's bands name follows as a
        // header row and its rows.
        public void Prepare()
        {
            HashSet<string> named = new HashSet<string>(Regex.Matches(project, "DataSource=\"([^\"]*)\"").Cast<Match>()
                .Select(m => m.Groups[1].Value), StringComparer.OrdinalIgnoreCase);
            PreparedPages pages = new PreparedPages();
            List<string> title = new List<string>();
            foreach (KeyValuePair<string, object> parameter in parameters)
            {
                if (parameter.Value is string || parameter.Value is DateTime)
                {
                    string text = Converter.ToString(parameter.Value);
                    if (text.Trim() != "")
                    {
                        title.Add(text);
                    }
                }
            }
            if (title.Count > 0)
            {
                pages.Title = string.Join(" – ", title);
            }
            foreach (DataSourceBase source in dataSources)
            {
                if (!source.Enabled || !named.Contains(source.Name))
                {
                    continue;
                }
                List<DataColumn> columns = new List<DataColumn>();
                List<KeyValuePair<DataColumn, string>> filters = new List<KeyValuePair<DataColumn, string>>();
                foreach (DataColumn column in source.Table.Columns)
                {
                    int index = parameters.FindIndex(p => p.Key == column.ColumnName);
                    string value = index < 0 ? null : Converter.ToString(parameters[index].Value);
                    if (index < 0)
                    {
                        columns.Add(column);
                    }
                    else if (value != "" && value != "0")
                    {
                        filters.Add(new KeyValuePair<DataColumn, string>(column, value));
                    }
                }
                PreparedTable table = new PreparedTable();
                table.Header.AddRange(columns.Select(c => c.ColumnName));
                foreach (DataRow row in source.Table.Rows)
                {
                    if (filters.All(f => Converter.ToString(row[f.Key]) == f.Value))
                    {
                        table.Rows.Add(columns.Select(c => row[c]).ToArray());
                    }
                }
                pages.Tables.Add(table);
            }
            PreparedPages = pages;
        }

        public void Export(ExportBase export, Stream stream)
        {
            if (PreparedPages == null)
            {
                throw new InvalidOperationException("The report has not been prepared.");
            }
            export.Export(PreparedPages, stream);
        }
    }
}
