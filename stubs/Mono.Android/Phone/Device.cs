namespace Phone
{
	public static partial class Device
	{
		public static void Log (string tag, string message)
		{
		}
	}
}
