/*
 * Internal contract with settable sender name, software name and version, plus a read-only flag.
 */
namespace MimeLin.Iso20022.Data.Intern
{
	internal interface IAbsender
	{
		string AbsenderName { get; set; }

		string AbsenderSoftwareName { get; set; }

		string AbsenderSoftwareVersion { get; set; }

		bool AbsenderSoftwareExists { get; }
	}
}
