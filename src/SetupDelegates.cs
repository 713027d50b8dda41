#pragma warning disable 1591

using System;
using System.Windows.Forms;

public class ValueChangedArgs : EventArgs
{
}

public class SelectionArgs : EventArgs
{
}

public class StateArgs : EventArgs
{
}

public class ProgressArgs : EventArgs
{
}

public class ControlArgs : EventArgs
{
}

public delegate void ValueChangedHandler(object sender, ValueChangedArgs e);

public delegate void SelectionChangedHandler(object sender, SelectionArgs e);

public delegate void StateChangedHandler(object sender, StateArgs e);

public delegate void ProgressChangedHandler(object sender, ProgressArgs e);

/// <summary>
/// Unlike the other delegates this one takes no sender: the args come first, followed by a control
/// and a bool.
/// </summary>
public delegate void ControlVisibilityHandler(ControlArgs args, Control control, bool visible);

#pragma warning restore 1591
