namespace Gallator
{
    /// <summary>
    /// タイピングモード。
    /// </summary>
    public enum TypingMode
    {
        Abc
    }
}
