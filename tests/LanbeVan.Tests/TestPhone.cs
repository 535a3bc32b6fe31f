using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace LanbeVan.Tests
{
	/// <summary>
	/// The stand-in phone running the app, driven by the typed commands a user gives. Each phone loads the app and the
	/// platform into an assembly load context of its own, so that it starts as fresh as a new process would.
	/// </summary>
	sealed class TestPhone
	{
		readonly MethodInfo run;
		readonly AssemblyLoadContext context = new AppContext ();

		public TestPhone (NewsServer server, string data = null)
		{
			Data = data ?? Folders.New ();
			Assembly app = context.LoadFromAssemblyName (new AssemblyName ("LanbeVan"));
			Type device = context.LoadFromAssemblyName (new AssemblyName ("Mono.Android")).GetType ("Phone.Device");
			device.GetMethod ("Start").Invoke (null, new object[] { app, Data, server == null ? null : server.Proxy });
			run = device.GetMethod ("Run");
		}

		public string Data { get; private set; }

		public string Run (string command)
		{
			string answer = (string) run.Invoke (null, new object[] { command });
			Assert.False (answer.StartsWith ("error:"), command + " -> " + answer);
			return answer;
		}

		/// <summary>Looks at the screen until it shows the text (the app works in the background, as on a phone).</summary>
		public string WaitFor (string text, int seconds = 20)
		{
			Stopwatch clock = Stopwatch.StartNew ();
			string screen;
			while (!(screen = Run ("screen")).Contains (text)) {
				if (clock.Elapsed.TotalSeconds > seconds)
					throw new Xunit.Sdk.XunitException ("the screen does not show \"" + text + "\":\n" + screen);
				Thread.Sleep (100);
			}
			return screen;
		}

		/// <summary>Waits until the phone's log (logcat.txt) holds the text.</summary>
		public void WaitForLog (string text, int seconds = 20)
		{
			Stopwatch clock = Stopwatch.StartNew ();
			while (!File.ReadAllText (Path.Combine (Data, "logcat.txt")).Contains (text)) {
				if (clock.Elapsed.TotalSeconds > seconds)
					throw new Xunit.Sdk.XunitException ("the phone's log does not say \"" + text + "\"");
				Thread.Sleep (100);
			}
		}

		/// <summary>A static member of the app, as the phone's copy of the app sees it.</summary>
		public object Static (string type, string member, params object[] args)
		{
			Type declaring = context.LoadFromAssemblyName (new AssemblyName ("LanbeVan")).GetType (type, true);
			PropertyInfo property = declaring.GetProperty (member);
			return property != null ? property.GetValue (null) : declaring.GetMethod (member).Invoke (null, args);
		}

		public void SetStatic (string type, string field, object value)
		{
			context.LoadFromAssemblyName (new AssemblyName ("LanbeVan")).GetType (type, true).GetField (field).SetValue (null, value);
		}

		/// <summary>Starts a phone on the news of the server and waits for its main screen's first story.</summary>
		public static TestPhone OnMainScreen (NewsServer server)
		{
			TestPhone phone = new TestPhone (server);
			phone.WaitFor ("TextView #textViewBottom \"City council opens new market\"");
			return phone;
		}

		class AppContext : AssemblyLoadContext
		{
			protected override Assembly Load (AssemblyName name)
			{
				if (name.Name != "LanbeVan" && name.Name != "Mono.Android")
					return null;
				return LoadFromAssemblyPath (Path.Combine (System.AppContext.BaseDirectory, name.Name + ".dll"));
			}
		}
	}

	static class Folders
	{
		public static string New ()
		{
			string folder = Path.Combine (Path.GetTempPath (), "nu-tests", Guid.NewGuid ().ToString ("N"));
			Directory.CreateDirectory (folder);
			return folder;
		}

		/// <summary>The repository's folder (holding LanbeVan.sln).</summary>
		public static string Repository {
			get {
				string folder = System.AppContext.BaseDirectory;
				while (!File.Exists (Path.Combine (folder, "LanbeVan.sln")))
					folder = Path.GetDirectoryName (folder);
				return folder;
			}
		}

		/// <summary>The build configuration the tests run in (Debug or Release), to find the other programs' builds.</summary>
		public static string Configuration {
			get { return new DirectoryInfo (System.AppContext.BaseDirectory).Parent.Name; }
		}

		public static string Copy (string source)
		{
			string target = New ();
			foreach (string file in Directory.GetFiles (source, "*", SearchOption.AllDirectories)) {
				string copy = Path.Combine (target, Path.GetRelativePath (source, file));
				Directory.CreateDirectory (Path.GetDirectoryName (copy));
				File.Copy (file, copy);
			}
			return target;
		}
	}
}
