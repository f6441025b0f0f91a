using System;

namespace Core.Infrastructure
{
    /// <summary>
    /// Publish/subscribe by message type, shared by the shell and the modules.
    /// </summary>
    public interface IEventMessenger
    {
        IObservable<T> Observe<T>();

        void Publish<T>(T message);
    }
}
