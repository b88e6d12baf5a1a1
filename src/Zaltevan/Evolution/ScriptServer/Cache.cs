/*
 * Implements ICache over Akavache's in-memory blob cache. Each call returns the object stored
 * under key, or else runs fetchFunc, stores its result with the optional absolute expiration and
 * returns it. Values are JSON-serialized and live only in process memory. The two overloads differ
 * only in whether fetchFunc yields an observable or a task.
 */
using Evolution.Platform.Core.Web;
using System;
using System.Threading.Tasks;

namespace Zaltevan.Evolution.ScriptServer
{
    public class Cache : ICache
    {
        public IObservable<T> GetOrFetchObject<T>(string key, Func<IObservable<T>> fetchFunc, DateTimeOffset? absoluteExpiration = null)
        {
            return Akavache.JsonSerializationMixin.GetOrFetchObject<T>(Akavache.BlobCache.InMemory, key, fetchFunc, absoluteExpiration);
        }

        public IObservable<T> GetOrFetchObject<T>(string key, Func<Task<T>> fetchFunc, DateTimeOffset? absoluteExpiration = null)
        {
            return Akavache.JsonSerializationMixin.GetOrFetchObject<T>(Akavache.BlobCache.InMemory, key, fetchFunc, absoluteExpiration);
        }
    }
}
