/*
 * Declares an attribute that can be placed on nearly every kind of target, several times per
 * target, and is not inherited. It carries four settings, each read and written through a Get and
 * Set method pair rather than through properties.
 */
using System;
using System.Runtime.InteropServices;

[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Parameter | AttributeTargets.Delegate, AllowMultiple = true, Inherited = false)]
[ComVisible(true)]
internal sealed class MarkerAttribute : Attribute
{
    private bool active;
    private bool required;
    private string description;
    private bool shared;

    /// <summary>
    /// There are no constructor arguments, so each instance starts with all three flags true and
    /// the description from StringResources. Only the setters change them afterwards.
    /// </summary>
    public MarkerAttribute()
    {
        active = true;
        required = true;
        description = StringResources.GetString(-327614553);
        shared = true;
    }

    public bool GetActive()
    {
        return active;
    }

    public void SetActive(bool value)
    {
        active = value;
    }

    public bool GetRequired()
    {
        return required;
    }

    public void SetRequired(bool value)
    {
        required = value;
    }

    public string GetDescription()
    {
        return description;
    }

    public void SetDescription(string value)
    {
        description = value;
    }

    public bool GetShared()
    {
        return shared;
    }

    public void SetShared(bool value)
    {
        shared = value;
    }
}
