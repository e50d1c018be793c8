/*
 * Minimal pair of a nullable Id and Text string.
 */
namespace cytarel.elm.data.data
{
	public class SimpleItem
	{
		public string? Id { get; set; }
		public string? Text { get; set; }
	}
}
