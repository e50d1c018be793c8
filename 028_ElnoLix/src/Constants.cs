/*
 * Exposes one public static read-only string for other code to read.
 */
namespace ElnoLix
{
    public class Constants
    {
        public static readonly string ConnectionStringPassword = @"<connection-string-password>";
    }
}
