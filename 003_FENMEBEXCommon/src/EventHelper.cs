/*
 * A single shared instance, created on first access, maps session keys to lists of handlers.
 * Subscibe adds a handler once per key, and RemoveSubcribe drops one handler or a whole key.
 * Publish calls each handler for a key in order on the caller's thread, holding the same instance
 * lock the other methods take.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENMEBEX.Common
{
	/// <summary>
	/// 事件处理
	/// </summary>
	public class EventHelper
	{
		static EventHelper _instance;
		IDictionary<string, List<IHandle>> _handlers;


		private EventHelper()
		{
			_handlers = new Dictionary<string, List<IHandle>>();
		}


		static public EventHelper Instance
		{
			get
			{
				if (_instance == null)
					_instance = new EventHelper();
				return _instance;
			}
		}

		/**<summary>订阅消息</summary>*/
		public void Subscibe(string session,IHandle handler)
		{
			lock (this)
			{
				if (!_handlers.Keys.Contains (session)) {
					_handlers.Add (session, new List<IHandle> ());
				}
				var datahandler = _handlers [session];
				if (handler != null && !datahandler.Contains (handler)) {
					datahandler.Add (handler);
				}
			}
		}
		/**<summary>移除订阅消息</summary>*/
		public void RemoveSubcribe(string session)
		{
			lock (this)
			{
				if (_handlers.ContainsKey(session))
					_handlers.Remove(session);
			}
		}
		/**<summary>移除订阅消息</summary>*/
		public void RemoveSubcribe(string session,IHandle handle)
		{
			lock (this)
			{
				if (_handlers.ContainsKey(session))
					_handlers[session].Remove(handle);
			}
		}
		/**<summary>广播消息</summary>*/
		static public void Publish(string session, object data, bool isSucess = true)
		{
			// Creates an empty list for an unknown session so the indexer below doesn't throw; the
			// null handler itself is not added.
			Instance.Subscibe(session, null);
			lock (Instance)
			{
				// A handler that subscribes or unsubscribes on this session during the loop
				// changes the list inside the foreach, which throws InvalidOperationException.
				foreach (var pair in Instance._handlers[session])
				{
					pair.Handle(session, data, isSucess);
				}
			}
		}
	}

}
