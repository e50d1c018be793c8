/*
 * WriteLog accepts an action text and does nothing with it.
 */
namespace ElnoLix
{
	class LogHandler
	{
		public void WriteLog(string action)
		{
		}
	}
}
