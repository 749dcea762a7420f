namespace Prilara.Core.Services
{
    /// <summary>
    /// Image source for IImageService.ImagePicker, where PhotoLibrary is the default.
    /// </summary>
    public enum FileDialogSourceType
    {
        Camera, // 调用摄像头拍摄图片
        PhotoLibrary // 调用图片选择框, 进行选择图片
    }
}
