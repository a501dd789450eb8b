// Stand-in for FastReport's Excel 2007 export: writes the prepared rows as a minimal .xlsx.
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;
using FastReport.Preview;
using FastReport.Utils;

namespace FastReport.Export.OoXML
{
    public class Excel2007Export : ExportBase
    {
        private const string MainNs = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";

        internal override void Export(PreparedPages pages, Stream stream)
        {
            using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                WriteText(zip, "[Content_Types].xml",
                    "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>" +
                    "</Types>");
                WriteText(zip, "_rels/.rels",
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/>" +
                    "</Relationships>");
                WriteText(zip, "xl/workbook.xml",
                    "<workbook xmlns=\"" + MainNs + "\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">" +
                    "<sheets><sheet name=\"Raport\" sheetId=\"1\" r:id=\"rId1\"/></sheets>" +
                    "</workbook>");
                WriteText(zip, "xl/_rels/workbook.xml.rels",
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/>" +
                    "</Relationships>");
                using (Stream entry = zip.CreateEntry("xl/worksheets/sheet1.xml").Open())
                using (XmlWriter xml = XmlWriter.Create(entry, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    WriteSheet(xml, pages);
                }
            }
        }

        // The title in the first row, then each table's header and rows, a blank row between tables.
        private static void WriteSheet(XmlWriter xml, PreparedPages pages)
        {
            // This stub writes only cell values, with no styles part, column widths or merged
            // cells, so every cell shows in the workbook's default format. FastReport's Excel 2007
            // export instead carries the report's layout, fonts and cell formatting into the
            // sheet.
            xml.WriteStartElement("worksheet", MainNs);
            xml.WriteStartElement("sheetData", MainNs);
            int rowNumber = 0;
            if (pages.Title != null)
            {
                WriteRow(xml, ++rowNumber, new object[] { pages.Title });
            }
            foreach (PreparedTable table in pages.Tables)
            {
                if (rowNumber > 0)
                {
                    rowNumber++;
                }
                WriteRow(xml, ++rowNumber, table.Header.ToArray());
                foreach (object[] row in table.Rows)
                {
                    WriteRow(xml, ++rowNumber, row);
                }
            }
            xml.WriteEndElement();
            xml.WriteEndElement();
        }

        // Numbers go in as numbers, everything else as an inline string.
        private static void WriteRow(XmlWriter xml, int rowNumber, object[] values)
        {
            xml.WriteStartElement("row", MainNs);
            xml.WriteAttributeString("r", rowNumber.ToString(CultureInfo.InvariantCulture));
            for (int i = 0; i < values.Length; i++)
            {
                xml.WriteStartElement("c", MainNs);
                xml.WriteAttributeString("r", ColumnName(i) + rowNumber.ToString(CultureInfo.InvariantCulture));
                object value = values[i];
                if (value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal)
                {
                    xml.WriteElementString("v", MainNs, Convert.ToString(value, CultureInfo.InvariantCulture));
                }
                else
                {
                    xml.WriteAttributeString("t", "inlineStr");
                    xml.WriteStartElement("is", MainNs);
                    xml.WriteStartElement("t", MainNs);
                    xml.WriteAttributeString("xml", "space", null, "preserve");
                    xml.WriteString(Converter.ToString(value));
                    xml.WriteEndElement();
                    xml.WriteEndElement();
                }
                xml.WriteEndElement();
            }
            xml.WriteEndElement();
        }

        // 0 is A, 25 is Z, 26 is AA.
        private static string ColumnName(int index)
        {
            string name = "";
            for (index++; index > 0; index = (index - 1) / 26)
            {
                name = (char)('A' + (index - 1) % 26) + name;
            }
            return name;
        }

        private static void WriteText(ZipArchive zip, string name, string xml)
        {
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
            {
                writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
                writer.Write(xml);
            }
        }
    }
}
