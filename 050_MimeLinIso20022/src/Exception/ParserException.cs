namespace MimeLin.Exception
{
	/// <summary>
	/// Thrown when a payment order or one of its codes cannot be converted; the cause is the inner exception.
	/// </summary>
	public class ParserException : System.Exception
	{
		public ParserException(System.Exception innerException)
			: base(innerException.Message, innerException)
		{
		}
	}
}
