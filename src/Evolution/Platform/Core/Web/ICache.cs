using System;
using System.Threading.Tasks;

namespace Evolution.Platform.Core.Web
{
	/// <summary>
	/// Object cache: returns the object kept under the key, or fetches and keeps it.
	/// </summary>
	public interface ICache
	{
		IObservable<T> GetOrFetchObject<T>(string key, Func<IObservable<T>> fetchFunc, DateTimeOffset? absoluteExpiration = null);

		IObservable<T> GetOrFetchObject<T>(string key, Func<Task<T>> fetchFunc, DateTimeOffset? absoluteExpiration = null);
	}
}
