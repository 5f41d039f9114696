/*
 * Declares an empty class with no members, state or behaviour.
 */
namespace Obsalin
{
	public class ZooplaCoUkShowroomAddress
	{
	}
}
