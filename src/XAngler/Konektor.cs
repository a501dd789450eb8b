using System;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace XAngler
{
    /// <summary>
    /// Runs SQL on the server (ajax.php under Konfiguracja.adresSerwera) and turns its JSON rows
    /// into a DataTable; komunikat carries the server's error text, or says that it does not answer.
    /// </summary>
    public static class Konektor
    {
        public static DataTable runAjaxQuery(string sql, out string komunikat)
        {
            string odpowiedz = zapytaj(wc => wc.UploadValues(Konfiguracja.adresSerwera + "ajax.php", new NameValueCollection { { "sql", sql } }), out komunikat);
            if (odpowiedz == null)
            {
                return null;
            }
            if (odpowiedz.Trim() == "" || odpowiedz.Trim() == "[]")
            {
                return new DataTable();
            }
            DataTable dt = new ConvertJsonStringToDataTable().JsonStringToDataTable(odpowiedz);
            foreach (DataRow r in dt.Rows)
            {
                foreach (DataColumn c in dt.Columns)
                {
                    // JSON null arrives as the text null; \uXXXX escapes are left undecoded by the converter.
                    if (r[c] is string s)
                    {
                        r[c] = s == "null" ? (object)DBNull.Value : Regex.Replace(s, @"\\u([0-9a-fA-F]{4})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Posts dane to plik under the server address; returns the answer's text, or null with
        /// komunikat set.
        /// </summary>
        public static string wyslij(string plik, byte[] dane, out string komunikat)
        {
            return zapytaj(wc => wc.UploadData(Konfiguracja.adresSerwera + plik, dane), out komunikat);
        }

        /// <summary>
        /// A value written into SQL text for the server: numbers as they are, text quoted.
        /// </summary>
        public static string wartosc(object v)
        {
            if (v == null || v is DBNull)
            {
                return "null";
            }
            if (v is bool b)
            {
                return b ? "1" : "0";
            }
            if (v is byte[] bajty)
            {
                return "X'" + BitConverter.ToString(bajty).Replace("-", "") + "'";
            }
            if (v is double d)
            {
                return d.ToString("R", CultureInfo.InvariantCulture);
            }
            if (v is long || v is int || v is decimal)
            {
                return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
            return "'" + Convert.ToString(v, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
        }

        static string zapytaj(Func<WebClient, byte[]> zapytanie, out string komunikat)
        {
            komunikat = "";
            try
            {
                using (WebClient wc = new WebClient())
                {
                    return Encoding.UTF8.GetString(zapytanie(wc));
                }
            }
            catch (WebException ex) when (ex.Response != null)
            {
                using (StreamReader sr = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                {
                    komunikat = sr.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                komunikat = "Nie można połączyć się z serwerem " + Konfiguracja.adresSerwera + ": " + ex.Message;
            }
            return null;
        }
    }
}
