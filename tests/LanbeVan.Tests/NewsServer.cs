using System;
using System.Diagnostics;
using System.IO;

namespace LanbeVan.Tests
{
	/// <summary>The stand-in news servers (stubs/NewsServer) on a free loopback port, serving a data folder.</summary>
	sealed class NewsServer : IDisposable
	{
		readonly Process process;

		/// <summary>Serves a copy of the tests' news (data/news), so that a test may change it.</summary>
		public NewsServer (string user = null, string password = null)
		{
			Data = Folders.Copy (Path.Combine (AppContext.BaseDirectory, "data", "news"));
			string dll = Path.Combine (Folders.Repository, "stubs", "NewsServer", "bin", Folders.Configuration, "net10.0", "NewsServer.dll");
			ProcessStartInfo start = new ProcessStartInfo ("dotnet") { RedirectStandardOutput = true, UseShellExecute = false };
			foreach (string arg in new [] { dll, "--urls", "http://127.0.0.1:0", "--data", Data })
				start.ArgumentList.Add (arg);
			if (user != null) {
				start.ArgumentList.Add ("--user");
				start.ArgumentList.Add (user);
				start.ArgumentList.Add ("--password");
				start.ArgumentList.Add (password);
			}
			process = Process.Start (start);
			string line;
			while ((line = process.StandardOutput.ReadLine ()) != null && !line.StartsWith ("Listening on http://")) {
			}
			if (line == null)
				throw new InvalidOperationException ("the NewsServer did not start");
			Proxy = line.Substring ("Listening on http://".Length).TrimEnd ('/');
		}

		public string Data { get; private set; }

		/// <summary>Changes the served news, as the newsroom does.</summary>
		public void Change (string file, string text, string by)
		{
			string path = Path.Combine (Data, file);
			File.WriteAllText (path, File.ReadAllText (path).Replace (text, by));
		}
		public string Proxy { get; private set; }

		public void Dispose ()
		{
			process.Kill ();
			process.WaitForExit ();
		}
	}
}
