using System.Collections.Generic;

namespace Almevia.Framework.Utilities
{
	/// <summary>A queue that many threads may use at once; Dequeue gives the default value when it is empty.</summary>
	public class SpecialQueue<T>
	{
		readonly Queue<T> items = new Queue<T>();

		public void Enqueue(T item)
		{
			lock (items)
				items.Enqueue(item);
		}

		public T Dequeue()
		{
			lock (items)
				return items.Count > 0 ? items.Dequeue() : default(T);
		}
	}
}
