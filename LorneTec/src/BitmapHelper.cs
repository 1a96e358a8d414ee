/*
 * Converts between Bitmap objects and encoded image bytes through a MemoryStream that is always
 * closed in a finally block. BytesToBitmap decodes a byte array, and BitmapToBytes encodes with
 * the bitmap's own RawFormat, so passing the result of one to the other gives back an image in the
 * same format.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace LorneTec
{
    public static class BitmapHelper
    {
        //Convert Byte to Bitmap but should be the same type that was convert from Bitmap
        //Example: Bitmap -> Bytes
        //         Bitmap <- Bytes
        public static Bitmap BytesToBitmap(byte[] Bytes)
        {
            MemoryStream myMemoryStream = null;
            try
            {
                myMemoryStream = new MemoryStream(Bytes);
                using (Image sourceImage = new Bitmap(myMemoryStream))
                {
                    // The copy holds its own pixel data, so it stays usable after the stream it was
                    // decoded from is closed in the finally block.
                    Bitmap myBitmap = new Bitmap(sourceImage);
                    return myBitmap;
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
                if (myMemoryStream != null)
                {
                    myMemoryStream.Close();
                }
            }
        }

        public static byte[] BitmapToBytes(Bitmap Bitmap)
        {
            MemoryStream myMemoryStream = null;
            try
            {
                myMemoryStream = new MemoryStream();
                // RawFormat keeps the encoding the bitmap was loaded with, so a PNG source gives
                // PNG bytes.
                Bitmap.Save(myMemoryStream, Bitmap.RawFormat.Equals(ImageFormat.MemoryBmp) ? ImageFormat.Png : Bitmap.RawFormat);
                return myMemoryStream.ToArray();
            }
            catch (ArgumentNullException ex)
            {
                throw ex;
            }
            finally
            {
                myMemoryStream.Close();
            }
        }
    }
}
