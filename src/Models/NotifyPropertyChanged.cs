/*
 * Base for property change notification. Subclasses raise PropertyChanged for one property by name
 * or for all properties, and outside code can raise the same events through the
 * IRaiseNotifyPropertyChanged view this class exposes.
 */
using Core.Shared.Interfaces.MVVM;
using Core.Shared.Interfaces.Notifications;
using System;
using System.ComponentModel;

namespace Core.Shared.Interfaces.Models
{
    public class NotifyPropertyChanged : Empty, INotifyPropertyChanged, IRaiseNotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns this instance typed as the interface, so callers reach the explicit
        /// implementations below without a cast.
        /// </summary>
        public IRaiseNotifyPropertyChanged RaiseNotifyPropertyChangedItf => this;

        protected NotifyPropertyChanged() { }

        protected void RaisePropertyChangedEvent(string propertyName)
        {
            // When there are no subscribers, the null check skips raising.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void RaiseAllPropertiesChangedEvent()
        {
            // An empty property name tells WPF bindings that every property changed.
            RaisePropertyChangedEvent(String.Empty);
        }

        /// <summary>
        /// Public and interface subscriptions both attach to the same event, so a handler receives
        /// every raise whichever way it subscribed.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

        // Required for the IRaiseNotifyPropertyChanged interface
        void MVVM.IRaiseNotifyPropertyChanged.RaisePropertyChangedEvent(string propertyName)
        {
            RaisePropertyChangedEvent(propertyName);
        }

        // Required for the IRaiseNotifyPropertyChanged interface
        void MVVM.IRaiseNotifyPropertyChanged.RaiseAllPropertiesChangedEvent()
        {
            RaiseAllPropertiesChangedEvent();
        }

    }
}
