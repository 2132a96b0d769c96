/*
 * Records whether the perpetual-expired and subscription-expired notices have already been shown.
 * Json.NET serializes the two flags under the short names "pe" and "se". PropertyChanged is raised
 * only when a flag's value actually changes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;
using Newtonsoft.Json;

namespace bx
{
    internal class ExpiryNoticeState : INotifyPropertyChanged
    {
        private PropertyChangedEventHandler propertyChanged;
        private bool perpetualExpiredShowed;
        private bool subscriptionExpiredShowed;

        /// <summary>
        /// Lock-free subscription: CompareExchange is retried until the field was not changed by
        /// another thread between read and write.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                var current = this.propertyChanged;
                PropertyChangedEventHandler comparand;
                do
                {
                    comparand = current;
                    var combined = (PropertyChangedEventHandler)Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange(ref this.propertyChanged, combined, comparand);
                } while (current != comparand);
            }
            remove
            {
                var current = this.propertyChanged;
                PropertyChangedEventHandler comparand;
                do
                {
                    comparand = current;
                    var combined = (PropertyChangedEventHandler)Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange(ref this.propertyChanged, combined, comparand);
                } while (current != comparand);
            }
        }

        /// <summary>
        /// The JSON name "pe" is what saved data is matched against; renaming it would leave
        /// previously saved values unread.
        /// </summary>
        [JsonProperty(PropertyName = "pe")]
        public bool PerpetualExpiredShowed
        {
            get { return perpetualExpiredShowed; }
            set
            {
                // Assigning the current value raises nothing, so only real transitions reach
                // listeners.
                if (perpetualExpiredShowed != value)
                {
                    perpetualExpiredShowed = value;
                    OnPropertyChanged(nameof(PerpetualExpiredShowed));
                }
            }
        }

        /// <summary>
        /// Stored under the JSON name "se"; the same change-only notification rule applies.
        /// </summary>
        [JsonProperty(PropertyName = "se")]
        public bool SubscriptionExpiredShowed
        {
            get { return subscriptionExpiredShowed; }
            set
            {
                if (subscriptionExpiredShowed != value)
                {
                    subscriptionExpiredShowed = value;
                    OnPropertyChanged(nameof(SubscriptionExpiredShowed));
                }
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // Raised synchronously on the thread that set the property.
            this.propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
