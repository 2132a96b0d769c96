// Stand-in for the host IDE framework's view-model base (Devart.Shell.Common.ViewModelBase): property change notification.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace Devart.Shell.Common
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnPropertyChanged(params string[] propertyNames)
        {
            foreach (string propertyName in propertyNames)
                OnPropertyChanged(propertyName);
        }

        /// <summary>Sets the property the expression names (on whatever object holds it) and notifies when the value changes.</summary>
        protected bool SetPropertyValue<T>(Expression<Func<T>> property, T value)
        {
            var member = (MemberExpression)property.Body;
            var info = (PropertyInfo)member.Member;
            object target = member.Expression == null ? null : Expression.Lambda(member.Expression).Compile().DynamicInvoke();
            if (EqualityComparer<T>.Default.Equals((T)info.GetValue(target), value))
                return false;
            info.SetValue(target, value);
            OnPropertyChanged(info.Name);
            return true;
        }
    }
}
