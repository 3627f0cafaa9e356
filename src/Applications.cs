/*
 * Stores the given Manager in a private field and exposes nothing else.
 */
using ArtOfTest.WebAii.Core;

namespace Demo_Project_Relative_XPath
{
	public class Applications
	{
		private Manager _manager;
		
		public Applications(Manager manager)
		{
			_manager = manager;
		}		
	}
}
