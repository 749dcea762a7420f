namespace Prilara.Core.Components
{
    /// <summary>
    /// IsDefault is -1 so it cannot clash with the positive values. Keep the explicit numbers
    /// unchanged.
    /// </summary>
    public enum MessageType
    {
        IsHot = 1,
        IsNew = 2,
        IsPerfect = 3,
        IsTop = 4,
        IsProgressing = 5,
        IsProgressed = 6,
        IsDefault = -1,

        // PrilaraRichMessageTitle picks an icon by the offset from BQD.
        BQD = 10,
        NBJY = 13,
        BBJH = 14,
        WJXPJH = 15,
        DU = 16,
        ZBG = 17
    }
}
