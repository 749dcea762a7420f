/*
 * Saves image bytes to the app's picture folder and the media store, lets the user pick or shoot a
 * photo, and loads pictures as downscaled JPEG bytes. ImagePicker starts a chooser and keeps the
 * callback and a prepared file path in static fields. The static OnActivityResult reads both by
 * request code and passes a resolved file path to that callback. Load maps a content, file or
 * plain path to a file path, decodes it with widths capped at 640 pixels and re-encodes it.
 */
namespace Prilara.Droid.Services
{
    using Android.App;
    using Android.Content;
    using Android.Graphics;
    using Android.OS;
    using Android.Provider;
    using Java.IO;
    using Prilara.Core.Services;
    using System;
using Android.Database;
using Android.Database.Sqlite;
using Android.Net;
using System.IO;
    public class ImageService : IImageService
    {
        /// <summary>
        /// These are the request codes passed to StartActivityForResult; OnActivityResult compares
        /// the returned requestCode with them to tell a library pick from a camera capture.
        /// </summary>
        public const int FILECHOOSER_RESULTCODE = 1;
        public const int IMAGECAPTURE_RESULTCODE = 2;
        /// <summary>
        /// This is static because OnActivityResult is static. Each ImagePicker call replaces it, so
        /// only the latest pick's callback is invoked.
        /// </summary>
        public static Action<string> FileChooserCallback;
        /// <summary>
        /// Holds the absolute path of the timestamped .jpg that ImagePicker prepares. The camera,
        /// and cropping when editing is on, are told to write there, and OnActivityResult falls
        /// back to it.
        /// </summary>
        private static string SaveImgUri;

        public void Save(byte[] buffer,Action<bool> callback, ImageType type = ImageType.Jpeg) {
            try
            {
                Java.IO.File imagePath = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory + "/com.cynovio.prilara/picture/");
                if (!imagePath.Exists()) {
                    imagePath.Mkdirs();
                }
                // Names have one-second resolution: Png gives .png, Gif gives .gif, and any other
                // type gives .jpg. Two saves of the same type within one second share a name, and
                // FileMode.Create then overwrites the earlier file.
                string imageName = DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".jpg";
                if (type == ImageType.Png) {
                    imageName = DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".png";
                } else if (type == ImageType.Gif) {
                    imageName = DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".gif";
                }
                Java.IO.File image = new Java.IO.File(imagePath, imageName);

                string ImagePath = image.AbsolutePath;
                using (FileStream fs = new FileStream(ImagePath, FileMode.Create, FileAccess.Write))
                {
                    fs.Write(buffer, 0, buffer.Length);
                }

                // Registers the written file with the media store under imageName as its title,
                // then broadcasts a scan request for the folder's file URI.
                MediaStore.Images.Media.InsertImage(Application.Context.ContentResolver, ImagePath, imageName, null);

                Intent mediaScanIntent = new Intent("android.intent.action.MEDIA_SCANNER_SCAN_FILE");//Intent.ACTION_MEDIA_SCANNER_SCAN_FILE
                Android.Net.Uri contentUri = Android.Net.Uri.Parse("file://" + imagePath.Path);
                mediaScanIntent.SetData(contentUri);
                Application.Context.SendBroadcast(mediaScanIntent);
                callback(true);
            }
            catch(Exception e)
            {
                var error = e.Message;
                // Any failure, from folder creation to the broadcast, is reported only as false;
                // the exception message is not passed on.
                callback(false);
            }
        }

        public void ImagePicker(Action<string> callback, FileDialogSourceType type = FileDialogSourceType.PhotoLibrary, bool allowsEditing = false)
        {
            FileChooserCallback = callback;

            Java.IO.File imagePath = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory + "/com.cynovio.prilara/picture/");
            if (!imagePath.Exists()) {
                imagePath.Mkdirs();
            }
            Java.IO.File image = new Java.IO.File(imagePath, DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".jpg");
            SaveImgUri = image.AbsolutePath;

