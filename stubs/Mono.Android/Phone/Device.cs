// The stand-in phone. It plays the Android device the app was written for: it starts the app from its
// [Application] class and its MainLauncher activity, runs one UI thread for lifecycle calls, typed commands and
// RunOnUiThread work (in order), keeps the activity stack, hands intents on, and answers the typed commands that
// a user (stubs/Device) or a test gives. It renders no pixels: `screen` prints what a user would see.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Phone
{
	public static partial class Device
	{
		static readonly BlockingCollection<Action> queue = new BlockingCollection<Action> ();
		static readonly List<Activity> stack = new List<Activity> ();
		static readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>> ();
		static readonly List<string> events = new List<string> ();
		static readonly object logLock = new object ();
		static readonly Thread uiThread = new Thread (Loop) { IsBackground = true, Name = "main" };
		static string logFile;
		static string cameraPicture;
		static PopupMenu popup;
		static string crash;

		static Device ()
		{
			uiThread.Start ();
		}

		public static Assembly App { get; private set; }
		public static string AppFolder { get; private set; }
		public static string DataFolder { get; private set; }
		public static string PackageName { get; private set; }
		public static bool Ended { get; private set; }
		internal static Application Application { get; private set; }
		internal static Configuration Configuration { get; } = new Configuration { Orientation = Orientation.Portrait };
		internal static IWindowManager WindowManager { get; } = new Android.Views.WindowManager ();

		internal static Activity Top {
			get { return stack.LastOrDefault (); }
		}

		/// <summary>Starts the app as Android does: the Application first (its OnCreate), then the MainLauncher activity.
		/// dataFolder holds the app's files, cache, preferences and external storage; proxy (HOST:PORT) becomes the
		/// process's HTTP proxy.</summary>
		public static void Start (Assembly app, string dataFolder, string proxy)
		{
			App = app;
			AppFolder = Path.GetDirectoryName (app.Location);
			DataFolder = Path.GetFullPath (dataFolder);
			Directory.CreateDirectory (DataFolder);
			logFile = Path.Combine (DataFolder, "logcat.txt");
			PackageName = (string) XDocument.Load (Path.Combine (AppFolder, "AndroidManifest.xml")).Root.Attribute ("package");
			if (!string.IsNullOrEmpty (proxy))
				HttpClient.DefaultProxy = new WebProxy ("http://" + proxy);
			// The app blocks pool threads (its ten-minute download loop, synchronous downloads): keep enough of them ready.
			ThreadPool.SetMinThreads (64, 64);
			Res.Load (app);
			Type registrations = app.GetType ("Java.Interop.__TypeRegistrations");
			if (registrations != null)
				registrations.GetMethod ("RegisterPackages").Invoke (null, null);
			Post (StartApp);
			WaitIdle ();
		}

		static void StartApp ()
		{
			Type appType = App.GetTypes ().FirstOrDefault (t => t.GetCustomAttribute<ApplicationAttribute> () != null);
			Application = appType == null ? new Application (JNIEnv.NewHandle (), JniHandleOwnership.DoNotTransfer)
				: (Application) Activator.CreateInstance (appType, JNIEnv.NewHandle (), JniHandleOwnership.DoNotTransfer);
			Application.OnCreate ();
			Type launcher = App.GetTypes ().FirstOrDefault (t => (t.GetCustomAttribute<ActivityAttribute> () ?? new ActivityAttribute ()).MainLauncher);
			if (launcher != null)
				StartActivity (Application, new Intent (Application, launcher), -1);
		}

		static void Loop ()
		{
			foreach (Action action in queue.GetConsumingEnumerable ()) {
				try {
					action ();
				} catch (Exception e) {
					Crashed (e);
				}
			}
		}

		/// <summary>An uncaught exception on the UI thread stops the app, as on Android.</summary>
		static void Crashed (Exception e)
		{
			if (e is TargetInvocationException && e.InnerException != null)
				e = e.InnerException;
			crash = e.GetType ().FullName + ": " + e.Message;
			Log ("AndroidRuntime", "FATAL EXCEPTION: main\n" + e);
			// Unlike Android, which kills the process, the UI thread keeps running: queued and
			// later posted work still runs, only the activity stack and the open popup are
			// dropped, and commands other than screen and camera then fail.
			stack.Clear ();
			popup = null;
		}

		public static void Post (Action action)
		{
			if (Ended)
				return;
			try {
				queue.Add (action);
			} catch (InvalidOperationException) {
			}
		}

		internal static void RunOnUiThread (Action action)
		{
			if (Thread.CurrentThread == uiThread)
				action ();
			else
				Post (action);
		}

		static void WaitIdle ()
		{
			for (int i = 0; i < 100 && !Ended; i++) {
				ManualResetEventSlim barrier = new ManualResetEventSlim ();
				Post (barrier.Set);
				if (!barrier.Wait (10000) || queue.Count == 0)
					return;
			}
		}

		internal static string Folder (string name)
		{
			string folder = Path.Combine (DataFolder, name);
			Directory.CreateDirectory (folder);
			return folder;
		}

		public static void Log (string tag, string message)
		{
			if (logFile == null)
				return;
			lock (logLock)
				File.AppendAllText (logFile, DateTime.Now.ToString ("HH:mm:ss.fff") + " " + tag + ": " + message + "\n");
		}

		internal static void Event (string text)
		{
			lock (events)
				events.Add (text);
		}

		internal static void ShowPopup (PopupMenu menu)
		{
			popup = menu;
			Event ("popup: " + menu.Menu);
		}

		internal static void RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (receivers)
				receivers.Add (new KeyValuePair<BroadcastReceiver, IntentFilter> (receiver, filter));
		}

		internal static void SendBroadcast (Context sender, Intent intent)
		{
			Log ("ActivityManager", "broadcast " + intent);
			Post (() => {
				List<BroadcastReceiver> targets;
				lock (receivers)
					targets = receivers.Where (r => r.Value.Action == intent.Action).Select (r => r.Key).ToList ();
				foreach (BroadcastReceiver receiver in targets)
					receiver.OnReceive (Application, intent);
			});
		}

		/// <summary>Explicit intents start the activity (only classes that carry [Activity] can be started);
		/// the camera takes a picture; other intents (VIEW, SEND, choosers) are opened by other apps.</summary>
		internal static void StartActivity (Context from, Intent intent, int requestCode)
		{
			Activity caller = requestCode >= 0 ? from as Activity : null;
			if (intent.Component != null) {
				if (intent.Component.GetCustomAttribute<ActivityAttribute> () == null)
					throw new ActivityNotFoundException ("Unable to find explicit activity class {" + PackageName + "/" + intent.Component.FullName +
						"}; have you declared this activity in your AndroidManifest.xml?");
				Post (() => Launch (intent));
			} else if (intent.Action == "android.media.action.IMAGE_CAPTURE") {
				Post (() => TakePicture (intent, caller, requestCode));
			} else if (intent.Action == Intent.ActionChooser) {
				StringBuilder text = new StringBuilder ("opened: chooser \"" + intent.GetExtra (Intent.ExtraTitle) + "\"");
				IEnumerable<object> targets = new [] { intent.GetExtra (Intent.ExtraIntent) }.Concat ((intent.GetExtra (Intent.ExtraInitialIntents) as object[]) ?? new object[0]);
				foreach (string target in targets.Where (t => t != null).Select (t => t.ToString ()).Distinct ())
					text.Append ("\n  " + target);
				Event (text.ToString ());
			} else {
				// Any other implicit intent is only recorded and never refused, where Android
				// throws ActivityNotFoundException when no installed app can handle it.
				Event ("opened: " + intent);
			}
		}

		static void Launch (Intent intent)
		{
			Activity previous = Top;
			Activity activity = (Activity) Activator.CreateInstance (intent.Component);
			activity.Intent = intent;
			stack.Add (activity);
			activity.PerformCreate ();
			activity.PerformStart ();
			activity.PerformResume ();
			if (previous != null)
				previous.PerformStop ();
		}

		internal static void Finish (Activity activity)
		{
			Post (() => {
				if (activity.Finishing || !stack.Contains (activity))
					return;
				activity.Finishing = true;
				bool wasTop = activity == Top;
				stack.Remove (activity);
				if (wasTop && Top != null) {
					Top.PerformStart ();
					Top.PerformResume ();
				}
				activity.PerformStop ();
			});
		}

		/// <summary>The device camera: writes the picture given with `camera FILE` to EXTRA_OUTPUT and answers Ok.</summary>
		static void TakePicture (Intent intent, Activity caller, int requestCode)
		{
			Android.Net.Uri output = intent.GetExtra (Android.Provider.MediaStore.ExtraOutput) as Android.Net.Uri;
			bool taken = cameraPicture != null && output != null;
			if (taken) {
				Directory.CreateDirectory (Path.GetDirectoryName (output.Path));
				File.Copy (cameraPicture, output.Path, true);
			}
			Event ("camera: " + (taken ? "took a picture" : "no picture to take (give one with: camera FILE)"));
			if (caller != null)
				caller.PerformActivityResult (requestCode, taken ? Result.Ok : Result.Canceled, null);
		}

		/// <summary>Runs one typed command and answers what it prints. `wait` sleeps here, so that the app's
		/// background work goes on; every other command runs on the UI thread, then waits until that thread is idle.</summary>
		public static string Run (string line)
		{
			string[] words = line.Trim ().Split (new [] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || Ended)
				return "";
			if (words [0] == "wait") {
				double seconds;
				if (words.Length < 2 || !double.TryParse (words [1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out seconds))
					return "error: wait SECONDS";
				Thread.Sleep (TimeSpan.FromSeconds (seconds));
				return "";
			}
			if (words [0] == "quit") {
				Ended = true;
				queue.CompleteAdding ();
				return "";
			}
			string answer = null;
			ManualResetEventSlim done = new ManualResetEventSlim ();
			Post (() => {
				try {
					answer = Command (words [0], words.Length > 1 ? words [1] : null, words.Length > 2 ? words [2] : null);
				} catch (CommandException e) {
					answer = "error: " + e.Message;
				} finally {
					done.Set ();
				}
			});
			done.Wait ();
			WaitIdle ();
			return answer ?? "";
		}

		class CommandException : Exception
		{
			public CommandException (string message) : base (message)
			{
			}
		}

		static string Command (string command, string first, string rest)
		{
			if (crash != null && command != "screen" && command != "camera")
				throw new CommandException ("the app has stopped");
			switch (command) {
			case "screen":
				return Screen.Show (Top, crash, TakeEvents ());
			case "click":
				if (!FindView<View> (first, rest).PerformClick ())
					throw new CommandException (first + " does nothing when clicked");
				return null;
			case "type":
				FindView<EditText> (first, null).Text = rest ?? "";
				return null;
			case "item":
				if (!FindView<AdapterView> (first, null).PerformItemClick (Number (rest)))
					throw new CommandException ("no item " + rest + " in " + first);
				return null;
			case "swipe":
				FindView<Android.Support.V4.View.ViewPager> (first, null).Swipe (Number (rest));
				return null;
			case "popup":
				return Popup (Join (first, rest));
			case "menu":
				return OptionsMenu (Join (first, rest));
			case "back":
				Current.OnBackPressed ();
				return null;
			case "rotate":
				if (first != "landscape" && first != "portrait")
					throw new CommandException ("rotate landscape|portrait");
				Configuration.Orientation = first == "landscape" ? Orientation.Landscape : Orientation.Portrait;
				// The top activity is told of the change and kept, where Android by default
				// destroys and recreates it unless it declares that it handles orientation changes
				// itself.
				Current.OnConfigurationChanged (Configuration);
				return null;
			case "camera":
				if (first == null || !File.Exists (Join (first, rest)))
					throw new CommandException ("camera FILE (an existing picture)");
				cameraPicture = Path.GetFullPath (Join (first, rest));
				return null;
			case "start":
				return StartByName (first, rest);
			case "html":
				return Screen.Html (FindView<Android.Webkit.WebView> (first, null));
			default:
				throw new CommandException ("unknown command " + command +
					" (screen, click ID [N], type ID TEXT, item ID POS, swipe ID POS, popup TITLE, menu TITLE, back, rotate landscape|portrait, camera FILE, start ACTIVITY [NAME=VALUE ...], html ID, wait SECONDS, quit)");
			}
		}

		static Activity Current {
			get {
				if (Top == null)
					throw new CommandException ("no screen of the app is open");
				return Top;
			}
		}

		static string Join (string first, string rest)
		{
			return rest == null ? first : first + " " + rest;
		}

		static int Number (string text)
		{
			int number;
			if (text == null || !int.TryParse (text, out number))
				throw new CommandException ("a number is missing");
			return number;
		}

		static List<string> TakeEvents ()
		{
			lock (events) {
				List<string> taken = new List<string> (events);
				events.Clear ();
				return taken;
			}
		}

		/// <summary>The N-th visible view with that id on the screen (N from 0).</summary>
		static T FindView<T> (string idName, string index) where T : View
		{
			if (idName == null)
				throw new CommandException ("an id is missing");
			int id = Res.IdOf (idName);
			if (id == 0)
				throw new CommandException ("the app has no id " + idName);
			int n = index == null ? 0 : Number (index.Split (' ') [0]);
			View found = Screen.Visible (Current.Content).Where (v => v.Id == id).Skip (n).FirstOrDefault ();
			if (found == null)
				throw new CommandException ("no " + idName + (n > 0 ? " " + n : "") + " on the screen");
			if (!(found is T))
				throw new CommandException (idName + " is a " + found.GetType ().Name + ", not a " + typeof (T).Name);
			return (T) found;
		}

		static string Popup (string title)
		{
			if (popup == null)
				throw new CommandException ("no popup menu is open");
			IMenuItem item = Item (popup.Menu, title);
			PopupMenu shown = popup;
			popup = null;
			if (shown.Listener != null)
				shown.Listener.OnMenuItemClick (item);
			return null;
		}

		static string OptionsMenu (string title)
		{
			Activity activity = Current;
			Menu menu = new Menu ();
			activity.CreateOptionsMenu (menu);
			activity.OptionsItemSelected (Item (menu, title));
			return null;
		}

		static IMenuItem Item (IMenu menu, string title)
		{
			for (int i = 0; i < menu.Size (); i++)
				if (menu.GetItem (i).TitleFormatted.ToString () == title)
					return menu.GetItem (i);
			throw new CommandException ("no item \"" + title + "\" in the menu: " + menu);
		}

		static string StartByName (string name, string extras)
		{
			Type type = name == null ? null : App.GetTypes ().FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && (t.Name == name || t.FullName == name));
			if (type == null)
				throw new CommandException ("the app has no activity " + name);
			Intent intent = new Intent (Application, type);
			foreach (string pair in (extras ?? "").Split (new [] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) {
				string[] parts = pair.Split (new [] { '=' }, 2);
				intent.PutExtra (parts [0], parts.Length > 1 ? parts [1] : "");
			}
			StartActivity (Application, intent, -1);
			return null;
		}
	}
}
