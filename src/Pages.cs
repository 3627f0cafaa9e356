/*
 * Keeps the supplied Manager privately; WebTest creates one lazily from Manager.Current.
 */
using ArtOfTest.WebAii.Core;

namespace Demo_Project_Relative_XPath
{
	public class Pages 
	{
		private Manager _manager;
		
		public Pages(Manager manager)
		{
			_manager = manager;		
		}		
	}
}
