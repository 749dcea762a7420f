/*
 * Declares callback-based image work: loading bytes by path, saving bytes (Jpeg by default), and
 * picking an image (photo library, no editing, by default).
 */
namespace Prilara.Core.Services
{
    using System;

    public interface IImageService
    {
        void Load(string path, Action<byte[]> callback);

        void Save(byte[] buffer, Action<bool> callback, ImageType type = ImageType.Jpeg);

        void ImagePicker(Action<string> callback, FileDialogSourceType type = FileDialogSourceType.PhotoLibrary, bool allowsEditing = false);
    }
}
