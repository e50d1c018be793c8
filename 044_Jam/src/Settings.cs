/*
 * Holds the options read from JamSettings.json; an AgrPeriod of 0 means 300 seconds.
 */
namespace Jam
{
    public class Settings
    {
        public string InstrumentationKey { get; set; }

        public string TestPipeName { get; set; }

        public int AgrPeriod { get; set; }

        public bool Verbose { get; set; }
        public string CheckerResultFullPath { get; set; }
    }
}
