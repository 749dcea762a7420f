/*
 * Declares one Alert call that takes the text to display.
 */
namespace Prilara.Core.Services
{
    public interface IMessager
    {
        void Alert(string content);
    }
}
