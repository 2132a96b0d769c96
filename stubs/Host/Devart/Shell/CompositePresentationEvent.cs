// Stand-in for the host IDE framework's aggregated event (Devart.Shell.CompositePresentationEvent<T>): subscribers are
// called in subscription order on the publisher's thread.
using System;
using System.Collections.Generic;

namespace Devart.Shell
{
    public class CompositePresentationEvent<TPayload>
    {
        private readonly List<Action<TPayload>> subscribers = new List<Action<TPayload>>();

        public SubscriptionToken Subscribe(Action<TPayload> action)
        {
            lock (subscribers)
                subscribers.Add(action);
            return new SubscriptionToken();
        }

        public void Unsubscribe(Action<TPayload> action)
        {
            lock (subscribers)
                subscribers.Remove(action);
        }

        public void Publish(TPayload payload)
        {
            Action<TPayload>[] current;
            lock (subscribers)
                current = subscribers.ToArray();
            foreach (Action<TPayload> action in current)
                action(payload);
        }
    }
}
