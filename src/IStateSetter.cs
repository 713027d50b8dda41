/// <summary>
/// Two Set overloads let a caller pass a state as either a bool or an int.
/// </summary>
public interface IStateSetter
{
    void Set(bool value);

    void Set(int value);
}
