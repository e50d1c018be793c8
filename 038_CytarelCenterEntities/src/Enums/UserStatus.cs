/*
 * User registration states, implicitly numbered Pending 0, Invited 1, Registered 2.
 */
namespace Cytarel.Center.Entities.Enums
{
	public enum UserStatus
	{
		Pending,
		Invited,
		Registered
	}
}
