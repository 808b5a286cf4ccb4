/*
 * Finds the fax numbers of a page, the numbers labelled "fax" just before them, and sends each
 * one the instance has not reported before to the main window.
 */
namespace WebDataExtractor
{
	public class Faxes : Phones
	{
		public delegate void GetFaxDelegate(string content, string url, MainForm form);

		public void GetFaxTags(string content, string url, MainForm form)
		{
			ReportNumbers(content, url, form, true, form.FaxDelegate);
		}
	}
}
