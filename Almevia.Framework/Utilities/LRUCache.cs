using System.Collections.Generic;

namespace Almevia.Framework.Utilities
{
	/// <summary>Keeps the values last used, up to its capacity; past it, the least recently used value goes.</summary>
	public class LRUCache<K, V>
	{
		readonly int capacity;
		readonly Dictionary<K, LinkedListNode<KeyValuePair<K, V>>> nodes = new Dictionary<K, LinkedListNode<KeyValuePair<K, V>>>();
		readonly LinkedList<KeyValuePair<K, V>> order = new LinkedList<KeyValuePair<K, V>>();

		public LRUCache(int capacity)
		{
			this.capacity = capacity;
		}

		/// <summary>The value of the key (which becomes the most recently used), or the default value.</summary>
		public V Get(K key)
		{
			lock (nodes)
			{
				LinkedListNode<KeyValuePair<K, V>> node;
				if (!nodes.TryGetValue(key, out node))
					return default(V);
				order.Remove(node);
				order.AddFirst(node);
				return node.Value.Value;
			}
		}

		public void Put(K key, V value)
		{
			lock (nodes)
			{
				LinkedListNode<KeyValuePair<K, V>> node;
				if (nodes.TryGetValue(key, out node))
					order.Remove(node);
				nodes[key] = order.AddFirst(new KeyValuePair<K, V>(key, value));
				if (order.Count > capacity)
				{
					nodes.Remove(order.Last.Value.Key);
					order.RemoveLast();
				}
			}
		}
	}
}
