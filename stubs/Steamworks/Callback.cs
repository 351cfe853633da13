// Stand-in for Steamworks.Callback<T> (Steamworks.NET): a handler registered for one kind of Steam callback.
using System.Collections.Generic;

namespace Steamworks {
    public class Callback<T> {
        public delegate void DispatchDelegate(T param);

        static readonly List<Callback<T>> registered = new List<Callback<T>>();
        readonly DispatchDelegate func;

        Callback(DispatchDelegate func) {
            this.func = func;
        }

        public static Callback<T> Create(DispatchDelegate func) {
            Callback<T> callback = new Callback<T>(func);
            registered.Add(callback);
            return callback;
        }

        /// <summary>
        /// Runs handlers at once, whereas Steamworks.NET runs them only from SteamAPI.RunCallbacks.
        /// </summary>
        internal static void Dispatch(T param) {
            foreach (Callback<T> callback in registered.ToArray()) {
                callback.func(param);
            }
        }
    }
}
