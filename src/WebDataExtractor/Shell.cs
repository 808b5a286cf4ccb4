/*
 * Opens a web address, a mail address or a folder with the desktop's handler, as Process.Start
 * does on Windows. Mono's shell execution on Linux finds the desktop's opener, xdg-open, but never
 * starts it, so there the opener is started directly; a target that is neither an address nor an
 * existing file or folder then fails as the shell would.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace WebDataExtractor
{
	static class Shell
	{
		public static void Open(string target)
		{
			if (Environment.OSVersion.Platform != PlatformID.Unix)
			{
				Process.Start(target);
				return;
			}
			Uri uri;
			if (!(Uri.TryCreate(target, UriKind.Absolute, out uri) && !uri.IsFile) && !File.Exists(target) && !Directory.Exists(target))
				throw new FileNotFoundException("Cannot find the specified file", target);
			Process.Start("xdg-open", "\"" + target + "\"");
		}
	}
}
