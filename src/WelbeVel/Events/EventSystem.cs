using System;
using System.Collections.Generic;

namespace WelbeVel.Events {
    public class EventSystem {
        public static readonly EventSystem Instance = new EventSystem();

        readonly Dictionary<Type, Delegate> listeners = new Dictionary<Type, Delegate>();

        public void AddListener<T>(Action<T> listener) {
            listeners[typeof(T)] = Delegate.Combine(listeners.GetValueOrDefault(typeof(T)), listener);
        }

        public void RemoveListener<T>(Action<T> listener) {
            listeners[typeof(T)] = Delegate.Remove(listeners.GetValueOrDefault(typeof(T)), listener);
        }

        public void Raise<T>(T evt) {
            (listeners.GetValueOrDefault(typeof(T)) as Action<T>)?.Invoke(evt);
        }
    }
}
