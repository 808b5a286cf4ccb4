/*
 * The result offsets that searchurlGenarator writes into search engine addresses: page N + 1 of
 * a hundred results starts at N x 100.
 */
namespace SearchKeyword
{
	public class Searchvalues
	{
		public int Google1 { get { return 100; } }
		public int Google2 { get { return 200; } }
		public int Google3 { get { return 300; } }
		public int Google4 { get { return 400; } }
		public int Google5 { get { return 500; } }
		public int Google6 { get { return 600; } }
		public int Google7 { get { return 700; } }
		public int Google8 { get { return 800; } }
		public int Google9 { get { return 900; } }
		public int yahoo1 { get { return 100; } }
		public int yahoo2 { get { return 200; } }
		public int yahoo3 { get { return 300; } }
		public int yahoo4 { get { return 400; } }
		public int yahoo5 { get { return 500; } }
		public int yahoo6 { get { return 600; } }
		public int yahoo7 { get { return 700; } }
		public int yahoo8 { get { return 800; } }
		public int yahoo9 { get { return 900; } }
	}

	public class Searcher
	{
	}
}
