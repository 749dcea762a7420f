/*
 * Declares writing text to a clipboard and reading text back from it.
 */
namespace Prilara.Core.Services
{
    public interface IClipboard
    {
        void SetText(string content);
        string GetText();
    }
}
