/*
 * Event data carrying one string identifier, PkId, from the event raiser to its handlers.
 */
namespace MahnToolEx.Report
{
    public class LLReminderReportEventArgs : System.EventArgs
    {
        private string pkId;

        public string PkId
        {
            get { return pkId; }
            set { pkId = value; }
        }
    }
}
