/// <summary>
/// Empty class with no members, fields or behavior.
/// </summary>
public class GeneralSharingiOSBridge
{
}
