using System;
using System.Collections.Generic;

namespace DrabeRoGoogleAPI
{
	/// <summary>
	/// Values kept for a time: Get answers the stored value, or the default once its time is over.
	/// </summary>
	public class Cache<TKey, TValue>
	{
		private readonly Dictionary<TKey, KeyValuePair<TValue, DateTime>> entries = new Dictionary<TKey, KeyValuePair<TValue, DateTime>>();

		public TValue Get(TKey key)
		{
			lock (this.entries)
			{
				KeyValuePair<TValue, DateTime> entry;
				if (this.entries.TryGetValue(key, out entry) && entry.Value > DateTime.UtcNow)
				{
					return entry.Key;
				}
				this.entries.Remove(key);
				return default(TValue);
			}
		}

		public void Store(TKey key, TValue value, TimeSpan duration)
		{
			lock (this.entries)
			{
				this.entries[key] = new KeyValuePair<TValue, DateTime>(value, DateTime.UtcNow + duration);
			}
		}
	}
}
