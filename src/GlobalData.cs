/// <summary>
/// The design resolution that the scripts' rects are laid out for.
/// </summary>
public static class GlobalData
{
    public const int BaseWidth = 1366;
    public const int BaseHeight = 768;
}
