/// <summary>
/// This class has no members of its own.
/// </summary>
public class Util
{
}
