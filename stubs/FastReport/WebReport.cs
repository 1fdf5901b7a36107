// Stand-in for FastReport's WebReport: holds the report the print controllers load, prepare and export.
namespace FastReport.Web
{
    public class WebReport
    {
        public Report Report { get; } = new Report();
    }
}
