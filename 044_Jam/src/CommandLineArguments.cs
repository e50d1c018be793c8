/*
 * Holds the command-line option values, which ReadSettings lays over the loaded settings.
 */
namespace Jam
{
    class CommandLineArguments
    {
        public string PipeName { get; set; }
        public string PipeKey { get; set; }
        public string InstrumentationKey { get; set; }
        public bool Verbose { get; set; }
        public string CheckerResultFullPath { get; set; }
    }
}
