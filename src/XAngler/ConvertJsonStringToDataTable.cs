/*
 * Turns a flat JSON array of objects into a DataTable of string columns named after the first
 * object's keys. It removes brackets, splits the text between objects at "},{", splits each object
 * at commas and each pair at its first colon, and strips all double quotes. A first pass over one
 * object builds the columns, and a second pass over every object fills one row each.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace XAngler
{
    public class ConvertJsonStringToDataTable
    {
        public DataTable JsonStringToDataTable(string jsonString)
        {
            DataTable dt = new DataTable();
            //strip out bad characters
            string[] jsonParts = Regex.Split(jsonString.Replace("[", "").Replace("]", ""), "},{");

            //hold column names
            List<string> dtColumns = new List<string>();
            // Empty input yields a single empty part with no colon, so the Substring below fails
            // and the method throws "Error Parsing Column Name : ".
            foreach (string jp in jsonParts)
            {
                //Only loop through the first object to load column names//
                foreach (string propData in Regex.Split(jp.Replace("{", "").Replace("}", ""), ","))
                {
                    try
                    {
                        int idx = propData.IndexOf(":");
                        // For "a":"1", idx is 3, and Substring(0, 2) gives "a because the quote
                        // before the colon is dropped; removing quotes leaves a. With no colon idx
                        // is -1, the length is negative, and the rethrow below runs.
                        string n = propData.Substring(0, idx - 1).Replace("\"", "");
                        if (!dtColumns.Contains(n))
                        {
                            dtColumns.Add(n);
                        }
                    }
                    catch (Exception)
                    {
                        throw new Exception(string.Format("Error Parsing Column Name : {0}", propData));
                    }

                }
                // Stops after the first object, so keys that appear only in later objects get no
                // column.
                break;
            }
            //build dt
            foreach (string c in dtColumns)
            {
                dt.Columns.Add(c);
            }
            //get table data

            //loop through each nested list
            foreach (string jp in jsonParts)
            {
                //strip out bad characters
                string[] propData = Regex.Split(jp.Replace("{", "").Replace("}", ""), ",");
                DataRow nr = dt.NewRow();
                foreach (string rowData in propData)
                {
                    try
                    {
                        int idx = rowData.IndexOf(":");
                        string n = rowData.Substring(0, idx - 1).Replace("\"", "");
                        string v = rowData.Substring(idx + 1).Replace("\"", "");
                        // A key with no matching column makes this indexer throw; the empty catch
                        // skips just that pair.
                        nr[n] = v;
                    }
                    catch (Exception)
                    {
                    }
                }
                // Every part adds a row, even one whose pairs all failed, which leaves that row
                // empty.
                dt.Rows.Add(nr);
            }
            return dt;
        }
    }
}
