/*
 * A sealed attribute that carries three flags and a text label, read and written through Get/Set
 * method pairs rather than properties.
 */
using System;
using System.Runtime.InteropServices;

namespace Annotations
{ 
    /// <summary>
    /// AllowMultiple lets one element carry several instances, and Inherited = false keeps derived
    /// types from reporting a base type's instance.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Parameter | AttributeTargets.Delegate, Inherited = false, AllowMultiple = true)]
    [ComVisible(true)]
    sealed class OptionsAttribute : Attribute
    {
        /// <summary>
        /// The flags default to true and the label to empty. Because these are methods, not
        /// properties, attribute syntax cannot set them, so values differ from the defaults only
        /// after a setter is called on an instance obtained at run time.
        /// </summary>
        bool isEnabled = true; public bool GetIsEnabled() { return isEnabled; } public void SetIsEnabled(bool m) { isEnabled = m; } bool isEditable = true; public bool GetIsEditable() { return isEditable; } public void SetIsEditable(bool m) { isEditable = m; } bool isVisible = true; public bool GetIsVisible() { return isVisible; } public void SetIsVisible(bool m) { isVisible = m; }string label = ""; public string GetLabel() { return label; } public void SetLabel(string m) { label = m; }
    }
}
