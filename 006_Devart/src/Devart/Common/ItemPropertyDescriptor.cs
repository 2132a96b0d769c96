using System;
using System.ComponentModel;

namespace Devart.Common
{
    // <summary>
    // The ItemPropertyDescriptor class represents the base implementation for the parameter property descriptor that facilitates access to the data for a parameter.
    // </summary>
    internal class ItemPropertyDescriptor : PropertyDescriptor
    {
        /// <summary>
        /// The name is whatever the caller looked up. No attributes are attached.
        /// </summary>
        internal ItemPropertyDescriptor(string name)
            : base(name, null)
        {
        }
        // <summary>
        // Returns whether resetting an object changes its value.
        // </summary>
        // true if resetting the component changes its value; otherwise, false.
        public override bool CanResetValue(object component)
        {
            return false;
        }
        // <summary>
        // Gets the type of the component this property is bound to.
        // </summary>
        // A Type that represents the type of component this property is bound to.
        public override Type ComponentType
        {
            get
            {
                // Object because the descriptor can stand for any item that lacks the requested
                // property.
                return typeof(Object);
            }
        }
        // <summary>
        // Gets the current value of the property on a component.
        // </summary>
        // <param name="component">The component with the property for which to retrieve the value.</param>
        // The value of a property for a given component.
        public override object GetValue(object component)
        {
            // Returns the component itself rather than a member of it, so a binding to this name
            // shows the whole item.
            return component;
        }
        // <summary>
        // Gets a value that indicates whether this property is read-only.
        // </summary>
        // true if the property is read-only; otherwise, false.
        public override bool IsReadOnly
        {
            get
            {
                // Always read-only. SetValue and ResetValue do nothing, so edits through this
                // descriptor are dropped.
                return true;
            }
        }
        // <summary>
        // Gets the type of the property.
        // </summary>
        // A Type that represents the type of the property.
        public override Type PropertyType
        {
            get
            {
                return typeof(Object);
            }
        }
        // <summary>
        // Resets the value for this property of the component.
        // </summary>
        // <param name="component">The component with the property value that is to be reset.</param>
        public override void ResetValue(object component)
        {
        }
        // <summary>
        // Sets the value of the component to a different value.
        // </summary>
        // <param name="component">The component with the property value that is to be set.</param>
        // <param name="value">The new value.</param>
        public override void SetValue(object component, object value)
        {
        }
        // <summary>
        // Determines a value indicating whether the value of this property needs to be persisted.
        // </summary>
        // true if the property should be persisted; otherwise, false.
        public override bool ShouldSerializeValue(object component)
        {
            // Never persisted, because there is no separate value to store.
            return false;
        }

    }
}
