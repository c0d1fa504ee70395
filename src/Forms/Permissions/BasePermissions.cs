using System.Collections.Generic;

namespace EvvaTo.Windows.Forms.Permissions
{
    /// <summary>
    /// A set of permissions keyed by a property. A property whose permission was never set is
    /// granted.
    /// </summary>
    /// <typeparam name="TProperty">The enumeration of the properties.</typeparam>
    public abstract class BasePermissions<TProperty>
    {
        private readonly Dictionary<TProperty, bool> thePermissions = new Dictionary<TProperty, bool>();

        /// <summary>
        /// Gets or sets whether the property is granted; true when it was never set.
        /// </summary>
        public bool this[TProperty aProperty]
        {
            get
            {
                bool granted;
                return !thePermissions.TryGetValue(aProperty, out granted) || granted;
            }
            set { thePermissions[aProperty] = value; }
        }

        /// <summary>
        /// Gets whether a permission was set for the property.
        /// </summary>
        public bool ContainsPermissionForProperty(TProperty aProperty)
        {
            return thePermissions.ContainsKey(aProperty);
        }
    }
}
