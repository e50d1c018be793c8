namespace cytarel.elm.data
{
	/// <summary>
	/// A result state that can name itself in one line for lists.
	/// </summary>
	public interface IHasSummaryText
	{
		string SummaryText { get; }
	}

	/// <summary>
	/// A result state of a domain that names its institution; SummaryText shows it.
	/// </summary>
	public interface IHasInstitution : IHasSummaryText
	{
	}

	/// <summary>
	/// A processing state that says when the result is expected.
	/// </summary>
	public interface IHasExpectedAvailability
	{
		System.DateTime ExpectedAvailability { get; set; }

		bool ExpectedAvailabilitySpecified { get; set; }
	}

	/// <summary>
	/// A salary or totals entry that refers to its institution by id.
	/// </summary>
	public interface IHasInstitutionIdRef
	{
		string institutionIDRef { get; set; }
	}

	/// <summary>
	/// An entry, mutation or withdrawal with its reason.
	/// </summary>
	public interface IEmaDeclaration<T>
	{
		T Reason { get; set; }
	}
}
