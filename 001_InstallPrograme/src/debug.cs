using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace InstallPrograme
{
	internal class Debug
	{
		/// <summary>
		/// Inlining would shift frame 1 away from the caller, so the logged file and line would be
		/// wrong.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Log(object msg)
		{
			string timestamp = DateTime.Now.ToString(StringLookup.iAGT7PZUW(0));
			string text = Application.StartupPath + StringLookup.iAGT7PZUW(42);
			// The text before the first space of the timestamp names the log file.
			string[] array = timestamp.Split(new char[1] { ' ' });
			if (!Directory.Exists(text))
			{
				Directory.CreateDirectory(text);
			}
			try
			{
				using StreamWriter streamWriter = File.AppendText(text + array[0] + StringLookup.iAGT7PZUW(74));
				StackTrace stackTrace = new StackTrace(fNeedFileInfo: true);
				StackFrame frame = stackTrace.GetFrame(1);
				char[] separator = new char[1] { '\\' };
				// Without symbol files GetFileName returns null; the resulting exception is
				// swallowed by the empty catch.
				string[] array2 = frame.GetFileName().Split(separator);
				string value = StringLookup.iAGT7PZUW(86) + timestamp + StringLookup.iAGT7PZUW(92) + array2[array2.Length - 1] + StringLookup.iAGT7PZUW(102) + frame.GetFileLineNumber() + StringLookup.iAGT7PZUW(108) + msg;
				streamWriter.WriteLine(StringLookup.iAGT7PZUW(116), value);
			}
			catch
			{
			}
		}
	}
}
