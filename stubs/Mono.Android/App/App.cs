// Stand-in for Android's android.app: the Application and Activity lifecycles the stand-in phone drives.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		Ok = -1,
		FirstUser = 1
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
		public string Label { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool ClearTaskOnLaunch { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
	}

	public class Application : ContextWrapper
	{
		public Application ()
		{
		}

		public Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public virtual void OnCreate ()
		{
		}

		public virtual void OnTerminate ()
		{
		}

		public virtual void OnLowMemory ()
		{
		}
	}

	public class Activity : ContextWrapper
	{
		internal View Content;
		internal bool Finishing;

		public Activity ()
		{
		}

		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public Intent Intent { get; set; }

		public Application Application {
			get { return Phone.Device.Application; }
		}

		public IWindowManager WindowManager {
			get { return Phone.Device.WindowManager; }
		}

		public virtual MenuInflater MenuInflater {
			get { return new MenuInflater (this); }
		}

		/// <summary>
		/// Returns true for every feature and applies none, unlike Android, which reports whether
		/// the feature is supported and throws once content has been added.
		/// </summary>
		public bool RequestWindowFeature (WindowFeatures featureId)
		{
			return true;
		}

		public virtual void SetContentView (int layoutResID)
		{
			Content = LayoutInflater.From (this).Inflate (layoutResID, null);
		}

		public virtual void SetContentView (View view)
		{
			Content = view;
		}

		public virtual View FindViewById (int id)
		{
			return Content == null ? null : Content.FindViewById (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) FindViewById (id);
		}

		public void RunOnUiThread (Action action)
		{
			Phone.Device.RunOnUiThread (action);
		}

		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			Phone.Device.StartActivity (this, intent, requestCode);
		}

		public virtual void Finish ()
		{
			Phone.Device.Finish (this);
		}

		/// <summary>
		/// Nothing checks that an override calls this base method, unlike Android, which throws
		/// when an activity's onCreate skips the super call.
		/// </summary>
		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart ()
		{
		}

		protected virtual void OnResume ()
		{
		}

		protected virtual void OnStop ()
		{
		}

		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
		}

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig)
		{
		}

		public virtual bool OnCreateOptionsMenu (IMenu menu)
		{
			return true;
		}

		public virtual bool OnOptionsItemSelected (IMenuItem item)
		{
			return false;
		}

		// The phone's entry points into the lifecycle.
		internal void PerformCreate () { OnCreate (null); }
		internal void PerformStart () { OnStart (); }
		internal void PerformResume () { OnResume (); }
		internal void PerformStop () { OnStop (); }
		internal void PerformActivityResult (int requestCode, Result resultCode, Intent data) { OnActivityResult (requestCode, resultCode, data); }
		internal virtual void CreateOptionsMenu (IMenu menu) { OnCreateOptionsMenu (menu); }
		internal virtual bool OptionsItemSelected (IMenuItem item) { return OnOptionsItemSelected (item); }
	}

	/// <summary>
	/// Has no members and is not a Dialog here, unlike Android's ProgressDialog.
	/// </summary>
	public class ProgressDialog : Java.Lang.Object
	{
	}
}
