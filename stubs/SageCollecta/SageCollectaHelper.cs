// Stand-in for the client of the online debt-collection service (SageCollecta). There is no service here: no session
// is ever opened, so Logout has nothing to close.
namespace SageCollecta
{
    public sealed class SageCollectaHelper
    {
        private static readonly SageCollectaHelper instance = new SageCollectaHelper();

        private string sessionId;

        private SageCollectaHelper()
        {
        }

        public static SageCollectaHelper Instance { get { return instance; } }

        /// <summary>Ends the session with the collection service, if one is open.</summary>
        public void Logout()
        {
            sessionId = null;
        }
    }
}
