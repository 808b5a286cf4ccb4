/*
 * Finds the phone numbers of a page and sends each one the instance has not reported before to
 * the main window. Numbers are matched with Robots.RegexPhones in the text without its tags; a
 * number labelled "fax" just before it is a fax number and is left to Faxes.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace WebDataExtractor
{
	public class Phones
	{
		public delegate void GetPhoneTagDelegate(string content, string url, MainForm form);

		static readonly Regex FaxLabel = new Regex(@"fax\D{0,10}(\d{3}[ -])?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		ArrayList a_Numbers = new ArrayList();

		public void GetPhoneTags(string content, string url, MainForm form)
		{
			ReportNumbers(content, url, form, false, form.PhoneDelegate);
		}

		/// <summary>
		/// Sends each new number whose fax label matches isFax to display on the form's thread,
		/// with the page's host, its domain as Emails computes it and the page address.
		/// </summary>
		protected void ReportNumbers(string content, string url, MainForm form, bool isFax, MainForm.ParceFaxDelegate display)
		{
			string text = Index.RegexTags.Replace(content, " ");
			Uri uri = new Uri(url);
			string domain = uri.Authority.Substring(uri.Authority.LastIndexOf(".") + 1);
			foreach (Match m in Robots.RegexPhones.Matches(text))
			{
				string number = m.Value.Trim();
				string before = text.Substring(Math.Max(0, m.Index - 20), Math.Min(20, m.Index));
				if (number.Length == 0 || FaxLabel.IsMatch(before) != isFax || a_Numbers.Contains(number))
					continue;
				a_Numbers.Add(number);
				form.Invoke(display, number, uri.Host, domain, url);
			}
		}
	}
}
