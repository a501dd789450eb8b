using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace XAngler
{
    /// <summary>
    /// The program's settings, kept as JSON in XAngler.cfg beside the executable, and the licence
    /// the server granted (none until it answers).
    /// </summary>
    public static class Konfiguracja
    {
        public static string plikBazy = "XAngler.db";
        public static string email = "";
        public static int ownerId;
        public static string adresSerwera = "http://downloads.example/xangler/";
        public static int licenseType;
        public static dynamic Licencja;

        static string plikCfg()
        {
            return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "XAngler.cfg");
        }

        public static void wczytajCfg()
        {
            if (!File.Exists(plikCfg())) return;
            JObject cfg = JObject.Parse(File.ReadAllText(plikCfg()));
            plikBazy = (string)cfg["plikBazy"] ?? plikBazy;
            email = (string)cfg["email"] ?? email;
            ownerId = (int?)cfg["ownerId"] ?? ownerId;
            adresSerwera = (string)cfg["adresSerwera"] ?? adresSerwera;
        }

        public static void zapiszCfg()
        {
            JObject cfg = new JObject
            {
                ["plikBazy"] = plikBazy,
                ["email"] = email,
                ["ownerId"] = ownerId,
                ["adresSerwera"] = adresSerwera
            };
            File.WriteAllText(plikCfg(), cfg.ToString(Formatting.Indented));
        }

        /// <summary>
        /// The one competition a sub-licence (licenseType 99) may edit; null when not limited.
        /// </summary>
        public static int? DostepneZawody()
        {
            if (licenseType == 99)
            {
                return Licencja == null ? 0 : (int)Licencja.Competition;
            }
            return null;
        }
    }
}
