/*
 * Declares an Android broadcast receiver whose OnReceive ignores each delivered intent.
 */
using Android.App;
using Android.Content;

namespace Almevia.Framework.News.DAL
{
	[BroadcastReceiver]
	public class NetworkReceiver : BroadcastReceiver
	{
		public override void OnReceive (Context context, Intent intent)
		{

		}
	}
}
