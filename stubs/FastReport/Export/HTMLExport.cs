// Stand-in for FastReport's HTML export: the program only creates one, nothing exports through it.
namespace FastReport.Export.Html
{
    public class HTMLExport
    {
    }
}
