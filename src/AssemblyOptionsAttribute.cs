/*
 * Declares an assembly attribute that can be applied once and is not inherited. It holds an
 * enabled flag fixed by the constructor and an inherited flag that can be changed later.
 */
using System;
using System.Runtime.InteropServices;

[ComVisible(true)]
[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
internal sealed class AssemblyOptionsAttribute : Attribute
{
    private bool enabled;
    private bool inherited;

    public AssemblyOptionsAttribute(bool enabled)
    {
        this.enabled = enabled;
        // Starts true whatever the constructor argument is; only SetInherited changes it.
        inherited = true;
    }

    public bool IsEnabled()
    {
        return enabled;
    }

    public bool IsInherited()
    {
        return inherited;
    }

    public void SetInherited(bool value)
    {
        inherited = value;
    }
}
