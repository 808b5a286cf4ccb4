namespace WebDataExtractor
{
	/// <summary>
	/// One search result; searchurlGenarator keeps an array of them.
	/// </summary>
	public class Item
	{
	}
}
