// Stand-in for Akavache, which no package registry here serves: an in-memory cache of
// objects kept as JSON by key, with only the members that Zaltevan.Evolution.ScriptServer.Cache calls.
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;

namespace Akavache
{
	public static class BlobCache
	{
		public static InMemoryBlobCache InMemory { get; } = new InMemoryBlobCache();
	}

	public class InMemoryBlobCache
	{
		// key -> (object as JSON, absolute expiration or null for none)
		internal readonly ConcurrentDictionary<string, Tuple<string, DateTimeOffset?>> Entries = new ConcurrentDictionary<string, Tuple<string, DateTimeOffset?>>();
	}

	public static class JsonSerializationMixin
	{
		/// <summary>
		/// The kept object while its key is held and not expired; else the fetch runs, and its result
		/// is kept with the given expiration and returned.
		/// </summary>
		public static IObservable<T> GetOrFetchObject<T>(this InMemoryBlobCache cache, string key, Func<IObservable<T>> fetchFunc, DateTimeOffset? absoluteExpiration = null)
		{
			return Observable.Defer(() =>
			{
				Tuple<string, DateTimeOffset?> entry;
				if (cache.Entries.TryGetValue(key, out entry) && !(entry.Item2 <= DateTimeOffset.Now))
				{
					return Observable.Return(JsonConvert.DeserializeObject<T>(entry.Item1));
				}

				return fetchFunc().Do(value => cache.Entries[key] = Tuple.Create(JsonConvert.SerializeObject(value), absoluteExpiration));
			});
		}

		public static IObservable<T> GetOrFetchObject<T>(this InMemoryBlobCache cache, string key, Func<Task<T>> fetchFunc, DateTimeOffset? absoluteExpiration = null)
		{
			return cache.GetOrFetchObject(key, () => fetchFunc().ToObservable(), absoluteExpiration);
		}
	}
}
