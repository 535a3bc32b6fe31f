/*
 * Builds equality comparers from a key-selector delegate, so items count as equal when their
 * selected keys are equal. DistinctBy passes such a comparer to LINQ Distinct to drop later items
 * whose key repeats.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Almevia.Framework.News.DAL
{
	public static class Compare
	{
		public static IEnumerable<T> DistinctBy<T, TIdentity>(this IEnumerable<T> source, Func<T, TIdentity> identitySelector)
		{
			return source.Distinct(Compare.By(identitySelector));
		}

		public static IEqualityComparer<TSource> By<TSource, TIdentity>(Func<TSource, TIdentity> identitySelector)
		{
			return new DelegateComparer<TSource, TIdentity>(identitySelector);
		}

		private class DelegateComparer<T, TIdentity> : IEqualityComparer<T>
		{
			private readonly Func<T, TIdentity> identitySelector;

			public DelegateComparer(Func<T, TIdentity> identitySelector)
			{
				this.identitySelector = identitySelector;
			}

			public bool Equals(T x, T y)
			{
				// object.Equals compares the two keys, so two null keys count as equal.
				return object.Equals(identitySelector(x), identitySelector(y));
			}

			public int GetHashCode(T obj)
			{
				return identitySelector(obj).GetHashCode();
			}
		}
	}
}
