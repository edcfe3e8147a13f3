/*
 * Declares an empty class whose constructor does nothing and which holds no state.
 */
namespace vallatro.Models
{
	public class Class1
	{
		public Class1()
		{ 
			
		}
	}
}
