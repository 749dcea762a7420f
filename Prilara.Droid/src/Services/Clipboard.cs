/*
 * Implements IClipboard on Android by fetching the system ClipboardManager from the current top
 * activity on every call, then replacing or returning its plain Text value; nothing is cached
 * between calls.
 */
namespace Prilara.Droid.Services
{
    using Android.Content;
    using Prilara.Core.Services;
using Android.Text;
    public class Clipboard : IClipboard
    {
        public void SetText(string content) {
            Android.Content.ClipboardManager clipboard = (Android.Content.ClipboardManager)Helper.Helper.CurrentTopActivity.GetSystemService(Context.ClipboardService);
            clipboard.Text = content;
        }
        public string GetText() {
            Android.Content.ClipboardManager clipboard = (Android.Content.ClipboardManager)Helper.Helper.CurrentTopActivity.GetSystemService(Context.ClipboardService);
            return clipboard.Text;
        }
    }
}
