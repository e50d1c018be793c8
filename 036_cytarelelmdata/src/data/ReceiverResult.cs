/*
 * Pairs a ResultStatusType with an optional error message.
 */
namespace cytarel.elm.data.data
{
	public class ReceiverResult
	{
		public ResultStatusType ResultStatus { get; set; }
		public string? Errormsg { get; set; }
	}
}
