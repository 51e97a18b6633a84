// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel). Excel is a host program
// that is not on this machine, so this plain stand-in only takes the calls that the purchases
// panel makes after it has written its file: it starts nothing and opens nothing.
namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public bool Visible { get; set; }

        public Workbooks Workbooks { get; } = new Workbooks();
    }

    public class Workbooks
    {
        public void Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
        }
    }
}
