using System;
using System.Collections.Generic;

namespace Evolution.Platform.Core.IoC.Funq
{
	/// <summary>
	/// The application's container: one instance per service type, registered at start
	/// (Global.Application_Start) and kept in the application state.
	/// </summary>
	public class Container
	{
		private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

		public void Register<TService>(TService instance)
		{
			_services[typeof(TService)] = instance;
		}

		/// <summary>
		/// Returns null (default) for a type that was never registered.
		/// </summary>
		public TService Resolve<TService>()
		{
			object service;
			return _services.TryGetValue(typeof(TService), out service) ? (TService)service : default(TService);
		}
	}
}
