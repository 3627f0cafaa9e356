/*
 * Checks each coded step against small inline HTML pages. Run builds a new Manager, which makes
 * itself Manager.Current, before creating the WebTest. It then loads the page and quits the
 * browser in a finally block, so a failing step still closes Chromium.
 */
#:package xunit.v3@3.2.2
#:project ../src
using ArtOfTest.WebAii.Core;
using Demo_Project_Relative_XPath;
using Xunit;

public class CodedStepTests
{
	private const string Box = "<div class='sw_b'><input id='sb_form_q'></div>";
	/// <summary>
	/// The empty sw_b div comes first, so the input exists only inside the second matching div.
	/// </summary>
	private const string TwoDivs = "<div class='sw_b'></div>" + Box;

	private static void Run(string html, Action<WebTest> steps)
	{
		var manager = new Manager();
		try
		{
			manager.ActiveBrowser.Url = "data:text/html," + html;
			steps(new WebTest());
		}
		finally
		{
			manager.ActiveBrowser.Quit();
		}
	}

	[Fact]
	public void MaximiseEnlargesTheWindow()
	{
		Run("", test =>
		{
			var before = test.ActiveBrowser.Window.Size;
			test.WebTest_CodedStep();
			// The stub opens the window 500 pixels wide, so maximising should make it wider.
			Assert.True(test.ActiveBrowser.Window.Size.Width > before.Width);
		});
	}

	[Fact]
	public void AbsoluteXPathFindsAnyMatchAndThrowsOnNone()
	{
		Run(TwoDivs, test => test.WebTest_CodedStep1());
		// Assert.Throws needs the exception to escape Run, and Run's finally block quits the
		// browser before it does.
		Assert.Throws<NullReferenceException>(() => Run("<p>", test => test.WebTest_CodedStep1()));
	}

	[Fact]
	public void RelativeXPathSearchesOnlyInsideTheFirstDiv()
	{
		Run(Box, test => test.WebTest_CodedStep2());
		// The second div does hold the input, but a search scoped to the first div must still
		// fail.
		Assert.Throws<NullReferenceException>(() => Run(TwoDivs, test => test.WebTest_CodedStep2()));
		Assert.Throws<NullReferenceException>(() => Run("<p>", test => test.WebTest_CodedStep2()));
	}
}
