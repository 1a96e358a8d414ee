/*
 * Converts between image bytes and Bitmap objects. BytesToBitmap decodes an in-memory image and
 * returns an independent copy. BitmapToBytes encodes a Bitmap in its own format, or as PNG when it
 * has no file format.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace CYVEREL.CommonBLL
{
    public static class BitmapHelper
    {
        /// <summary>  
        /// 将二进制数组转换为Bitmap  
        /// </summary>  
        /// <param name="Bytes">二进制数组</param>  
        /// <returns>Bitmap</returns>  
        public static Bitmap BytesToBitmap(Byte[] Bytes)
        {
            MemoryStream stream = null;
            try
            {
                stream = new MemoryStream(Bytes);
                // GDI+ needs the source stream to stay open for as long as a Bitmap built from it
                // lives, so the decoded image is copied into a new Bitmap and the stream can then
                // be closed.
                using (Bitmap source = new Bitmap(stream))
                {
                    return new Bitmap(source);
                }
            }
            catch (ArgumentNullException ex)
            {
                throw ex;
            }
            catch (ArgumentException ex)
            {
                throw ex;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }

        /// <summary>  
        /// 将Bitmap转换为二进制数组  
        /// </summary>  
        /// <param name="Bitmap"></param>  
        /// <returns>二进制数组</returns>  
        public static byte[] BitmapToBytes(Bitmap Bitmap)
        {
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream();
                // Bitmaps created in memory report MemoryBmp, which has no encoder and cannot be
                // saved, so those are written as PNG; images loaded from a file keep their format,
                // e.g. a JPEG stays JPEG.
                Bitmap.Save(ms, Bitmap.RawFormat.Equals(ImageFormat.MemoryBmp) ? ImageFormat.Png : Bitmap.RawFormat);
                byte[] byteImage = new Byte[ms.Length];
                byteImage = ms.ToArray();
                return byteImage;
            }
            catch (ArgumentNullException ex)
            {
                throw ex;
            }
            finally
            {
                ms.Close();
            }
        }
    }
}
