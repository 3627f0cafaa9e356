/*
 * Coded steps for a WebAii web test: maximise the browser window, then find the same input element
 * by an absolute XPath, then by first finding its parent div and searching relative to it.
 */
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;

namespace Demo_Project_Relative_XPath
{
	public class WebTest : BaseWebAiiTest
	{

//------------REGION  start "Pages property" -----------//

		private Pages _pages;
		public Pages Pages
		{
			get 
			{
				// Built on first read and reused afterwards.
				if(_pages==null)
				{
					_pages= new Pages(Manager.Current);
				}
				return _pages;
			}

		}		
//------------REGION end "Pages property" -----------//


		[CodedStep(@"Maximise the browser")] 
		public void WebTest_CodedStep()
		{
         ActiveBrowser.Window.Maximize();
		}

		[CodedStep(@"Use absolute xpath to find an element")] 
		public void WebTest_CodedStep1()
		{
			var element = Manager.ActiveBrowser.Find.ByXPath<HtmlControl>("//div[@class='sw_b']/input[@id='sb_form_q']");
			// GetType throws if the search returned null.
			element.GetType();
		}

		[CodedStep(@"Use relative xpath to try and find the same element")] 
		public void WebTest_CodedStep2()
		{
			var parent = Manager.ActiveBrowser.Find.ByXPath<HtmlControl>("//div[@class='sw_b']");
			parent.GetType();
		  	// The leading dot anchors the search at the parent div, so only its direct input
		  	// children match.
		  	var child= parent.Find.ByXPath<HtmlControl>("./input[@id='sb_form_q']");
			child.GetType();
		}
    }
}
