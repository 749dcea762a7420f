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
        IsDefault = -1
    }
}
