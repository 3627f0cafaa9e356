// Stands in for ArtOfTest.WebAii: only the members the coded steps call, driving Debian's Chromium through Selenium.
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;

namespace ArtOfTest.WebAii.Core
{
	public class Manager
	{
		public static Manager Current { get; private set; }
		public Browser ActiveBrowser { get; } = new Browser();

		public Manager()
		{
			Current = this;
		}
	}

	/// <summary>
	/// This stub's Browser is itself a Selenium ChromeDriver that starts headless Chromium when
	/// constructed, unlike WebAii's Browser, which wraps a browser the Manager launches.
	/// </summary>
	public class Browser : ChromeDriver
	{
		public Browser() : base("/usr/bin", Options())
		{
			Find = new Find(this);
		}

		public Find Find { get; }
		public IWindow Window => Manage().Window;

		private static ChromeOptions Options()
		{
			var options = new ChromeOptions { BinaryLocation = "/usr/bin/chromium" };
			options.AddArguments("--headless", "--no-sandbox", "--window-size=500,300");
			return options;
		}
	}

	public class Find
	{
		private ISearchContext _context;

		public Find(ISearchContext context)
		{
			_context = context;
		}

		public T ByXPath<T>(string xpath) where T : HtmlControl, new()
		{
			var elements = _context.FindElements(By.XPath(xpath));
			return elements.Count == 0 ? null : new T { Find = new Find(elements[0]) };
		}
	}
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
	public class HtmlControl
	{
		public Find Find { get; set; }
	}
}

namespace ArtOfTest.WebAii.Design
{
	public class BaseWebAiiTest
	{
		public Manager Manager => Manager.Current;
		public Browser ActiveBrowser => Manager.ActiveBrowser;
	}
}

namespace ArtOfTest.WebAii.Design.Execution
{
	public class CodedStepAttribute : System.Attribute
	{
		public CodedStepAttribute(string description)
		{
		}
	}
}
