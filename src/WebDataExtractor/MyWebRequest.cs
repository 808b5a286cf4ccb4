namespace WebDataExtractor
{
	/// <summary>
	/// The request state ParseUri1 reuses between pages: whether the last response kept its
	/// connection alive.
	/// </summary>
	public class MyWebRequest
	{
		public Response response;

		public class Response
		{
			public bool KeepAlive;
		}
	}
}
