#:project src
// Does the test runner's part: opens the URL given, runs WebTest's coded steps in order, then quits the browser.
using ArtOfTest.WebAii.Core;
using Demo_Project_Relative_XPath;

var manager = new Manager();
try
{
	manager.ActiveBrowser.Url = args[0];
	var test = new WebTest();
	test.WebTest_CodedStep();
	test.WebTest_CodedStep1();
	test.WebTest_CodedStep2();
	Console.WriteLine("All coded steps passed.");
}
finally
{
	manager.ActiveBrowser.Quit();
}
