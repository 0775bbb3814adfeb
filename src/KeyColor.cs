/*
 * Four display states for an on-screen key label's colour.
 */
namespace Gallator
{
    /// <summary>
    /// キーボードに表示するキーの色の種別。
    /// </summary>
    public enum KeyColor
    {
        Correct,
        Incorrect,
        Text,
        Normal
    }
}
