using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Core.Infrastructure
{
    /// <summary>
    /// One subject for every message; each observer sees only the messages of its type, handed on
    /// at once when they are published.
    /// </summary>
    public class EventMessager : IEventMessenger
    {
        private readonly Subject<object> _messages = new Subject<object>();

        public IObservable<T> Observe<T>()
        {
            return _messages.OfType<T>();
        }

        public void Publish<T>(T message)
        {
            _messages.OnNext(message);
        }
    }
}
