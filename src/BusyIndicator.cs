/// <summary>
/// Holds whether the program is busy.
/// </summary>
public static class BusyIndicator
{
    private static bool busy;

    /// <summary>
    /// Sets the busy state.
    /// </summary>
    public static void setValue(bool value)
    {
        busy = value;
    }
}
