using System;

namespace Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Events
{
    /// <summary>
    /// Contains event data for a PropertyChanged event.
    /// </summary>
    public class PropertyChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the PropertyChangedEventArgs class.
        /// </summary>
        /// <param name="aPropertyName">The name of the changed property.</param>
        public PropertyChangedEventArgs(string aPropertyName)
        {
            // Stored as given with no check, so null or empty names pass through. The setter is
            // public, so a handler can change what later handlers see.
            this.PropertyName = aPropertyName;
        }

        /// <summary>
        /// Gets the name of the changed property.
        /// </summary>
        public string PropertyName { get; set; }
    }
}
