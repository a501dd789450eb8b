/*
 * Each helper stands alone and keeps no state. Where a guard is present, missing input gives 0 or
 * null instead of an exception.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace XAngler
{
    /// <summary>
    /// Conversions shared by the forms: numbers typed with a comma or a dot, rounding to the
    /// competition's precision, pictures to and from bytes, gunzip of downloaded files, and the
    /// choice of a combo box's row by its id whatever the id's type.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// A comma becomes a dot before parsing with the invariant culture, so "25,5" and "25.5"
        /// both give 25.5. Blank text gives 0, and text that is not a number throws.
        /// </summary>
        public static decimal s2decimal(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return 0;
            return decimal.Parse(s.Trim().Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Rounds to the nearest multiple of step, with halves going away from zero. Example: 12.25
        /// with step 0.5 gives 24.5, which rounds to 25, times 0.5, giving 12.5. A step of zero or
        /// less returns the value unchanged.
        /// </summary>
        public static decimal zaokraglij(decimal value, decimal step)
        {
            if (step <= 0) return value;
            return Math.Round(value / step, MidpointRounding.AwayFromZero) * step;
        }

        public static byte[] ImageToByte(Image img, ImageFormat format)
        {
            if (img == null) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                img.Save(ms, format);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The image is copied into a new Bitmap because an image from Image.FromStream needs its
        /// stream open, and this stream is disposed on return.
        /// </summary>
        public static Image ByteToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                return new Bitmap(Image.FromStream(ms));
            }
        }

        public static Image Base64ToImage(string base64)
        {
            if (string.IsNullOrEmpty(base64)) return null;
            return ByteToImage(Convert.FromBase64String(base64));
        }

        /// <summary>
        /// The input must be gzip data; anything else throws while copying.
        /// </summary>
        public static byte[] Decompress(byte[] data)
        {
            using (GZipStream gz = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (MemoryStream ms = new MemoryStream())
            {
                gz.CopyTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Compares ids as text, so an int, a long or a string id all match. Nothing changes when
        /// the data source isn't a DataTable or no row matches. A null value matches an id whose
        /// text is empty.
        /// </summary>
        public static void ustawWartosc(ComboBox cb, object wartosc)
        {
            DataTable dt = cb.DataSource as DataTable;
            if (dt == null) return;
            string s = wartosc == null ? "" : wartosc.ToString();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["id"].ToString() == s)
                {
                    cb.SelectedIndex = i;
                    return;
                }
            }
        }
    }
}
