/*
 * Finds running processes by executable name and ends every match, passing over any process that
 * cannot be killed.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace ProcessCleaner2.Utils
{
	public static class ProcessUtil
	{
		public static Process[] GetProcessByExeName( string processName )
		{
			if( string.IsNullOrEmpty( processName ) ) return null;

			// Process lookup wants a bare name, so "notepad.exe" becomes "notepad"; a name given
			// without an extension passes through unchanged.
			return Process.GetProcessesByName( Path.GetFileNameWithoutExtension( processName ) );
		}
		public static void KillTargetProcess( string processName )
		{
			// This check keeps the null result of GetProcessByExeName out of the foreach below.
			if( string.IsNullOrEmpty( processName ) ) return;
			
			foreach( Process proc in GetProcessByExeName( processName ) )
			{
				using( proc )
				{
					try
					{
						proc.Kill();
					}
					catch( Exception )
					{
						// A failed kill only releases this handle, so the loop goes on to the next
						// match.
						proc.Close();
					}
				}
			}
		}
	}
}
