// The stand-in phone as a program (stubs/start runs it): it starts the app on the phone of stubs/Mono.Android and
// reads typed commands, one a line, from stdin; what a command shows goes to stdout. What the app writes to its
// console goes to the phone's log (logcat.txt in the data folder), as on Android.
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace Device
{
	static class Program
	{
		const string Usage = "usage: Device --data DIR [--proxy HOST:PORT]";

		static int Main (string[] args)
		{
			string data = null, proxy = null;
			for (int i = 0; i + 1 < args.Length; i += 2) {
				if (args [i] == "--data")
					data = args [i + 1];
				else if (args [i] == "--proxy")
					proxy = args [i + 1];
			}
			if (data == null || args.Length % 2 != 0) {
				Console.Error.WriteLine (Usage);
				return 2;
			}
			TextWriter screen = Console.Out;
			Console.SetOut (new LogWriter ());
			Phone.Device.Start (Assembly.Load ("LanbeVan"), data, proxy);
			screen.WriteLine ("Daily Lantern is running on the stand-in phone. Commands, one a line: screen, click ID [N], type ID TEXT, " +
				"item ID POS, swipe ID POS, popup TITLE, menu TITLE, back, rotate landscape|portrait, camera FILE, start ACTIVITY [NAME=VALUE ...], " +
				"html ID, wait SECONDS, quit.");
			screen.Flush ();
			string line;
			while (!Phone.Device.Ended && (line = Console.In.ReadLine ()) != null) {
				string answer = Phone.Device.Run (line);
				if (answer.Length > 0)
					screen.WriteLine (answer);
				screen.Flush ();
			}
			// As Android kills an app: its threads end with it.
			Environment.Exit (0);
			return 0;
		}

		class LogWriter : TextWriter
		{
			readonly StringBuilder line = new StringBuilder ();

			public override Encoding Encoding {
				get { return Encoding.UTF8; }
			}

			public override void Write (char value)
			{
				lock (line) {
					if (value != '\n') {
						line.Append (value);
						return;
					}
					Phone.Device.Log ("stdout", line.ToString ());
					line.Clear ();
				}
			}
		}
	}
}