            Intent intent = null;
            int ResultCode = -1;
            switch (type)
            {
                case FileDialogSourceType.PhotoLibrary:
                    intent = new Intent(Intent.ActionPick, MediaStore.Images.Media.ExternalContentUri);
                    ResultCode = FILECHOOSER_RESULTCODE;
                    break;
                case FileDialogSourceType.Camera:
                    intent = new Intent(MediaStore.ActionImageCapture);
                    intent.PutExtra("orientation", 0);

                    //设置拍照返回的uri
                    intent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(image));
                    ResultCode = IMAGECAPTURE_RESULTCODE;
                    break;
            }

            // Putting this extra first also makes sure Intent.Extras is non-null for the
            // ExtraOutput check below in the library case.
            intent.PutExtra("return-data", false);

            if (allowsEditing)
            {
                intent.PutExtra("crop", "true");
                // Both aspect values come from the same dp2px(100) call, so the crop ratio is
                // always 1:1.
                intent.PutExtra("aspectX", Helper.Helper.dp2px(100));
                intent.PutExtra("aspectY", Helper.Helper.dp2px(100));
                //为了裁剪后保存指定文件名设置 
                if (intent.Extras.Get(MediaStore.ExtraOutput) == null)
                {
                    // Only the library intent gets here, because the camera intent already has
                    // ExtraOutput; the crop result then goes to the prepared file.
                    intent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(image));
                }
            }
            Helper.Helper.CurrentTopActivity.StartActivityForResult(Intent.CreateChooser(intent, "选择图片"), ResultCode);
        }

        public static void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode == FILECHOOSER_RESULTCODE)
            {
                // This is null when there is no result intent or the result was not OK; a null URI
                // later falls back to the prepared file path.
                Android.Net.Uri photoUri = (data == null || resultCode != Result.Ok) ? null : data.Data;
                
                var filePath = "";
                // A cancelled or failed result returns without calling FileChooserCallback, so the
                // caller is never notified.
                if (resultCode != Result.Ok) {
                    return;
                }
                if (photoUri == null) {
                    Android.Net.Uri temp = Android.Net.Uri.Parse(SaveImgUri);
                    filePath = GetRealPathFromURI(temp);
                } else {
                    filePath = GetRealPathFromURI(photoUri);
                }
                FileChooserCallback(filePath);
            }
            else if (requestCode == IMAGECAPTURE_RESULTCODE)
            {
                if (resultCode != Result.Ok) {
                    return;
                }
                // The camera wrote to the ExtraOutput file, so its path is resolved from
                // SaveImgUri without reading data.
                Android.Net.Uri photoUri = Android.Net.Uri.Parse(SaveImgUri);
                string filePath = GetRealPathFromURI(photoUri);
                FileChooserCallback(filePath);
            }
        }

        private static string GetRealPathFromURI(Android.Net.Uri contentUri)
        {
            try
            {
                string[] proj = { MediaStore.MediaColumns.Data };
                CursorLoader loader = new CursorLoader(Helper.Helper.CurrentTopActivity.BaseContext, contentUri, proj, null, null, null);
                // LoadInBackground runs the query on the calling thread; the Data column of the
                // first row is taken as the file path.
                ICursor cursor = (ICursor)loader.LoadInBackground();
                int column_index = cursor.GetColumnIndexOrThrow(MediaStore.MediaColumns.Data);
                cursor.MoveToFirst();
                return cursor.GetString(column_index);
            }
            catch (Exception)
            {
                // On any exception the URI's string is returned; for SaveImgUri, parsed from an
                // absolute path, that is the path itself.
                return contentUri.ToString();
            }
        }

        /// <summary>
        /// Resolves the path, decodes a downscaled bitmap and hands its JPEG bytes to callback,
        /// which may be null. Every exception is swallowed, so on failure the callback is never
        /// called.
        /// </summary>
        public void Load(string path, System.Action<byte[]> callback) {
            try
            {
                string realPath = getRealUrl(path);
                Bitmap bitmap = getBitmap(realPath, false);
                byte[] buffer = this.Bitmap2Bytes(bitmap);
                if (callback != null) {
                    callback(buffer);
                }
            }
            catch
            {
            }
        }

        private string getRealUrl(string path)
        {
            string protocol = path.Substring(0, 7);
            if (protocol == "content")
            {
                //content://media/external/images/media/1058 
                // content://media/external/images/media/826 
                // content://media/external/images/media/8338
                Android.Net.Uri uri = Android.Net.Uri.Parse(path);
                return getRealPathFromURI(uri);
            }
            else if (protocol == "file://")
            {
                return path.Substring(7, path.Length - 7);
            }
            else
            {
                return path;
            }
        }

        private string getRealPathFromURI(Android.Net.Uri contentUri)
        {
            try
            {
                string[] proj = { MediaStore.MediaColumns.Data };
                CursorLoader loader = new CursorLoader(Helper.Helper.CurrentTopActivity.BaseContext, contentUri, proj, null, null, null);
                ICursor cursor = (ICursor)loader.LoadInBackground();
                int column_index = cursor.GetColumnIndexOrThrow(MediaStore.MediaColumns.Data);
                cursor.MoveToFirst();
                return cursor.GetString(column_index);
            }
            catch
            {
                return contentUri.ToString();
            }
        }

        private Bitmap getBitmap(string path, bool isLargeFlg) {
            BitmapFactory.Options options = new BitmapFactory.Options();
            // The first decode reads only the dimensions into OutWidth and OutHeight, without
            // loading pixels.
            options.InJustDecodeBounds = true;
            Bitmap bitmap = BitmapFactory.DecodeFile(path, options);
            options.InSampleSize = 1;
            int imageHeight = options.OutHeight;
            int imageWidth = options.OutWidth;
            int targetWidth = options.OutWidth;
            int targetHeight = options.OutHeight;
            // Widths above 640 are capped at 640, with the height scaled by integer division:
            // 1920x1080 gives a 640x360 target. Narrower images keep their size, so both ratios
            // are 1 and InSampleSize stays 1.
            if (imageWidth > 640)
            {
                targetHeight = options.OutHeight * 640 / options.OutWidth;
                targetWidth = 640;
            }
            // The larger shrink ratio sets the sample size, rounded up. For 1920x1080 both ratios
            // are 3, so the else branch sets InSampleSize to ceil(1080/360) = 3.
            if ((float)imageHeight / targetHeight < (float)imageWidth / targetWidth)
            {
                options.InSampleSize = (int)Math.Ceiling((double)imageWidth / targetWidth);
            }
            else
            {
                options.InSampleSize = (int)Math.Ceiling((double)imageHeight / targetHeight);
            }
            options.InJustDecodeBounds = false;
            bitmap = BitmapFactory.DecodeFile(path, options);
            return bitmap;
        }
        private byte[] Bitmap2Bytes(Bitmap bm)
        {
            using (var ms = new MemoryStream())
            {
                // Always re-encodes as JPEG at quality 100, whatever the source format was.
                bm.Compress(Bitmap.CompressFormat.Jpeg, 100, ms);
                return ms.ToArray();
            }
        }
    }
}
