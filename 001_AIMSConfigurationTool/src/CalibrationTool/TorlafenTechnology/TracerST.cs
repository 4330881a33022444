/*
 * Appends timestamped lines to one log file through a single shared instance. SetupTraceSource
 * sets the source name and path, and LogMsg writes nothing until it has been called.
 */
using System;
using System.IO;

namespace TorlafenTechnology
{
	/// <summary>
	/// Shared, thread-safe log file. A file that can't be written is given up without stopping the
	/// program.
	/// </summary>
	public sealed class TracerST
	{
		private static readonly TracerST instance = new TracerST();

		private readonly object sync = new object();

		private string logPath;

		private string sourceName = "";

		public static TracerST Instance
		{
			get { return instance; }
		}

		private TracerST()
		{
		}

		public void SetupTraceSource(string name, string path)
		{
			lock (sync)
			{
				sourceName = name;
				logPath = path;
				try
				{
					Directory.CreateDirectory(Path.GetDirectoryName(path));
				}
				catch (Exception)
				{
					// Any failure to create the folder here, or to append in LogMsg, sets logPath
					// to null, so all later messages are dropped until SetupTraceSource is called
					// again.
					logPath = null;
				}
			}
		}

		public void LogMsg(string msg)
		{
			lock (sync)
			{
				if (logPath == null)
					return;
				try
				{
					File.AppendAllText(logPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + sourceName + ": " + msg + Environment.NewLine);
				}
				catch (Exception)
				{
					logPath = null;
				}
			}
		}
	}
}
