/*
 * Record states, implicitly numbered from New 0 to ToCheck 8.
 */
namespace Cytarel.Center.Entities.Enums
{
	public enum ProcessState
	{
		New,
		Processing,
		Processed,
        Deleted,
		Pending,
		Submitted,
		Rejected,
		Approved,
		ToCheck
	}
}
