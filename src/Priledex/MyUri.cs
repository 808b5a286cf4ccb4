/*
 * Uri subclass that adds a public integer Depth field; the base constructor does all parsing.
 */
#region Using directives

using System;

#endregion

namespace Priledex
{
	public class MyUri: Uri
	{
		#region public fields

		//
		// Variables that describe the URL.
		//
		public int Depth;

        #endregion

		#region Constructor

		public MyUri(string uriString) : base(uriString)
    	{}
		#endregion
	}
}
