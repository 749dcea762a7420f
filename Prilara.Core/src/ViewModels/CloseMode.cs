/*
 * Three close modes; Default is zero and so is the enum's default value.
 */
namespace Prilara.Core.ViewModels
{
    public enum CloseMode
    {
        Default,
        CloseOther,
        ClearTop
    }
}
