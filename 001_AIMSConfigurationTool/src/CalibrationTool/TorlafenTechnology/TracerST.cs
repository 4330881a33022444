using System;
using System.Collections.Generic;
using System.IO;

namespace TorlafenTechnology
{
	/// <summary>
	/// Shared, thread-safe log file. Lines logged before SetupTraceSource are kept and written once
	/// the file is set up. A file that can't be written is given up without stopping the program.
	/// </summary>
	public sealed class TracerST
	{
		private static readonly TracerST instance = new TracerST();

		private readonly object sync = new object();

		private readonly List<string> pending = new List<string>();

		private string logPath;

		private string sourceName = "";

		private bool isSetUp;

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
					logPath = null;
				}
				isSetUp = true;
				Write(pending.ToArray());
				pending.Clear();
			}
		}

		public void LogMsg(string msg)
		{
			lock (sync)
			{
				string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + sourceName + ": " + msg;
				if (!isSetUp)
					pending.Add(line);
				else
					Write(line);
			}
		}

		private void Write(params string[] lines)
		{
			if (logPath == null)
				return;
			try
			{
				File.AppendAllLines(logPath, lines);
			}
			catch (Exception)
			{
				logPath = null;
			}
		}
	}
}
