// Stand-in for FastReport's export base: the settings the program gives an export, and the write.
using System.IO;
using FastReport.Preview;

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        public bool ShowProgress { get; set; }

        public PageRange PageRange { get; set; }

        internal abstract void Export(PreparedPages pages, Stream stream);
    }
}
