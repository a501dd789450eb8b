using System;
using System.Collections.Specialized;
using System.Data;
using System.Net;
using System.Text;

namespace XAngler
{
    /// <summary>
    /// Runs SQL on the server (ajax.php under Konfiguracja.adresSerwera) and turns its JSON rows
    /// into a DataTable; komunikat carries the error when the server does not answer.
    /// </summary>
    public static class Konektor
    {
        public static DataTable runAjaxQuery(string sql, out string komunikat)
        {
            komunikat = "";
            try
            {
                using (WebClient wc = new WebClient())
                {
                    byte[] odpowiedz = wc.UploadValues(Konfiguracja.adresSerwera + "ajax.php", new NameValueCollection { { "sql", sql } });
                    return new ConvertJsonStringToDataTable().JsonStringToDataTable(Encoding.UTF8.GetString(odpowiedz));
                }
            }
            catch (Exception ex)
            {
                komunikat = ex.Message;
                return null;
            }
        }
    }
}
