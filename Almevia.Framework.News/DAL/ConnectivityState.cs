/*
 * Three values for a connection state: unknown, connected or disconnected.
 */
namespace Almevia.Framework.News.DAL
{
	public enum ConnectivityState
	{
		Unknown,
		Connected,
		Disconnected
	}
}
