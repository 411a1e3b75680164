/*
 * Declares an empty class whose constructor does nothing and holds no state.
 */
namespace cyraVel.Library
{
	public class GetDatabaseValues
	{
		public GetDatabaseValues()
		{
		}
	}
}
