/*
 * Converts images between GDI+ bitmaps, byte arrays, files and WPF BitmapImage objects, and
 * resizes, rotates, re-formats or JPEG-encodes them. Most conversions go through a MemoryStream:
 * encoding saves into one and takes its bytes, and decoding wraps bytes in one that stays alive as
 * the image's source. The WPF methods build a BitmapImage on a stream assigned as StreamSource,
 * and the reverse methods read that same StreamSource back, so they return null for images built
 * any other way. Many methods return null for null input, while FromFile throws for a missing
 * file. ConvertRgbFormat disposes its input whenever it creates a new bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Media.Imaging;
using Imaging = System.Windows.Media.Imaging;

namespace Motor.Communal
{
    /// <summary>
    /// 图片助手
    /// </summary>
    public class ImageHelper
    {
        /// <summary>
        /// 带索引的像素格式
        /// </summary>
        static PixelFormat[] indexedPixelFormats = new PixelFormat[]
    {
        PixelFormat.Undefined,
        PixelFormat.Undefined,
        PixelFormat.Format16bppArgb1555,
        PixelFormat.Format1bppIndexed,
        PixelFormat.Format4bppIndexed,
        PixelFormat.Format8bppIndexed
    };

        /// <summary>
        /// 字节数组转为实体类
        /// </summary>
        /// <param name="data">字节数组</param>
        /// <returns>位图</returns>
        public static Bitmap ToImage(byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            // GDI+ needs the source stream for the bitmap's lifetime, so it is left open.
            return new Bitmap(new MemoryStream(data));
        }
        
        /// <summary>
        /// 实体类转为字节数组
        /// </summary>
        /// <param name="image">实体类</param>
        /// <param name="format">图片格式</param>
        /// <returns>字节数组</returns>
        public static byte[] ToBuffer(Bitmap image, ImageFormat format)
        {
            if (image == null)
            {
                return null;
            }
            // The encoded bytes are taken with ToArray before the stream is disposed; a null image
            // gives null rather than an exception.
            byte[] bytes;
            using (var ms = new MemoryStream())
            {
                image.Save(ms, format);
                bytes = ms.ToArray();

            }
            return bytes;
        }

        /// <summary>
        /// 将图片转换为jpg格式的字节数组
        /// </summary>
        /// <param name="image">实体类</param>
        /// <returns>字节数组</returns>
        public static byte[] ToBuffer(Bitmap image)
        {
            if (image == null)
            {
                return null;
            }

            byte[] bytes;
            using (var ms = new MemoryStream())
            {
                // The output is always JPEG, so any transparency in the source is lost.
                image.Save(ms, ImageFormat.Jpeg);
                bytes = ms.ToArray();
            }

            return bytes;
        }

        /// <summary>
        /// 调整图片的大小
        /// </summary>
        /// <param name="bmp">位图数据</param>
        /// <param name="newSize">转换之后的大小</param>
        public static Bitmap ChangeSize(Bitmap bmp, Size newSize)
        {
            if (bmp == null)
            {
                return null;
            }

            PixelFormat fmt = bmp.PixelFormat;

            // Graphics.FromImage cannot draw into an indexed-format bitmap. Formats in
            // indexedPixelFormats, which also lists Format16bppArgb1555 and Undefined, are
            // therefore replaced with 24-bit RGB, and any other format is kept.
            if (indexedPixelFormats.Contains(fmt))
            {
                fmt = PixelFormat.Format24bppRgb;
            }
            // The whole source is stretched to newSize without keeping its aspect ratio. The
            // source is not disposed, and the result is a new bitmap.
            Bitmap resized = new Bitmap(newSize.Width, newSize.Height, fmt);
            using (Graphics gfx = Graphics.FromImage(resized))
            {
                gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
                gfx.PixelOffsetMode = PixelOffsetMode.HighQuality;
                gfx.SmoothingMode = SmoothingMode.HighQuality;
                gfx.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

                gfx.DrawImage(bmp, new Rectangle(Point.Empty, resized.Size), new Rectangle(Point.Empty, bmp.Size), GraphicsUnit.Pixel);
            }

            return resized;
        }

        /// <summary>
        /// 缩放图片
        /// </summary>
        /// <param name="bmp">图片数据</param>
        /// <param name="scale">缩放比例</param>
        /// <returns>缩放后的图片</returns>
        public static Bitmap Zoom(Bitmap bmp, float scale)
        {
            if (bmp == null)
            {
                return null;
            }

            // A zero scale returns null instead of a bitmap, and a negative scale is used as its
            // absolute value, so −0.5 and 0.5 give the same result.
            if (scale == 0)
            {
                return null;
            }

            scale = Math.Abs(scale);

            // Sizes are truncated, so a 1000x601 image at 0.5 becomes 500x300.
            float width = bmp.Width * scale;
            float height = bmp.Height * scale;
            return ChangeSize(bmp, new Size((int)width, (int)height));
        }

        /// <summary>
        /// 按宽和高自动缩放
        /// </summary>
        /// <param name="source">原图片</param>
        /// <param name="width">缩放后较短边的长度</param>
        /// <returns>缩放后的图片</returns>
        public static Bitmap Zoom(Bitmap source, int width = 900)
        {
            // The same source instance is returned when either side is already shorter than width,
            // so callers can only tell whether a new bitmap was made by comparing references.
            width = Math.Abs(width);

            if (source == null || width == 0 || source.Width < width || source.Height < width)
            {
                return source;
            }

            // The shorter side becomes width and the other side is scaled in proportion,
            // multiplying before dividing to keep precision. A 1800x1200 source at width 900
            // becomes 1350x900, and a 1200x1800 one becomes 900x1350.
            Size newSize = new Size(width, width * source.Height / source.Width);
            if (source.Width > source.Height) newSize = new Size(width * source.Width / source.Height, width);

            return ChangeSize(source, newSize);
        }

        /// <summary>
        /// 从文件加载图片数据
        /// </summary>
        /// <param name="path">图片路径</param>
        /// <returns>位图</returns>
        public static Bitmap FromFile(string path)
        {
            // Unlike XaBitmapImageFromFile, a missing file raises FileNotFoundException instead of
            // returning null.
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("文件不存在", path);
            }

            // The file is read fully into memory first so the file is not kept locked by the
            // bitmap; the memory stream stays open for the bitmap's lifetime.
            return new Bitmap(new MemoryStream(File.ReadAllBytes(path)));
        }

        /// <summary>
        /// 旋转图片
        /// </summary>
        /// <param name="bmp">图片</param>
        /// <param name="direction">旋转方向</param>
        public static void RotateImage(Bitmap bmp, RotateDirection direction)
        {
            // The cast selects the Image overload, so this call does not recurse into itself.
            RotateImage((Image)bmp, direction);
        }

        /// <summary>
        /// 图片旋转方向
        /// </summary>
        public enum RotateDirection
        {
            /// <summary>
            /// 向左翻转，逆时针
            /// </summary>
            Left,

            /// <summary>
            /// 向右翻转，顺时针
            /// </summary>
            Right,

            /// <summary>
            /// 水平翻转
            /// </summary>
            Horizontal,

            /// <summary>
            /// 垂直翻转
            /// </summary>
            Vertical
        }


        /// <summary>
        /// 旋转图片
        /// </summary>
        /// <param name="image">图片</param>
        /// <param name="direction">旋转方向</param>
        public static void RotateImage(Image image, RotateDirection direction)
        {
            // RotateFlip changes the image in place. Left is expressed as 270 degrees clockwise,
            // and Vertical as a 180-degree turn plus a horizontal flip, which equals a
            // top-to-bottom flip. Any value outside the four leaves the image unchanged.
            switch (direction)
            {
                case RotateDirection.Left:
                    image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    break;
                case RotateDirection.Right:
                    image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    break;
                case RotateDirection.Horizontal:
                    image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                    break;
                case RotateDirection.Vertical:
                    image.RotateFlip(RotateFlipType.Rotate180FlipX);
                    break;
            }
        }

        /// <summary>
        /// 转换图片数据格式
        /// </summary>
        /// <param name="bmp">位图</param>
        /// <param name="format">像素格式</param>
        /// <returns>转换后的位图</returns>
        public static Bitmap ConvertRgbFormat(Bitmap bmp, PixelFormat format)
        {
            if (bmp == null)
            {
                return bmp;
            }

            // Indexed targets are refused because Graphics.FromImage cannot draw into them. This
            // check comes before the same-format shortcut, so asking for an indexed format throws
            // even when the bitmap already has that format.
            if (indexedPixelFormats.Contains(format))
            {
                throw new ArgumentException("不能转换为具有索引格式的图像！", "format");
            }

            // When no conversion is needed, the input itself is returned and is not disposed.
            if (bmp.PixelFormat == format)
            {
                return bmp;
            }

            Bitmap newBmp = new Bitmap(bmp.Width, bmp.Height, format);
            newBmp.SetResolution(bmp.HorizontalResolution, bmp.VerticalResolution);
            using (Graphics g = Graphics.FromImage(newBmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                // Clearing to white first means transparent areas of the source come out white in
                // the new bitmap.
                g.Clear(Color.White);
                g.DrawImage(bmp, new Rectangle(Point.Empty, newBmp.Size));
            }
            // The input is disposed once it has been copied, so callers must switch their
            // reference to the returned bitmap.
            bmp.Dispose();
            return newBmp;
        }
        

        /// <summary>
        /// 将位图转换为BitmapImage
        /// </summary>
        /// <param name="bmp">位图</param>
        /// <returns>BitmapImage数据</returns>
        public static Imaging.BitmapImage XaToBitmapImage(Bitmap bmp)
        {
            if (bmp == null)
            {
                return null;
            }

            // This stream is left open because it becomes StreamSource, which XaToBuffer,
            // XaToBitmap and BitmapImageToByteArray read back later.
            var ms = new MemoryStream();
            // 以png格式保存图像，以便支持透明图像
            bmp.Save(ms, ImageFormat.Png);
            // Save leaves the position at the end of the data, so it is rewound before the decoder
            // reads it.
            ms.Seek(0, SeekOrigin.Begin);
            var bitmapimage = new Imaging.BitmapImage();
            bitmapimage.BeginInit();
            bitmapimage.StreamSource = ms;
            bitmapimage.EndInit();

            return bitmapimage;
        }
        
        /// <summary>
        /// 将缓冲数据转换为BitmapImage
        /// </summary>
        /// <param name="buffer">缓冲数据</param>
        /// <returns>BitmapImage数据</returns>
        public static Imaging.BitmapImage XaToBitmapImage(byte[] buffer)
        {

            if (buffer == null)
            {
                return null;
            }

            // The input is copied because MemoryStream wraps the array it is given without copying
            // it; later changes to the caller's array therefore cannot alter the image.
            byte[] buffers = new byte[buffer.Length];
            System.Buffer.BlockCopy(buffer, 0, buffers, 0, buffers.Length);

            MemoryStream ms = new MemoryStream(buffers);

            if (ms.CanSeek)
            {
                ms.Seek(0, SeekOrigin.Begin);
            }

            var bitmapimage = new Imaging.BitmapImage();
            bitmapimage.BeginInit();
            bitmapimage.StreamSource = ms;
            bitmapimage.EndInit();

            return bitmapimage;
        }

        /// <summary>
        /// 从文件加载BitmapImage数据
        /// </summary>
        /// <param name="path">图片路径</param>
        /// <returns>BitmapImage数据</returns>
        public static Imaging.BitmapImage XaBitmapImageFromFile(string path)
        {
            // A missing file gives null here, whereas FromFile throws.
            if (!File.Exists(path))
            {
                return null;
            }

            return XaToBitmapImage(File.ReadAllBytes(path));
        }

        /// <summary>
        /// 将BitmapImage转为缓冲数据
        /// </summary>
        /// <param name="xamlImage">BitmapImage数据</param>
        /// <param name="format">图片格式</param>
        /// <returns>缓冲数据</returns>
        public static byte[] XaToBuffer(Imaging.BitmapImage xamlImage, ImageFormat format)
        {

            // Only images built on a stream can be exported; an image loaded from a URI has no
            // StreamSource and yields null.
            if (xamlImage == null || xamlImage.StreamSource == null)
            {
                return null;
            }

            using (MemoryStream ms = new MemoryStream())
            {
                // CopyTo starts at the source stream's current position, so it is rewound first.
                xamlImage.StreamSource.Position = 0;
                xamlImage.StreamSource.CopyTo(ms);
                xamlImage.StreamSource.Flush();
                if (ms.CanSeek)
                {
                    ms.Seek(0, SeekOrigin.Begin);
                }
                // The stored bytes are decoded by GDI+ and re-encoded in the requested format, so
                // the result differs from what is stored. The nested usings dispose the bitmap
                // before the stream it reads from.
                using (Bitmap bmp = new Bitmap(ms))
                {
                    return ToBuffer(bmp, format);
                }
            }


        }

        /// <summary>
        /// 把位图的数据放至数组
        /// </summary>
        /// <param name="bmp">BitmapImage数据</param>
        /// <returns>字节数组</returns>
        public static byte[] BitmapImageToByteArray(Imaging.BitmapImage bmp)
        {
            // 初始化buffer  
            Byte[] buffer = null;
            // Unlike XaToBuffer, the stored bytes are returned as they are, without decoding. Any
            // exception, including the one raised for a null bmp, is caught and null is returned.
            // An empty or absent stream also yields null.
            try
            {
                // 初始化Stream  
                Stream stream = bmp.StreamSource;
                if (stream != null && stream.Length > 0)
                {
                    // Rewinding makes the read cover the whole stream even if an earlier reader
                    // left it at the end.
                    stream.Position = 0;
                    //Parse Stream To ByteArray  
                    using (BinaryReader br = new BinaryReader(stream, Encoding.UTF8, true))
                    {
                        // The reader leaves the BitmapImage's source stream open.
                        buffer = br.ReadBytes((Int32)stream.Length);
                    }
                }
            }
            catch
            {
            }
            return buffer;
        }

        /// <summary>
        /// 将BitmapImage转为缓冲数据
        /// </summary>
        /// <param name="xamlImage">BitmapImage数据</param>
        /// <returns>缓冲数据</returns>
        public static byte[] XaToBuffer(Imaging.BitmapImage xamlImage)
        {
            // The default is JPEG, so any transparency stored in the source is lost.
            return XaToBuffer(xamlImage, ImageFormat.Jpeg);
        }

        /// <summary>
        /// 将BitmapImage转为位图
        /// </summary>
        /// <param name="xamlImage">BitmapImage数据</param>
        /// <returns>位图</returns>
        public static Bitmap XaToBitmap(Imaging.BitmapImage xamlImage)
        {
            if (xamlImage == null || xamlImage.StreamSource == null)
            {
                return null;
            }

            // The stream is left open because GDI+ needs it for the bitmap's lifetime.
            MemoryStream ms = new MemoryStream();
            // Rewinding is needed because the source stream may have been left at its end by the
            // decoder or by an earlier copy.
            xamlImage.StreamSource.Position = 0;
            xamlImage.StreamSource.CopyTo(ms);
            xamlImage.StreamSource.Flush();
            if (ms.CanSeek)
            {
                ms.Seek(0, SeekOrigin.Begin);
            }

            Bitmap bmp = new Bitmap(ms);
            // The WPF image's DPI is copied so the bitmap reports the same resolution as its
            // source.
            bmp.SetResolution((float)xamlImage.DpiX, (float)xamlImage.DpiY);
            return bmp;
        }

        /// <summary>
        /// Encodes the bitmap as JPEG using the encoder's Quality parameter (0 to 100) and decodes
        /// the result into a new bitmap. The memory stream stays open because that bitmap reads
        /// from it, and the input bitmap is not disposed.
        /// </summary>
        private static Bitmap CompressBitmap(Bitmap bitmap, long quality)
        {
            ImageCodecInfo myImageCodecInfo = null;
            System.Drawing.Imaging.Encoder myEncoder = null;
            EncoderParameter myEncoderParameter = null;
            EncoderParameters myEncoderParameters = null;


            try
            {
                //获取可用编解码类型，jpeg类型编码格式编码格式。
                myImageCodecInfo = GetImageCoderInfo("image/jpeg");

                //设置一个EncoderParameters  对象数组，并申明数组的长度
                myEncoderParameters = new EncoderParameters(1);

                //质量
                myEncoder = System.Drawing.Imaging.Encoder.Quality;

                //将编解码参数质量转换为指定验证的质量 
                myEncoderParameter = new EncoderParameter(myEncoder, quality);
                //将指定的编码参数放到编码参加参数对象数组中
                myEncoderParameters.Param[0] = myEncoderParameter;
                MemoryStream memoryStream = new MemoryStream();
                //保存图像
                bitmap.Save(memoryStream, myImageCodecInfo, myEncoderParameters);
                return new Bitmap(memoryStream);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Uses the same JPEG encoding as CompressBitmap but returns the encoded bytes instead of a
        /// decoded bitmap.
        /// </summary>
        private static byte[] CompressBitmapToBytes(Bitmap bitmap, long quality)
        {
            ImageCodecInfo myImageCodecInfo = null;
            System.Drawing.Imaging.Encoder myEncoder = null;
            EncoderParameter myEncoderParameter = null;
            EncoderParameters myEncoderParameters = null;


            try
            {
                //获取可用编解码类型，jpeg类型编码格式编码格式。
                myImageCodecInfo = GetImageCoderInfo("image/jpeg");

                //设置一个EncoderParameters  对象数组，并申明数组的长度
                myEncoderParameters = new EncoderParameters(1);

                //质量
                myEncoder = System.Drawing.Imaging.Encoder.Quality;

                //将编解码参数质量转换为指定验证的质量 
                myEncoderParameter = new EncoderParameter(myEncoder, quality);
                //将指定的编码参数放到编码参加参数对象数组中
                myEncoderParameters.Param[0] = myEncoderParameter;
                MemoryStream memoryStream = new MemoryStream();
                //保存图像
                bitmap.Save(memoryStream, myImageCodecInfo, myEncoderParameters);
                return memoryStream.ToArray();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns the last installed encoder whose MimeType equals coderType exactly (an ordinal,
        /// case-sensitive match), or null when none matches.
        /// </summary>
        private static ImageCodecInfo GetImageCoderInfo(string coderType)
        {
            //获得所有可用图片编解码信息
            ImageCodecInfo[] arrayICI = ImageCodecInfo.GetImageEncoders();
            ImageCodecInfo _returnICI = null;
            foreach (ImageCodecInfo eachData in arrayICI)
            {
                if (eachData.MimeType.Equals(coderType))
                    _returnICI = eachData;
            }
            //返回指定的编解码信息
            return _returnICI;
        }

        /// <summary>
        /// 图片转成字节
        /// </summary>
        /// <param name="image">图片</param>
        /// <returns>字节数组</returns>
        public static Byte[] ImageToBytes(Image image)
        {
            // RawFormat is the format the image was decoded from, so each of the listed formats is
            // saved again in that same format.
            ImageFormat format = image.RawFormat;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // Formats other than the five listed, such as a bitmap made in memory, are written
                // as PNG.
                if (format.Equals(ImageFormat.Jpeg))
                {
                    image.Save(memoryStream, ImageFormat.Jpeg);
                }
                else if (format.Equals(ImageFormat.Png))
                {
                    image.Save(memoryStream, ImageFormat.Png);
                }
                else if (format.Equals(ImageFormat.Bmp))
                {
                    image.Save(memoryStream, ImageFormat.Bmp);
                }
                else if (format.Equals(ImageFormat.Gif))
                {
                    image.Save(memoryStream, ImageFormat.Gif);
                }
                else if (format.Equals(ImageFormat.Icon))
                {
                    image.Save(memoryStream, ImageFormat.Icon);
                }
                else
                {
                    image.Save(memoryStream, ImageFormat.Png);
                }
                byte[] buffer = new byte[memoryStream.Length];
                // Save leaves the position at the end of the data, so the stream is rewound before
                // the buffer is filled.
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(buffer, 0, buffer.Length);
                return buffer;
            }
        }

        /// <summary>
        /// 字节转成图片
        /// </summary>
        /// <param name="buffer">字节数组</param>
        /// <returns>图片</returns>
        public static Image BytesToImage(Byte[] buffer)
        {
            // The stream is not disposed because GDI+ reads from it for the image's lifetime. A
            // null buffer makes the MemoryStream constructor throw ArgumentNullException.
            MemoryStream ms = new MemoryStream(buffer);
            Image image = System.Drawing.Image.FromStream(ms);
            return image;
        }

        /// <summary>
        /// 字节转成图片
        /// </summary>
        /// <param name="fileName">不含扩展名的文件路径</param>
        /// <param name="buffer">字节数组</param>
        /// <returns>保存的文件完整路径</returns>
        public static string CreateImageFromBytes(string fileName, Byte[] buffer)
        {
            string fileFullName = fileName;
            // The image is decoded only to learn its format. It is disposed before writing, and
            // the file receives the original bytes unchanged.
            Image image = BytesToImage(buffer);
            ImageFormat format = image.RawFormat;
            // An extension is added for the five recognised formats; for example, JPEG data with
            // fileName card1 gives card1.jpeg. Any other format leaves the name without an
            // extension.
            if (format.Equals(ImageFormat.Jpeg))
            {
                fileFullName += ".jpeg";
            }
            else if (format.Equals(ImageFormat.Png))
            {
                fileFullName += ".png";
            }
            else if (format.Equals(ImageFormat.Bmp))
            {
                fileFullName += ".bmp";
            }
            else if (format.Equals(ImageFormat.Gif))
            {
                fileFullName += ".gif";
            }
            else if (format.Equals(ImageFormat.Icon))
            {
                fileFullName += ".ico";
            }
            image.Dispose();
            FileInfo finfo = new FileInfo(fileFullName);
            // Missing parent directories are created first, and an existing file with the same
            // name is overwritten.
            Directory.CreateDirectory(finfo.Directory.FullName);
            File.WriteAllBytes(fileFullName, buffer);
            return fileFullName;
        }
    }
}
