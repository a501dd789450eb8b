// Stand-in for Syncfusion's PdfViewerControl, built on a WinForms Control: it keeps the document and shows its page count (read with PdfPig).
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Syncfusion.Windows.PdfViewer;
using UglyToad.PdfPig;

namespace Syncfusion.Windows.Forms.PdfViewer
{
    public enum PdfViewerCursorMode
    {
        TextSelectTool
    }

    public enum VisualStyle
    {
        Office2016Black
    }

    public enum ZoomMode
    {
        FitPage
    }

    public class MessageBoxSettings
    {
        public bool EnableNotification { get; set; }
    }

    public class TextSearchSettings
    {
        public Color CurrentInstanceColor { get; set; }
        public Color OtherInstanceColor { get; set; }
        public bool HighlightAllInstance { get; set; }
    }

    public class DocumentLoadingEventArgs : EventArgs
    {
    }

    public class PdfViewerControl : Control
    {
        private byte[] document;
        private int pageCount;
        private string status = "Brak dokumentu";

        public PdfViewerControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public delegate void DocumentLoadedEventHandler(object sender, EventArgs args);

        public event EventHandler<DocumentLoadingEventArgs> DocumentLoading;
        public event DocumentLoadedEventHandler DocumentLoaded;

        /// <summary>
        /// These settings, from CursorMode to ZoomMode, are only stored and nothing in this control
        /// reads them, whereas Syncfusion's viewer applies them to its toolbar, zoom, scrolling,
        /// search and printing.
        /// </summary>
        public PdfViewerCursorMode CursorMode { get; set; }
        public bool EnableContextMenu { get; set; }
        public bool EnableNotificationBar { get; set; }
        public int HorizontalScrollOffset { get; set; }
        public int VerticalScrollOffset { get; set; }
        public bool IsBookmarkEnabled { get; set; }
        public bool IsTextSearchEnabled { get; set; }
        public bool IsTextSelectionEnabled { get; set; }
        public MessageBoxSettings MessageBoxSettings { get; set; }
        public int MinimumZoomPercentage { get; set; }
        public int PageBorderThickness { get; set; }
        public PdfViewerPrinterSettings PrinterSettings { get; set; }
        public string ReferencePath { get; set; }
        public int ScrollDisplacementValue { get; set; }
        public bool ShowHorizontalScrollBar { get; set; }
        public bool ShowVerticalScrollBar { get; set; }
        public bool ShowToolBar { get; set; }
        public int SpaceBetweenPages { get; set; }
        public TextSearchSettings TextSearchSettings { get; set; }
        public string ThemeName { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public ZoomMode ZoomMode { get; set; }

        /// <summary>
        /// Load only reads the page count and paints a one-line status text, and no page is ever
        /// drawn, unlike Syncfusion's PdfViewerControl, which renders and displays the pages of the
        /// loaded document.
        /// </summary>
        public void Load(Stream stream)
        {
            DocumentLoading?.Invoke(this, new DocumentLoadingEventArgs());
            long position = stream.CanSeek ? stream.Position : 0;
            using (var copy = new MemoryStream())
            {
                if (stream.CanSeek)
                {
                    stream.Position = 0;
                }
                stream.CopyTo(copy);
                document = copy.ToArray();
            }
            if (stream.CanSeek)
            {
                stream.Position = position;
            }
            try
            {
                using (PdfDocument pdf = PdfDocument.Open(document))
                {
                    pageCount = pdf.NumberOfPages;
                }
                status = "Dokument PDF, stron: " + pageCount;
            }
            catch (Exception ex)
            {
                pageCount = 0;
                status = "Nie można odczytać dokumentu PDF: " + ex.Message;
            }
            Invalidate();
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, status, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}

namespace Syncfusion.Windows.PdfViewer
{
    public enum PdfViewerPrintOrientation
    {
        Auto
    }

    public enum PdfViewerPrintSize
    {
        Auto
    }

    public class PdfViewerPrinterSettings
    {
        public int Copies { get; set; } = 1;
        public PdfViewerPrintOrientation PageOrientation { get; set; }
        public PdfViewerPrintSize PageSize { get; set; }
        public PointF PrintLocation { get; set; }
        public bool ShowPrintStatusDialog { get; set; }
    }
}
