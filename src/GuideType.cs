/*
 * Order matches the guide combo box items; Unknown has no item.
 */
namespace Gallator
{
    /// <summary>
    /// ペースガイドの種別。
    /// </summary>
    public enum GuideType
    {
        Best,
        Average,
        Previous,
        None,
        Unknown
    }
}
