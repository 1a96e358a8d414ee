/*
 * Keeps one working Bitmap in _currentBitmap and changes it through a set of edit methods, each of
 * which works on a clone and then stores a new clone back in the field. Static helpers cover the
 * rest. Image files are framed with the key marker bytes, or unframed, by EncryptFile and
 * DecryptFileToByte, and DecryptFileBS and YS turn framed files into bounded-size bitmaps. Files
 * are re-encoded as JPEG until under a size limit, and thumbnails and rotations are built. A
 * PictureBox is fitted, zoomed and centred inside a scrollable parent, and pixels are recoloured
 * in place through HSB values. The instance methods share _currentBitmap, with
 * _bitmapbeforeProcessing as a swap slot, so a bitmap should be assigned before the methods that
 * read the field directly rather than the CurrentBitmap property. File helpers such as DeleteFile
 * and Js are shared by the compression and framing paths.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using GalneLio.Core;
using LorneTec.Function;
using System.IO;
using CYVEREL.Model;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// Instance members act only on the bitmap held in this object; static members take their
    /// image, path, stream or control as arguments and never touch the instance fields.
    /// </summary>
    public class ImgHelper
    {
        /// <summary>
        /// Chooses the single channel SetColorFilter keeps; the other two channels of every
        /// affected pixel end up as 0.
        /// </summary>
        public enum ColorFilterTypes
        {
            Red,
            Green,
            Blue
        }
        private string _bitmapPath;
        /// <summary>
        /// The getter creates a 1x1 placeholder on first read when nothing was assigned, so code
        /// that goes through the property (Rotate, DesalinationBackColor, GetMainColor) always gets
        /// a bitmap, while methods that read _currentBitmap directly do not get this fallback.
        /// </summary>
        public Bitmap CurrentBitmap
        {
            get
            {
                if (_currentBitmap == null)
                {
                    _currentBitmap = new Bitmap(1, 1);
                }

                return _currentBitmap;
            }
            set
            {
                _currentBitmap = value;
            }
        }

        /// <summary>
        /// _currentBitmap is the working image, _bitmapbeforeProcessing is the alternate image that
        /// ResetBitmap swaps with it, and _bitmapPrevCropArea is written only by DrawOutCropArea to
        /// hold the image that the crop shading was drawn over.
        /// </summary>
        private Bitmap _currentBitmap, _bitmapbeforeProcessing, _bitmapPrevCropArea;
        /// <summary>
        /// Callers store a snapshot here so ResetBitmap has something to swap with; ResetBitmap
        /// does nothing while this is null.
        /// </summary>
        public Bitmap BitmapBeforeProcessing
        {
            get { return _bitmapbeforeProcessing; }
            set { _bitmapbeforeProcessing = value; }
        }
        public Color BackColor = Color.White;//背景色

        #region 图像处理
        public string BitmapPath
        {
            get
            {
                return _bitmapPath;
            }
            set
            {
                _bitmapPath = value;
            }
        }

        /// <summary>
        /// Swaps the working and alternate images, so calling it twice returns to the starting
        /// state; each slot receives its own clone, so later edits to one image do not show up in
        /// the other.
        /// </summary>
        public void ResetBitmap()
        {
            if (_currentBitmap != null && _bitmapbeforeProcessing != null)
            {
                // The working image is cloned first because the next line overwrites the field
                // that holds it.
                Bitmap tempBitmap = (Bitmap)_currentBitmap.Clone();
                _currentBitmap = (Bitmap)_bitmapbeforeProcessing.Clone();
                _bitmapbeforeProcessing = (Bitmap)tempBitmap.Clone();
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="saveFilePath">保存路径</param>
        public void SaveBitmap(string saveFilePath)
        {
            // The path is recorded before the delete and save, so BitmapPath changes even if
            // saving then fails.
            this._bitmapPath = saveFilePath;
            // Any existing file at the path is removed first, so the save writes a new file
            // instead of writing over the old one.
            if (System.IO.File.Exists(saveFilePath))
            {
                System.IO.File.Delete(saveFilePath);
            }

            _currentBitmap.Save(saveFilePath);
        }

        /// <summary>
        /// Replaces the working image with a blank 1x1 bitmap; the alternate slot is left
        /// unchanged, so ResetBitmap can still bring back the stored snapshot.
        /// </summary>
        public void ClearImage()
        {
            _currentBitmap = new Bitmap(1, 1);
        }

        /// <summary>
        /// Makes the alternate slot refer to the same Bitmap object as the working image, without a
        /// clone. This still works as a snapshot because every edit method stores a new bitmap in
        /// _currentBitmap rather than drawing into the old one.
        /// </summary>
        public void RestorePrevious()
        {
            _bitmapbeforeProcessing = _currentBitmap;
        }

        public void SetColorFilter(ColorFilterTypes colorFilterType)
        {
            // Pixels are changed on a clone, and the field is replaced only after the loop ends,
            // so an exception part way through leaves the previous working image in place.
            Bitmap bitmap = (Bitmap)_currentBitmap.Clone();
            for (int i = 0; i < bitmap.Width; i++)
            {
                for (int j = 0; j < bitmap.Height; j++)
                {
                    Color sourceColor = bitmap.GetPixel(i, j);
                    // Pixels whose four ARGB components are all zero (fully transparent black) are
                    // skipped and stay transparent; every other pixel is rewritten as fully
                    // opaque.
                    if (sourceColor != Color.FromArgb(0, 0, 0, 0))
                    {
                        int red = 0, green = 0, blue = 0;
                        if (colorFilterType == ColorFilterTypes.Red)
                        {
                            red = sourceColor.R;
                            // A byte minus 255 is at most 0, so after the clamps below the two
                            // dropped channels are always 0; for example (200,120,40) with Red
                            // becomes (200,0,0).
                            green = sourceColor.G - 255;
                            blue = sourceColor.B - 255;
                        }
                        else if (colorFilterType == ColorFilterTypes.Green)
                        {
                            red = sourceColor.R - 255;
                            green = sourceColor.G;
                            blue = sourceColor.B - 255;
                        }
                        else if (colorFilterType == ColorFilterTypes.Blue)
                        {
                            red = sourceColor.R - 255;
                            green = sourceColor.G - 255;
                            blue = sourceColor.B;
                        }
                        // The clamps only affect the dropped channels; the kept channel comes
                        // straight from a byte and is already in 0..255.
                        red = Math.Max(red, 0);
                        red = Math.Min(255, red);

                        green = Math.Max(green, 0);
                        green = Math.Min(255, green);

                        blue = Math.Max(blue, 0);
                        blue = Math.Min(255, blue);

                        // The three-argument FromArgb sets alpha to 255, so semi-transparent
                        // pixels lose their transparency here.
                        bitmap.SetPixel(i, j, Color.FromArgb((byte)red, (byte)green, (byte)blue));
                    }
                }
            }
            _currentBitmap = (Bitmap)bitmap.Clone();
        }

        /// <summary>
        /// Applies a separate gamma curve to each channel through 256-entry lookup tables. Values
        /// above 1 brighten midtones, because the exponent used is 1/value.
        /// </summary>
        public void SetGamma(double red, double green, double blue)
        {
            Bitmap bitmap = (Bitmap)_currentBitmap.Clone();
            Color sourceColor;
            // The tables are built once before the pixel loop, so Math.Pow runs 768 times in total
            // rather than three times per pixel.
            byte[] redGamma = CreateGammaArray(red), greenGamma = CreateGammaArray(green), blueGamma = CreateGammaArray(blue);
            for (int i = 0; i < bitmap.Width; i++)
            {
                for (int j = 0; j < bitmap.Height; j++)
                {
                    sourceColor = bitmap.GetPixel(i, j);
                    if (sourceColor != Color.FromArgb(0, 0, 0, 0))
                    {
                        bitmap.SetPixel(
                            i,
                            j,
                            Color.FromArgb(
                                redGamma[sourceColor.R],
                                greenGamma[sourceColor.G],
                                blueGamma[sourceColor.B]
                            )
                        );
                    }
                }
            }
            _currentBitmap = (Bitmap)bitmap.Clone();
        }

        /// <summary>
        /// Maps each input level i to round(255 * (i/255)^(1/color)); adding 0.5 before the int
        /// cast rounds to the nearest level. For color 2 and i 64: 64/255 is about 0.251, its
        /// square root is about 0.501, times 255 gives 127.8, plus 0.5 gives 128.3, and the entry
        /// becomes 128. Entries 0 and 255 stay 0 and 255 for a positive color.
        /// </summary>
        private byte[] CreateGammaArray(double color)
        {
            byte[] gammaArray = new byte[256];
            for (int i = 0; i < 256; ++i)
            {
                // Math.Min caps the entry at 255 so the byte cast cannot wrap.
                gammaArray[i] = (byte)Math.Min(255, (int)((255.0 * Math.Pow(i / 255.0, 1.0 / color)) + 0.5));
            }
            return gammaArray;
        }

        /// <summary>
        /// Adds the same offset to all three channels of every non-transparent pixel and writes the
        /// result back as fully opaque.
        /// </summary>
        public void SetBrightness(int brightness)
        {
            Bitmap bitmap = (Bitmap)_currentBitmap.Clone();

            // Offsets beyond ±255 would clamp every channel anyway, so the argument is limited to
            // that range first.
            if (brightness < -255) brightness = -255;
            if (brightness > 255) brightness = 255;

            Color sourceColor;
            for (int i = 0; i < bitmap.Width; i++)
            {
                for (int j = 0; j < bitmap.Height; j++)
                {
                    sourceColor = bitmap.GetPixel(i, j);
                    if (sourceColor != Color.FromArgb(0, 0, 0, 0))
                    {
                        int red = sourceColor.R + brightness;
                        int green = sourceColor.G + brightness;
                        int blue = sourceColor.B + brightness;

                        // Negative sums become 1 rather than 0, while sums above 255 become 255.
                        // With brightness -20, (250,10,128) becomes (230,1,108).
                        if (red < 0) { red = 1; }
                        if (red > 255) { red = 255; }

                        if (green < 0) { green = 1; }
                        if (green > 255) { green = 255; }

                        if (blue < 0) { blue = 1; }
                        if (blue > 255) { blue = 255; }

                        bitmap.SetPixel(
                            i,
                            j,
                            Color.FromArgb((byte)red, (byte)green, (byte)blue)
                        );
                    }
                }
            }
            _currentBitmap = (Bitmap)bitmap.Clone();
        }

        /// <summary>
        /// Stretches or compresses each channel around mid-grey. The argument is limited to
        /// -100..100 and turned into a squared factor, so 0 leaves the image unchanged, 50 gives
        /// 2.25 and -100 gives 0.
        /// </summary>
        public void SetContrast(double contrast)
        {
            Bitmap bitmap = (Bitmap)_currentBitmap.Clone();
            if (contrast < -100)
            {
                contrast = -100;
            }
            if (contrast > 100)
            {
                contrast = 100;
            }
            // The factor is ((100 + contrast) / 100) squared; for contrast 50 that is 1.5 * 1.5 =
            // 2.25.
            contrast = (100.0 + contrast) / 100.0;
            contrast *= contrast;
            Color sourceColor;
            for (int i = 0; i < bitmap.Width; i++)
            {
                for (int j = 0; j < bitmap.Height; j++)
                {
                    sourceColor = bitmap.GetPixel(i, j);
                    if (sourceColor != Color.FromArgb(0, 0, 0, 0))
                    {
                        // Each channel is scaled to 0..1, moved so mid-grey is 0, multiplied,
                        // moved back and rescaled. With factor 2.25, a value of 100 gives (0.392 -
                        // 0.5) * 2.25 + 0.5 = 0.257, which times 255 is 65.5 and stores as 65. A
                        // value of 200 gives 290.7, which clamps to 255. With factor 0, every
                        // pixel becomes 127.
                        double red = sourceColor.R / 255.0;
                        red -= 0.5;
                        red *= contrast;
                        red += 0.5;
                        red *= 255;
                        if (red < 0)
                            red = 0;
                        if (red > 255)
                            red = 255;

                        double green = sourceColor.G / 255.0;
                        green -= 0.5;
                        green *= contrast;
                        green += 0.5;
                        green *= 255;
                        if (green < 0)
                            green = 0;
                        if (green > 255)
                            green = 255;

                        double blue = sourceColor.B / 255.0;
                        blue -= 0.5;
                        blue *= contrast;
                        blue += 0.5;
                        blue *= 255;
                        if (blue < 0)
                            blue = 0;
                        if (blue > 255)
                            blue = 255;
                        bitmap.SetPixel(
                            i,
                            j,
                            Color.FromArgb((byte)red, (byte)green, (byte)blue)
                        );
                    }
                }
            }
            _currentBitmap = (Bitmap)bitmap.Clone();
        }

        public void SetGrayscale()
        {
            Bitmap bitmap = (Bitmap)_currentBitmap.Clone();
            Color sourceColor;
            byte red;
            for (int i = 0; i < bitmap.Width; i++)
            {
                for (int j = 0; j < bitmap.Height; j++)
                {
                    sourceColor = bitmap.GetPixel(i, j);
                    if (sourceColor != Color.FromArgb(0, 0, 0, 0))
                    {
                        // Luma weights summing to 1.0 keep the result within 0..255, and the byte
                        // cast truncates: (200,100,50) gives 59.8 + 58.7 + 5.7 = 124.2, so 124.
                        red = (byte)((0.299 * sourceColor.R) + (0.587 * sourceColor.G) + (0.114 * sourceColor.B));
                        bitmap.SetPixel(i, j, Color.FromArgb(red, red, red));
                    }
                }
            }
            _currentBitmap = (Bitmap)bitmap.Clone();
        }

        public void SetInvert()
        {
            Bitmap bitmap = (Bitmap)_currentBitmap.Clone();
            Color sourceColor;

            for (int i = 0; i < bitmap.Width; i++)
            {
                for (int j = 0; j < bitmap.Height; j++)
                {
                    sourceColor = bitmap.GetPixel(i, j);
                    if (sourceColor != Color.FromArgb(0, 0, 0, 0))
                    {
                        // Each channel becomes 255 minus itself, so (10,200,255) turns into
                        // (245,55,0); alpha becomes 255 and transparent-black pixels are skipped.
                        bitmap.SetPixel(i, j, Color.FromArgb(255 - sourceColor.R, 255 - sourceColor.G, 255 - sourceColor.B));
                    }
                }
            }
            _currentBitmap = (Bitmap)bitmap.Clone();
        }

        /// <summary>
        /// 改变大小
        /// </summary>
        /// <param name="newWidth">宽度</param>
        /// <param name="newHeight">高度</param>
        public void Resize(int newWidth, int newHeight)
        {
            // Bilinear resampling into a newWidth x newHeight bitmap with the source pixel format.
            // Only zero sizes are screened out here, and a zero size leaves the image unchanged.
            if (newWidth == 0 || newHeight == 0)
            {
                return;
            }
            // The source is only read, so no clone is taken; the new bitmap is a separate object
            // from the start.
            Bitmap currentBitmap = _currentBitmap;

            Bitmap newBitmap = new Bitmap(newWidth, newHeight, currentBitmap.PixelFormat);
            // Ratios map each target pixel back onto source coordinates. Scaling a 4-pixel-wide
            // image to 8 pixels gives xRatio 0.5, so target column 3 samples source position 1.5.
            double xRatio = (double)currentBitmap.Width / newWidth, yRatio = (double)currentBitmap.Height / newHeight;
            double fractionX, oneMinusX, fractionY, oneMinusY;
            int ceilX, ceilY, floorX, floorY;
            Color sColor1 = Color.Empty, sColor2 = Color.Empty, sColor3 = Color.Empty, sColor4 = Color.Empty;
            Byte red, green, blue;

            Byte b1, b2;

            for (int i = 0; i < newBitmap.Width; ++i)
            {
                for (int j = 0; j < newBitmap.Height; ++j)
                {
                    // The floor/ceil pair are the two source columns (and rows) that surround the
                    // sample point; at 1.5 they are 1 and 2, with fractionX 0.5.
                    floorX = (int)(Math.Floor(i * xRatio));
                    floorY = (int)(Math.Floor(j * yRatio));
                    ceilX = floorX + 1;
                    // On the last source column or row there is no right or lower neighbour, so
                    // ceil falls back to floor and GetPixel stays in range.
                    if (ceilX >= currentBitmap.Width) ceilX = floorX;
                    ceilY = floorY + 1;
                    if (ceilY >= currentBitmap.Height) ceilY = floorY;
                    fractionX = (i * xRatio) - floorX;
                    fractionY = (j * yRatio) - floorY;
                    oneMinusX = 1.0 - fractionX;
                    oneMinusY = 1.0 - fractionY;

                    sColor1 = currentBitmap.GetPixel(floorX, floorY);
                    sColor2 = currentBitmap.GetPixel(ceilX, floorY);
                    sColor3 = currentBitmap.GetPixel(floorX, ceilY);
                    sColor4 = currentBitmap.GetPixel(ceilX, ceilY);

                    // Each channel is blended horizontally along the top and bottom rows into b1
                    // and b2, each truncated to a byte, and the two are then blended vertically.
                    b1 = (Byte)(oneMinusX * sColor1.B + fractionX * sColor2.B);

                    b2 = (Byte)(oneMinusX * sColor3.B + fractionX * sColor4.B);

                    blue = (Byte)(oneMinusY * (double)(b1) + fractionY * (double)(b2));

                    b1 = (Byte)(oneMinusX * sColor1.G + fractionX * sColor2.G);

                    b2 = (Byte)(oneMinusX * sColor3.G + fractionX * sColor4.G);

                    green = (Byte)(oneMinusY * (double)(b1) + fractionY * (double)(b2));

                    b1 = (Byte)(oneMinusX * sColor1.R + fractionX * sColor2.R);

                    b2 = (Byte)(oneMinusX * sColor3.R + fractionX * sColor4.R);

                    red = (Byte)(oneMinusY * (double)(b1) + fractionY * (double)(b2));

                    // Alpha is forced to 255, so transparency in the source is not carried into
                    // the resized image.
                    newBitmap.SetPixel(i, j, Color.FromArgb(255, (int)red, (int)green, (int)blue));
                }
            }

            _currentBitmap = (Bitmap)newBitmap.Clone();
        }

        /// <summary>
        /// 旋转翻转
        /// </summary>
        /// <param name="rotateFlipType">类型</param>
        public void RotateFlip(RotateFlipType rotateFlipType)
        {
            // RotateFlip works on a clone, so the old working image object is never changed in
            // place.
            Bitmap bitmap = (Bitmap)_currentBitmap.Clone();
            bitmap.RotateFlip(rotateFlipType);
            _currentBitmap = (Bitmap)bitmap.Clone();
        }

        #region 裁剪
        /// <summary>
        /// Shows a crop preview by washing everything outside the rectangle (x, y, width, height)
        /// with white at alpha 150, leaving the selected area untouched. The shading is drawn onto
        /// the current image, so repeated calls add layers unless the image is restored first.
        /// </summary>
        public void DrawOutCropArea(int xPosition, int yPosition, int width, int height)
        {
            // The image before shading is kept by reference in _bitmapPrevCropArea; shading is
            // then drawn on a clone.
            _bitmapPrevCropArea = _currentBitmap;
            Bitmap tempBitmap = (Bitmap)_bitmapPrevCropArea.Clone();
            Graphics g = Graphics.FromImage(tempBitmap);
            Brush brush = new Pen(Color.FromArgb(150, Color.White)).Brush;
            // The four bands are above, left, below and right of the selection. For a 100x80 image
            // and selection (10,20,50,30): top is y 0..20 across the full width, left is x 0..10
            // for y 20..50, bottom starts at y 50, and right starts at x 60 with width 40. Bands
            // that extend past the image are clipped when drawn.
            Rectangle rect1 = new Rectangle(0, 0, _currentBitmap.Width, yPosition);
            Rectangle rect2 = new Rectangle(0, yPosition, xPosition, height);
            Rectangle rect3 = new Rectangle(0, (yPosition + height), _currentBitmap.Width, _currentBitmap.Height);
            Rectangle rect4 = new Rectangle(xPosition + width, yPosition, _currentBitmap.Width - xPosition - width, height);
            g.FillRectangle(brush, rect1);
            g.FillRectangle(brush, rect2);
            g.FillRectangle(brush, rect3);
            g.FillRectangle(brush, rect4);
            g.Dispose();
            brush.Dispose();
            _currentBitmap = (Bitmap)tempBitmap.Clone();
            tempBitmap.Dispose();
        }

        /// <summary>
        /// 裁剪
        /// </summary>
        /// <param name="xPosition">横坐标</param>
        /// <param name="yPosition">纵坐标</param>
        /// <param name="width">宽度</param>
        /// <param name="height">高度</param>
        public void Crop(int xPosition, int yPosition, int width, int height)
        {
            // Cuts the working image down to the given rectangle. The width and height are first
            // trimmed so the rectangle ends at the image edge. Only the far edges are adjusted,
            // not negative origins.
            Bitmap tempBitmap = (Bitmap)_currentBitmap.Clone();
            // For a 100-pixel-wide image, x 80 with width 50 is reduced to width 20.
            if ((xPosition + width) > _currentBitmap.Width)
            {
                width = (_currentBitmap.Width - xPosition);
            }
            if ((yPosition + height) > _currentBitmap.Height)
            {
                height = (_currentBitmap.Height - yPosition);
            }
            Rectangle cropArea = new Rectangle(xPosition, yPosition, width, height);
            // The cropped result is cut from the clone with the same pixel format and becomes the
            // new working image.
            _currentBitmap = tempBitmap.Clone(cropArea, tempBitmap.PixelFormat);
        }
        #endregion

        #region 插入
        /// <summary>
        /// 插入文字
        /// </summary>
        /// <param name="text">文字内容</param>
        /// <param name="xPosition">横坐标</param>
        /// <param name="yPosition">纵坐标</param>
        /// <param name="fontName">字体名</param>
        /// <param name="fontSize">字体大小</param>
        /// <param name="fontStyle">字体形状(粗体、正常、删除线、斜体、加下划线)</param>
        /// <param name="colorName1">颜色1</param>
        /// <param name="colorName2">颜色2(当与颜色1相同时单色,否则为从颜色1到颜色2的渐变)</param>
        public void InsertText(string text, int xPosition, int yPosition, string fontName, float fontSize, string fontStyle, string colorName1, string colorName2)
        {
            // Draws text onto a clone at (xPosition, yPosition). The font, style and colours come
            // from strings, and the fill is a vertical gradient from colorName1 to colorName2,
            // which is a single colour when both names resolve to the same colour.
            Bitmap tempBitmap = (Bitmap)_currentBitmap.Clone();
            Graphics g = Graphics.FromImage(tempBitmap);
            // A missing font name falls back to a built-in default font name.
            if (string.IsNullOrEmpty(fontName))
            {
                fontName = "宋体";
            }
            if (fontSize.Equals(null))
            {
                fontSize = 10;
            }
            Font font = new Font(fontName, fontSize);
            // The style string is matched, after ToLower, against five fixed labels (regular,
            // bold, italic, underline, strikeout). An unmatched label leaves the default FontStyle
            // value, which is Regular.
            if (!string.IsNullOrEmpty(fontStyle))
            {
                FontStyle fontstyle = new FontStyle();
                switch (fontStyle.ToLower())
                {
                    case "正常":
                        fontstyle = FontStyle.Regular;
                        break;
                    case "粗体":
                        fontstyle = FontStyle.Bold;
                        break;
                    case "斜体":
                        fontstyle = FontStyle.Italic;
                        break;
                    case "下划线":
                        fontstyle = FontStyle.Underline;
                        break;
                    case "删除线":
                        fontstyle = FontStyle.Strikeout;
                        break;
                    default:
                        break;
                }
                font = new Font(fontName, fontSize, fontstyle);
            }
            // A missing first colour defaults to White, and a missing second colour copies the
            // first, giving a solid fill.
            if (string.IsNullOrEmpty(colorName1))
            {
                colorName1 = "White";
            }

            if (string.IsNullOrEmpty(colorName2))
            {
                colorName2 = colorName1;
            }

            // Color.FromName yields a colour with all-zero ARGB for an unrecognised name, so such
            // a name draws fully transparent text.
            Color color1 = Color.FromName(colorName1);
            Color color2 = Color.FromName(colorName2);

            // The gradient band is text length times font size wide and one font size tall, laid
            // out from the canvas origin rather than from the text position. Where the text falls
            // relative to that band decides which part of the gradient it shows.
            int width = (int)(text.Length * fontSize);
            // An empty string would give a zero-width rectangle, which the gradient brush does not
            // accept, so the width falls back to 10.
            width = width == 0 ? 10 : width;
            LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, width, (int)fontSize), color1, color2, LinearGradientMode.Vertical);
            g.DrawString(text, font, brush, xPosition, yPosition);
            _currentBitmap = (Bitmap)tempBitmap.Clone();
        }

        /// <summary>
        /// 插入图片
        /// </summary>
        /// <param name="imagePath">图片来源</param>
        /// <param name="xPosition">横坐标</param>
        /// <param name="yPosition">纵坐标</param>
        public void InsertImage(string imagePath, int xPosition, int yPosition)
        {
            // Draws an image file onto a clone at its own pixel size with its top-left corner at
            // the given point; an empty path only replaces the working image with an unchanged
            // copy.
            Bitmap tempBitmap = (Bitmap)_currentBitmap.Clone();
            Graphics g = Graphics.FromImage(tempBitmap);
            if (!string.IsNullOrEmpty(imagePath))
            {
                // The using block disposes the loaded image, which releases the lock that
                // Image.FromFile keeps on the file.
                using (Bitmap ico = (Bitmap)Image.FromFile(imagePath))
                {
                    Rectangle rect = new Rectangle(xPosition, yPosition, ico.Width, ico.Height);
                    g.DrawImage(ico, rect);
                }
            }
            g.Dispose();
            _currentBitmap = (Bitmap)tempBitmap.Clone();
            tempBitmap.Dispose();
        }

        /// <summary>
        /// 插入图形
        /// </summary>
        /// <param name="shapeType">图形类型</param>
        /// <param name="xPosition">横坐标</param>
        /// <param name="yPosition">纵坐标</param>
        /// <param name="width">宽度</param>
        /// <param name="height">高度</param>
        /// <param name="colorName">颜色</param>
        public void InsertShape(string shapeType, int xPosition, int yPosition, int width, int height, string colorName)
        {
            // Draws one shape onto a clone in the named colour; a missing colour name defaults to
            // White.
            Bitmap tempBitmap = (Bitmap)_currentBitmap.Clone();
            Graphics g = Graphics.FromImage(tempBitmap);
            if (string.IsNullOrEmpty(colorName))
            {
                colorName = "White";
            }
            Pen pen = new Pen(Color.FromName(colorName));
            // Four fixed labels select filled ellipse, filled rectangle, outlined ellipse or
            // outlined rectangle; any other label draws an outlined rectangle.
            switch (shapeType.ToLower())
            {
                case "实心圆":
                    g.FillEllipse(pen.Brush, xPosition, yPosition, width, height);
                    break;
                case "实心方框":
                    g.FillRectangle(pen.Brush, xPosition, yPosition, width, height);
                    break;
                case "空心圆":
                    g.DrawEllipse(pen, xPosition, yPosition, width, height);
                    break;
                case "空心方框":
                    g.DrawRectangle(pen, xPosition, yPosition, width, height);
                    break;
                default:
                    g.DrawRectangle(pen, xPosition, yPosition, width, height);
                    break;
            }
            _currentBitmap = (Bitmap)tempBitmap.Clone();
        }
        #endregion

        #region 去除灰噪点
        /// <summary>
        /// 去除灰噪点
        /// </summary>
        /// <param name="dgGrayValue"></param>
        /// <param name="MaxNearPoints"></param>
        public void ClearNoise(int dgGrayValue, int MaxNearPoints)
        {
            // Whitens the image except for dark pixels with enough dark neighbours. Only the red
            // channel is tested against dgGrayValue, so the method suits images that are already
            // grey. Surviving dark pixels keep their original colour.
            Bitmap tempBitmap = (Bitmap)_currentBitmap.Clone();
            Color piexl;
            int nearDots = 0;
            for (int i = 0; i < tempBitmap.Width; i++)
            {
                for (int j = 0; j < tempBitmap.Height; j++)
                {
                    // Changes are written into the same bitmap being scanned, column by column, so
                    // the neighbours to the left and above have already been changed when a
                    // pixel's count is taken.
                    piexl = tempBitmap.GetPixel(i, j);
                    // Pixels with red at or above the threshold go straight to white in the else
                    // branch below.
                    if (piexl.R < dgGrayValue)
                    {

                        nearDots = 0;
                        // Dark pixels on the outer one-pixel border become white at once, and
                        // nearDots stays 0 for them.
                        if (i == 0 || i == tempBitmap.Width - 1 || j == 0 || j == tempBitmap.Height - 1)
                        {
                            tempBitmap.SetPixel(i, j, Color.FromArgb(255, 255, 255));
                        }
                        else
                        {
                            // The eight neighbours are counted clockwise from top-left; each one
                            // whose red is below the threshold adds 1, so nearDots is between 0
                            // and 8.
                            if (tempBitmap.GetPixel(i - 1, j - 1).R < dgGrayValue)
                            {
                                nearDots++;
                            }
                            if (tempBitmap.GetPixel(i, j - 1).R < dgGrayValue)
                            {
                                nearDots++;
                            }
                            if (tempBitmap.GetPixel(i + 1, j - 1).R < dgGrayValue)
                            {
                                nearDots++;
                            }
                            if (tempBitmap.GetPixel(i - 1, j).R < dgGrayValue)
                            {
                                nearDots++;
                            }
                            if (tempBitmap.GetPixel(i + 1, j).R < dgGrayValue)
                            {
                                nearDots++;
                            }
                            if (tempBitmap.GetPixel(i - 1, j + 1).R < dgGrayValue)
                            {
                                nearDots++;
                            }
                            if (tempBitmap.GetPixel(i, j + 1).R < dgGrayValue)
                            {
                                nearDots++;
                            }
                            if (tempBitmap.GetPixel(i + 1, j + 1).R < dgGrayValue)
                            {
                                nearDots++;
                            }
                        }
                        // A dark pixel with fewer than MaxNearPoints dark neighbours is treated as
                        // noise. With MaxNearPoints 2, a dark pixel with one dark neighbour turns
                        // white and one with two or more stays.
                        if (nearDots < MaxNearPoints)
                        {
                            tempBitmap.SetPixel(i, j, Color.FromArgb(255, 255, 255));
                        }
                    }
                    else
                    {
                        tempBitmap.SetPixel(i, j, Color.FromArgb(255, 255, 255));
                    }
                }
            }
            _currentBitmap = (Bitmap)tempBitmap.Clone();
        }

        /// <summary>
        /// 去除灰噪点
        /// </summary>
        public void ClearNoise()
        {
            // 3x3 median filter on the red channel. The output is grey (R = G = B = median) and
            // fully opaque, and the outer one-pixel border is left unchanged.
            Bitmap tempBitmap = (Bitmap)_currentBitmap.Clone();
            int x, y;
            byte[] array = new byte[9];
            for (y = 1; y < tempBitmap.Height - 1; y++)
            {
                for (x = 1; x < tempBitmap.Width - 1; x++)
                {
                    // Windows are read from the unmodified working image while results go into the
                    // clone, so a pixel that has already been filtered never feeds into its
                    // neighbours' medians.
                    array[0] = _currentBitmap.GetPixel(x - 1, y - 1).R;
                    array[1] = _currentBitmap.GetPixel(x, y - 1).R;
                    array[2] = _currentBitmap.GetPixel(x + 1, y - 1).R;
                    array[3] = _currentBitmap.GetPixel(x - 1, y).R;
                    array[4] = _currentBitmap.GetPixel(x, y).R;
                    array[5] = _currentBitmap.GetPixel(x + 1, y).R;
                    array[6] = _currentBitmap.GetPixel(x - 1, y + 1).R;
                    array[7] = _currentBitmap.GetPixel(x, y + 1).R;
                    array[8] = _currentBitmap.GetPixel(x + 1, y + 1).R;

                    byte temp;
                    int i;
                    int j;
                    // Five passes of selection sort put the five smallest values in positions
                    // 0..4, so array[4] is the fifth smallest of nine, which is the median; the
                    // remaining four positions are never fully ordered.
                    for (i = 0; i < 5; i++)
                    {
                        for (j = i + 1; j < 9; j++)
                        {
                            if (array[i] > array[j])
                            {
                                temp = array[i];
                                array[i] = array[j];
                                array[j] = temp;
                            }
                        }
                    }

                    tempBitmap.SetPixel(x, y, Color.FromArgb(array[4], array[4], array[4]));
                }
            }
            _currentBitmap = (Bitmap)tempBitmap.Clone();
        }

        /// <summary>
        /// 去除灰噪点
        /// </summary>
        /// <param name="filePath">图片文件</param>
        public static void ClearNoise(string filePath)
        {
            // Runs the same median filter on an image file and writes the result back to the same
            // path, in the format GetImageFormat picks from its extension.
            Bitmap image = (Bitmap)Bitmap.FromFile(filePath);
            Bitmap tempBitmap = (Bitmap)image.Clone();

            int x, y;
            byte[] array = new byte[9];
            for (y = 1; y < tempBitmap.Height - 1; y++)
            {
                for (x = 1; x < tempBitmap.Width - 1; x++)
                {
                    array[0] = image.GetPixel(x - 1, y - 1).R;
                    array[1] = image.GetPixel(x, y - 1).R;
                    array[2] = image.GetPixel(x + 1, y - 1).R;
                    array[3] = image.GetPixel(x - 1, y).R;
                    array[4] = image.GetPixel(x, y).R;
                    array[5] = image.GetPixel(x + 1, y).R;
                    array[6] = image.GetPixel(x - 1, y + 1).R;
                    array[7] = image.GetPixel(x, y + 1).R;
                    array[8] = image.GetPixel(x + 1, y + 1).R;

                    byte temp;
                    int i;
                    int j;
                    for (i = 0; i < 5; i++)
                    {
                        for (j = i + 1; j < 9; j++)
                        {
                            if (array[i] > array[j])
                            {
                                temp = array[i];
                                array[i] = array[j];
                                array[j] = temp;
                            }
                        }
                    }

                    tempBitmap.SetPixel(x, y, Color.FromArgb(array[4], array[4], array[4]));
                }
            }

            // The loaded image is disposed before the save, because Image.FromFile keeps the file
            // locked while the image is alive.
            image.Dispose();
            tempBitmap.Save(filePath, GetImageFormat(filePath));
            tempBitmap.Dispose();
        }
        #endregion

        #region 处理图片
        /// <summary>
        /// 图片黑白处理
        /// </summary>
        /// <param name="m_Iimage">处理的图片</param>
        /// <returns>处理后的</returns>
        public Image HeiBai(Image m_Iimage)
        {
            //设置变量用于保存图片的长宽
            int height = m_Iimage.Height;
            // Returns a new grey bitmap and leaves both the input and the working image unchanged.
            // The input must really be a Bitmap, because it is cast to one.
            int width = m_Iimage.Width;
            //使用Image初始化一个Bitmap对象
            Bitmap result = new Bitmap(width, height);

            Bitmap M_ImageToHandle = (Bitmap)m_Iimage;
            Color pixel;
            for (int x = 0; x < width; x++)
            {
                for (int y = 0; y < height; y++)
                {
                    pixel = M_ImageToHandle.GetPixel(x, y);
                    // Fully transparent black pixels are skipped, so they keep the new bitmap's
                    // initial fully transparent value.
                    if (pixel == Color.FromArgb(0, 0, 0, 0)) continue;
                    int r, g, b, Result = 0;
                    r = pixel.R;
                    g = pixel.G;
                    b = pixel.B;
                    // iType is fixed at 2, so only the weighted branch runs; the other two cases
                    // are never reached.
                    int iType = 2;
                    switch (iType)
                    {
                        case 0://平均值法
                            Result = ((r + g + b) / 3);
                            break;
                        case 1://最大值法
                            Result = Math.Max(Math.Max(r, g), b);
                            break;
                        case 2://加权平均值法
                            // Each term is truncated separately: (200,100,50) gives 140 + 20 + 5 =
                            // 165. The largest possible sum is 178 + 51 + 25 = 254, so it always
                            // fits.
                            Result = (int)(0.7 * r) + (int)(0.2 * g) + (int)(0.1 * b);
                            break;
                    }

                    result.SetPixel(x, y, Color.FromArgb(Result, Result, Result));//将矩阵中的指定位置(x,y)值设为新颜色
                }
            }
            return result;
        }

        /// <summary>
        /// 图片柔画处理
        /// </summary>
        /// <param name="m_Iimage">处理的图片</param>
        /// <returns>处理后的</returns>
        public Image RouHua(Image m_Iimage)
        {
            //设置变量用于保存图片的长宽
            int height = m_Iimage.Height;
            // Returns a blurred copy made with a 3x3 kernel weighted 1-2-1 / 2-4-2 / 1-2-1. The
            // outer one-pixel border of the result is never written and stays fully transparent.
            int width = m_Iimage.Width;
            //使用Image初始化一个Bitmap对象
            Bitmap result = new Bitmap(width, height);

            Bitmap M_ImageToHandle = (Bitmap)m_Iimage;

            Color pixel;
            int[] pix ={ 
                   1,2,1,
                   2,4,2,
                   1,2,1
            };
            for (int x = 1; x < width - 1; x++)
            {
                for (int y = 1; y < height - 1; y++)
                {
                    int r = 0; int g = 0; int b = 0;
                    int idx = 0;

                    // col is the vertical offset and row the horizontal one, so idx runs across
                    // each kernel row in the order the array is laid out.
                    for (int col = -1; col <= 1; col++)
                    {
                        for (int row = -1; row <= 1; row++)
                        {
                            pixel = M_ImageToHandle.GetPixel(x + row, y + col);
                            r += pixel.R * pix[idx];
                            g += pixel.G * pix[idx];
                            b += pixel.B * pix[idx];
                            idx++;
                        }
                    }
                    // The kernel weights sum to 16, so dividing by 16 keeps flat areas unchanged:
                    // a uniform value v gives 16v / 16 = v.
                    r /= 16;
                    g /= 16;
                    b /= 16;
                    r = r > 255 ? 255 : r;
                    r = r < 0 ? 0 : r;
                    g = g > 255 ? 255 : g;
                    g = g < 0 ? 0 : g;
                    b = b > 255 ? 255 : b;
                    b = b < 0 ? 0 : b;
                    result.SetPixel(x, y, Color.FromArgb(r, g, b));
                }
            }
            return result;
        }

        /// <summary>
        /// 图片锐化处理
        /// </summary>
        /// <param name="m_Iimage">处理的图片</param>
        /// <returns>处理后的</returns>
        public Image RuiHua(Image m_Iimage)
        {
            //设置变量用于保存图片的长宽
            int height = m_Iimage.Height;
            // Returns a sharpened copy; as in RouHua, the outer one-pixel border is left
            // transparent.
            int width = m_Iimage.Width;
            //使用Image初始化一个Bitmap对象
            Bitmap result = new Bitmap(width, height);

            Bitmap M_ImageToHandle = (Bitmap)m_Iimage;

            Color pixel;
            // The weights sum to 1 (9 - 8), so flat areas stay the same and differences from the
            // neighbours are amplified.
            int[] pix ={ 
                   -1,-1,-1,
                   -1,9,-1,
                   -1,-1,-1
            };
            for (int x = 1; x < width - 1; x++)
            {
                for (int y = 1; y < height - 1; y++)
                {
                    int r = 0; int g = 0; int b = 0;
                    int idx = 0;

                    for (int col = -1; col <= 1; col++)
                    {
                        for (int row = -1; row <= 1; row++)
                        {
                            pixel = M_ImageToHandle.GetPixel(x + row, y + col);
                            r += pixel.R * pix[idx];
                            g += pixel.G * pix[idx];
                            b += pixel.B * pix[idx];
                            idx++;
                        }
                    }

                    // Clamping matters here: a centre of 100 with eight neighbours of 80 gives 900
                    // - 640 = 260, which becomes 255.
                    r = r > 255 ? 255 : r;
                    r = r < 0 ? 0 : r;
                    g = g > 255 ? 255 : g;
                    g = g < 0 ? 0 : g;
                    b = b > 255 ? 255 : b;
                    b = b < 0 ? 0 : b;
                    result.SetPixel(x, y, Color.FromArgb(r, g, b));
                }
            }

            return result;
        }

        /// <summary>
        /// 图片雾化处理
        /// </summary>
        /// <param name="m_Iimage">处理的图片</param>
        /// <returns>处理后的</returns>
        public Image WuHua(Image m_Iimage)
        {
            //设置变量用于保存图片的长宽
            int height = m_Iimage.Height;
            // Returns a scattered copy in which each interior pixel takes the colour of a nearby
            // pixel. The outer one-pixel border is left transparent.
            int width = m_Iimage.Width;
            //使用Image初始化一个Bitmap对象
            Bitmap result = new Bitmap(width, height);

            Bitmap M_ImageToHandle = (Bitmap)m_Iimage;
            Color pixel;
            // A new Random is created on each call, so results differ between calls and cannot be
            // reproduced from an argument.
            Random random = new Random();
            for (int x = 1; x < width - 1; x++)
            {
                for (int y = 1; y < height - 1; y++)
                {
                    // The same remainder (0..18) is used for both axes, so every sample is taken
                    // diagonally down and to the right of the pixel being filled.
                    int iseek = random.Next(123456);
                    int x_Weed = x + iseek % 19;
                    int y_Weed = y + iseek % 19;
                    // Offsets that would leave the image are clamped to the last column or row.
                    if (x_Weed >= width)
                    {
                        x_Weed = width - 1;
                    }
                    if (y_Weed >= height)
                    {
                        y_Weed = height - 1;
                    }
                    pixel = M_ImageToHandle.GetPixel(x_Weed, y_Weed);
                    result.SetPixel(x, y, pixel);
                }
            }
            return result;
        }
        #endregion
        #endregion

        #region 图片加密解密

        /// <summary>
        /// Frames the stream's bytes as key, first half, key, second half, and writes them to
        /// savePath. The stream must be seekable, report its Length and start at position 0, and it
        /// is disposed here.
        /// </summary>
        public static void EncryptFile(Stream stream, string savePath)//加密只适用bmp ,jpg,png,gif
        {
            try
            {
                byte[] buffer = null;
                using (stream)
                {
                    // key.Length is a byte count, so for a 10-byte stream the buffer is 10 + 2K
                    // bytes, where K is that count.
                    buffer = new byte[stream.Length + key.Length * 2];
                    // The first half is the floor of half the length: for 10 bytes, bytes 0..4 go
                    // to [K, K+5), the key is copied again to [K+5, 2K+5), and bytes 5..9 go to
                    // [2K+5, 2K+10).
                    int length = (int)(stream.Length / 2);
                    key.CopyTo(buffer, 0);
                    stream.Read(buffer, key.Length, length);
                    key.CopyTo(buffer, length + key.Length);
                    stream.Read(buffer, length + key.Length * 2, (int)stream.Length - length);
                    stream.Flush();
                    stream.Close();
                    stream.Dispose();
                }
                // The whole input is already in memory and its stream is closed before File.Create
                // runs, which is what lets savePath be the same file as the source.
                using (FileStream fs = File.Create(savePath))
                {
                    fs.Write(buffer, 0, buffer.Length);
                    fs.Flush();
                    fs.Close();
                    fs.Dispose();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 保存图片时候加上密钥
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="savePath"></param>
        public static void EncryptFile(string filePath, string savePath)//加密只适用bmp ,jpg,png,gif
        {
            // Frames a file into savePath. Files with an image extension are first passed through
            // YS, which may shrink them to a longest side of 4000, and the copy YS writes to
            // savePath is then framed in place. Other files are framed straight from the source.
            // Nothing checks whether a file is already framed, so framing twice adds two layers,
            // and DecryptFileToByte removes only one.
            string a = Path.GetExtension(filePath).ToLower();
            if (!string.IsNullOrEmpty(a) && ".jpeg,.jpg,.png,.bmp,.gif,.ico".Contains(a))
            {
                YS(filePath, savePath);
                EncryptFile(File.OpenRead(savePath), savePath);
            }
            else
            {
                EncryptFile(File.OpenRead(filePath), savePath);
            }
        }

        /// <summary>
        /// 加密图片文件
        /// </summary>
        /// <param name="img">图片</param>
        /// <param name="savePath">保存的文件</param>
        public static void EncryptFile(Image img, string savePath)//加密只适用bmp ,jpg,png,gif
        {
            // Draws the image onto an opaque white canvas of the same size, so transparent areas
            // become white. The canvas is saved in the format chosen by savePath's extension and
            // then framed in place.
            using (Bitmap newImg = new Bitmap(img.Width, img.Height))
            {
                // Matching the resolution keeps DrawImageUnscaled from changing the drawn size,
                // since that call uses the image's physical size.
                newImg.SetResolution(img.HorizontalResolution, img.VerticalResolution);
                using (Graphics gra = Graphics.FromImage(newImg))
                {
                    gra.Clear(Color.White);
                    gra.DrawImageUnscaled(img, 0, 0);
                }
                newImg.Save(savePath, GetImageFormat(savePath));
                EncryptFile(savePath, savePath);
            }
        }

        /// <summary>
        /// 加密保存的图片，
        /// </summary>
        /// <param name="filePath">图片位置</param>
        public static void EncryptFile(string filePath)//加密只适用bmp ,jpg,png,gif
        {
            // Frames the file in place by passing the same path as source and target.
            EncryptFile(filePath, filePath);
        }

        /// <summary>
        /// 解密文件并返回解密字节数
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static byte[] DecryptFileToByte(string filePath)
        {
            // Returns the file's unframed bytes. If the file does not begin with the key bytes,
            // the whole file is returned unchanged, so plain images pass through. On an exception
            // the result is null, or whatever buffer had been allocated.
            byte[] buffer = null;
            try
            {

                string mtString = System.Text.Encoding.UTF8.GetString(key);
                using (FileStream fs = File.OpenRead(filePath))
                {
                    byte[] buffer2 = new byte[key.Length];
                    fs.Read(buffer2, 0, buffer2.Length);
                    // The first K bytes and the key are compared as decoded UTF-8 text rather than
                    // byte by byte.
                    if (System.Text.Encoding.UTF8.GetString(buffer2) == mtString)
                    {
                        // The payload is the file length minus both key copies, and its first half
                        // is the floor of half the payload length, the same split EncryptFile
                        // used. For a framed 10-byte payload that is 5 bytes from offset K, then 5
                        // bytes from offset 2K + 5.
                        buffer = new byte[fs.Length - key.Length * 2];
                        int length = buffer.Length / 2;
                        fs.Seek(key.Length, SeekOrigin.Begin);
                        fs.Read(buffer, 0, length);
                        fs.Seek(key.Length * 2 + length, SeekOrigin.Begin);
                        fs.Read(buffer, length, buffer.Length - length);
                    }
                    else
                    {
                        // Unframed files are read again from position 0, because the key-sized
                        // probe has already moved the stream.
                        buffer = new byte[fs.Length];
                        fs.Position = 0;
                        fs.Read(buffer, 0, buffer.Length);
                    }
                    fs.Flush();
                }
                return buffer;
            }
            catch (Exception)
            {
                return buffer;
            }
        }


        /// <summary>
        /// 解密文件并返回解密字节数
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static byte[] DecryptFileToByte(Stream stream)
        {
            // Stream version of the unframing above. The stream must support Seek, Length and
            // Position, and it is closed and disposed in every case, including failure.
            byte[] buffer = null;
            try
            {

                string mtString = System.Text.Encoding.UTF8.GetString(key);
                byte[] buffer2 = new byte[key.Length];
                stream.Read(buffer2, 0, buffer2.Length);
                if (System.Text.Encoding.UTF8.GetString(buffer2) == mtString)
                {
                    buffer = new byte[stream.Length - key.Length * 2];
                    int length = buffer.Length / 2;
                    stream.Seek(key.Length, SeekOrigin.Begin);
                    stream.Read(buffer, 0, length);
                    stream.Seek(key.Length * 2 + length, SeekOrigin.Begin);
                    stream.Read(buffer, length, buffer.Length - length);
                }
                else
                {
                    buffer = new byte[stream.Length];
                    stream.Position = 0;
                    stream.Read(buffer, 0, buffer.Length);
                }
                stream.Flush();
                return buffer;
            }
            catch (Exception)
            {
                return buffer;
            }
            finally
            {
                stream.Close();
                stream.Dispose();
            }
        }

        /// <summary>
        /// 解密已经加密的图片
        /// </summary>
        /// <param name="filePath">图片位置</param>
        /// <returns>图片对象</returns>
        public static Bitmap DecryptFileBS(string filePath)
        {
            // Unframes the file, decodes it and hands the result to YS, which copies it into a new
            // bitmap shrunk to a longest side of 4000 if needed. The copy outlives the memory
            // stream, which an image decoded from a stream would not. Any failure returns null.
            try
            {
                using (MemoryStream stream = new MemoryStream(DecryptFileToByte(filePath)))
                {
                    using (Bitmap image = (Bitmap)Image.FromStream(stream))
                    {
                        return YS(image);
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 解密已经加密的图片
        /// </summary>
        /// <param name="stream">图片数据流</param>
        /// <returns>图片对象</returns>
        public static Bitmap DecryptFileBS(Stream stream)
        {

            // Stream version that copies the decoded image at its own size onto a new transparent
            // bitmap, with no size cap and no white fill. It returns null on failure, or the
            // partly built bitmap if the failure came after it was created.
            Bitmap image2 = null;
            try
            {
                using (MemoryStream stream2 = new MemoryStream(DecryptFileToByte(stream)))
                {
                    using (Bitmap image = (Bitmap)Image.FromStream(stream2))
                    {
                        image2 = new Bitmap(image.Width, image.Height);
                        using (Graphics gra = Graphics.FromImage(image2))
                        {
                            gra.DrawImage(image, 0, 0, image2.Width, image2.Height);
                        }
                    }
                }
            }
            catch (Exception)
            {
                return image2;
            }
            return image2;
        }

        /// <summary>
        /// 解密已经加密的图片
        /// </summary>
        /// <param name="filePath">图片</param>
        /// <returns>图片对象</returns>
        public static Bitmap DecryptFile(Image filePath)
        {
            // Copies the given image into a new Bitmap of the same pixel size; no key handling
            // happens here. A failure returns null, or the bitmap as far as it was drawn.
            Bitmap result = null;
            try
            {
                result = new Bitmap(filePath.Width, filePath.Height);
                using (Graphics g = Graphics.FromImage(result))
                {
                    g.DrawImage(filePath, 0, 0, result.Width, result.Height);
                    g.Dispose();
                }
            }
            catch (Exception)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// 解密文件到
        /// </summary>
        /// <param name="filePath">加密的图片</param>
        /// <param name="newFile">解密到某个文件</param>
        public static void DecryptFile(string filePath, string newFile)
        {
            // Writes the unframed bytes of filePath to newFile. An empty result writes nothing,
            // and every failure, including a null result from unframing, ends in the empty catch
            // without being reported.
            try
            {
                byte[] buffer = DecryptFileToByte(filePath);
                if (buffer.Length == 0)
                {
                    return;
                }
                using (FileStream fs = File.Create(newFile))
                {
                    fs.Write(buffer, 0, buffer.Length);
                    fs.Flush();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 设置图片格式
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns>图片格式</returns>
        public static ImageFormat GetImageFormat(string path)
        {
            // Picks a GDI+ format from the extension, ignoring case. ".JPG" and ".JPEG" both give
            // Jpeg, and any extension not listed, including ".TIFF" or none at all, gives
            // MemoryBmp.
            string ext = Path.GetExtension(path).ToUpper();

            switch (ext)
            {
                case ".JPG": return ImageFormat.Jpeg;
                case ".JPEG": return ImageFormat.Jpeg;
                case ".GIF": return ImageFormat.Gif;
                case ".PNG": return ImageFormat.Png;
                case ".BMP": return ImageFormat.Bmp;
                case ".TIF": return ImageFormat.Tiff;
                case ".ICO": return ImageFormat.Icon;
                case ".WMF": return ImageFormat.Wmf;
                case ".EXIF": return ImageFormat.Exif;
                case ".MEMORYBMP": return ImageFormat.MemoryBmp;
                case ".EMF": return ImageFormat.Emf;
                default: return ImageFormat.MemoryBmp;
            }
        }
        /// <summary>
        /// Marker bytes used by both the framing and the unframing; every offset there is based on
        /// this array's UTF-8 byte length, not on the number of characters in the text.
        /// </summary>
        static byte[] key = System.Text.Encoding.UTF8.GetBytes("这家伙太懒 没留下什么字符");
        #region 明文压缩


        /// <summary>
        /// 压缩图片到1M左右
        /// </summary>
        /// <param name="path">图片（原图）地址</param>
        /// <param name="maxSize">文件最大多少M</param>
        public static void YSTP(string path, int maxSize = 1)
        {
            // Re-encodes the file in place as JPEG at falling quality until Js reports it under
            // the limit. After the first pass the file keeps its name but holds JPEG data. Errors
            // are logged rather than thrown.
            try
            {
                int quality = 40;//默认为40质量；

                // maxSize is in megabytes and Js returns kilobytes, so the default 1 gives a limit
                // of 1024 KB.
                int MAXSIZE = maxSize * 1024; //最大1M。

                //如果超过，则逐次降低质量10压缩，直到小于限定大小。
                while (Js(path) >= MAXSIZE)
                {
                    // Each pass re-encodes the previous pass's output, not the original.
                    KiSaveAsJPEG(path, quality);
                    if (Js(path) >= MAXSIZE)
                    {
                        // Quality runs 40, 30, 20, 10; the next step would reach 0, so it is set
                        // to 1 instead, one last save is made at 1 and the loop stops, whether or
                        // not the file is now under the limit.
                        quality = quality - 10;
                        if (quality <= 1)
                        {
                            quality = 1;
                            KiSaveAsJPEG(path, quality);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(string.Empty, string.Empty, "WriteImageToCache", "图片压缩文件发生异常：" + ex.Message + (ex.StackTrace ?? string.Empty));
            }
        }

        /// <summary>
        /// 压缩图片到1M左右
        /// </summary>
        /// <param name="sourceFile">图片（原图）地址</param>
        /// <param name="destFile">压缩后的文件</param>
        /// <param name="maxSize">文件最大多少M</param>
        public static void YSTP(string sourceFile, string destFile, int maxSize = 1)
        {
            // Copies sourceFile to destFile, creating the target directory when it is missing, and
            // compresses the copy only when the source is at or over the limit; the source file is
            // never modified.
            try
            {
                int MAXSIZE = maxSize * 1024; //最大1M。
                string dir = Path.GetDirectoryName(destFile);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                // The old target is removed first; the overwrite flag on the copy also covers the
                // case where that removal failed quietly.
                DeleteFile(destFile);
                File.Copy(sourceFile, destFile, true);
                if (Js(sourceFile) >= MAXSIZE)
                {
                    YSTP(destFile, maxSize);
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(string.Empty, string.Empty, "WriteImageToCache", "图片压缩文件发生异常：" + ex.Message + (ex.StackTrace ?? string.Empty));
            }
        }
        /// <summary>
        /// Re-encodes the file in place as JPEG with encoder quality Qty (0 to 100). The file is
        /// decoded into a new Bitmap so the read stream can close before the file is deleted and
        /// written again.
        /// </summary>
        public static void KiSaveAsJPEG(string filePath, int Qty)
        {
            int IWidth = 0;
            int IHeight = 0;
            Image SourceImage = null;
            using (Stream sm = System.IO.File.OpenRead(filePath))
            {
                using (Image streamImage = Image.FromStream(sm))
                {
                    // The copy lets the decoded stream image be disposed here; without it,
                    // SourceImage would depend on a stream that is already closed.
                    SourceImage = new Bitmap(streamImage);
                }
                sm.Close();
            }

            IWidth = SourceImage.Width;
            IHeight = SourceImage.Height;

            using (Bitmap outBmp = new Bitmap(IWidth, IHeight))
            //保存图片，JPG
            {
                using (Graphics g1 = Graphics.FromImage(outBmp))
                {
                    g1.DrawImage(SourceImage, new Rectangle(0, 0, IWidth, IHeight));
                    SourceImage.Dispose();
                    // The source is disposed before DeleteFile, so nothing in this method still
                    // holds the file when it is removed.
                    DeleteFile(filePath);
                    //保存文件的品质
                    EncoderParameter eqp = new EncoderParameter(Encoder.Quality, (long)Qty);
                    EncoderParameters eps = new EncoderParameters(1);
                    eps.Param[0] = eqp;
                    // GetCodecInfo finds the installed JPEG encoder by MIME type, and the quality
                    // parameter is passed to that encoder.
                    outBmp.Save(filePath, GetCodecInfo("image/jpeg"), eps);
                }
            }
        }

        /// <summary>
        /// Linear search of the installed GDI+ encoders by exact MIME string; returns null when
        /// none matches.
        /// </summary>
        private static ImageCodecInfo GetCodecInfo(string mimeType)
        {
            foreach (ImageCodecInfo ici in ImageCodecInfo.GetImageEncoders())
            {
                if (ici.MimeType == mimeType)
                {
                    return ici;
                }
            }
            return null;
        }
        #endregion

        /// <summary>
        /// 明文压缩图片
        /// </summary>
        /// <param name="img">图片文件</param>
        /// <returns></returns>
        public static Bitmap YS(Image img)
        {
            // Returns a copy of img on a white background, shrunk so its longer side is at most
            // 4000 with the aspect ratio kept by integer arithmetic. img is always disposed,
            // including on failure, so callers must not use it afterwards. Any exception returns
            // null.
            try
            {
                // Images within the cap are only copied, with transparent areas turned white.
                int imgMaxSize = 4000;
                int hight = img.Height;
                int width = img.Width;
                //未超过范围就原图
                if (Math.Max(hight, width) <= imgMaxSize)
                {
                    Bitmap bmp = new Bitmap(img.Width, img.Height);
                    using (Graphics grr = Graphics.FromImage(bmp))
                    {
                        grr.Clear(Color.White);
                        grr.DrawImage(img, 0, 0, bmp.Width, bmp.Height);
                        grr.Dispose();
                    }
                    img.Dispose();
                    return bmp;
                }
                //按超过的范围做缩小
                if (hight > imgMaxSize)
                {
                    // The longer side becomes 4000 and the other is scaled to match; 8000x3000
                    // becomes 4000 x (3000 * 4000 / 8000) = 4000x1500.
                    hight = imgMaxSize;
                    width = img.Width * hight / img.Height;
                }
                else
                {
                    width = imgMaxSize;
                    hight = img.Height * width / img.Width;
                }
                // Very thin images can scale a side down to 0: 9000x1 gives a height of 1 * 4000 /
                // 9000 = 0, so a plain clone is returned instead. The clone is taken before the
                // finally block disposes img.
                if (width <= 0 || hight <= 0)
                {
                    return (Bitmap)img.Clone();
                }
                Image bm = new Bitmap(width, hight);
                using (Graphics g = Graphics.FromImage(bm))
                {
                    g.Clear(Color.White);
                    g.DrawImage(img, new Rectangle(0, 0, width, hight));
                    g.Dispose();
                }
                img.Dispose();
                return (Bitmap)bm;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (img != null)
                {
                    img.Dispose();
                }
            }
        }


        /// <summary>
        /// Writes filePath to toPath with its longest side capped at 4000, and returns false when
        /// the source is missing or anything fails. toPath may be the same as filePath, because the
        /// image is loaded from a temporary copy.
        /// </summary>
        public static bool YS(string filePath, string toPath)
        {
            string tempPath = string.Empty;
            try
            {
                if (!System.IO.File.Exists(filePath))
                {
                    return false;
                }
                // The temporary copy keeps its file name but sits in the system temp folder; a
                // leftover with that name is removed first, so the copy does not fail on an
                // existing file.
                tempPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetFileName(filePath));
                ImgHelper.DeleteFile(tempPath);
                System.IO.File.Copy(filePath, tempPath);


                // Loading from the temp copy means the file lock taken by FromFile falls on the
                // copy, which lets the original be deleted and replaced at toPath.
                using (System.Drawing.Image image = System.Drawing.Image.FromFile(tempPath))
                {
                    ImgHelper.DeleteFile(toPath);
                    int imgMaxSize = 4000;
                    int hight = image.Height;
                    int width = image.Width;
                    //未超过范围就原图
                    if (Math.Max(hight, width) <= imgMaxSize)
                    {
                        // Images within the cap are copied byte for byte, so the original encoding
                        // and quality are kept.
                        System.IO.File.Copy(tempPath, toPath);
                    }
                    else
                    {
                        // YS disposes the image passed to it, so the extra Dispose below and the
                        // end of the using block act on an already disposed object.
                        Bitmap map = ImgHelper.YS(image);
                        map.Save(toPath, map.RawFormat);
                        map.Dispose();
                    }
                    image.Dispose();
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // The temporary copy is removed on every path, including early returns and
                // failures.
                ImgHelper.DeleteFile(tempPath);
            }
        }

        #endregion

        #region 图片处理


        /// <summary>
        /// 计算用图片
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns></returns>
        public static int Js(string path)
        {
            // Returns the file size in whole kilobytes, truncated: 1,500,000 bytes gives 1464.
            FileInfo fileInformation = new FileInfo(path.ToString());
            return (int)(fileInformation.Length / 1024);
        }

        /// <summary>
        /// 旋转图片
        /// </summary>
        /// <param name="bmp">原始图片</param>
        /// <param name="angle">旋转角度</param>
        /// <returns>旋转后的图片</returns>
        public static Bitmap Rotate(Bitmap bmp, float angle)
        {
            // Returns a new bitmap holding bmp rotated by angle degrees on a transparent canvas
            // sized to fit; bmp itself is not changed.
            if (angle < 0)
            {
                // Negative angles become positive equivalents: -90 gives 270, while -360 gives
                // 360, which is a full turn. Positive angles are reduced to 0..359.
                angle = 360 - Math.Abs(angle % 360);
            }
            else
            {
                angle = angle % 360;
            }

            // The image is first copied onto a canvas one transparent pixel larger on every side,
            // drawn at (1,1); a 100x50 source becomes 102x52.
            int orginWidth = bmp.Width + 2;
            int orginHeight = bmp.Height + 2;
            Color diColor = Color.Transparent;
            PixelFormat diFormat = bmp.PixelFormat;
            using (Bitmap dstBmp = new Bitmap(orginWidth, orginHeight, diFormat))
            {
                using (Graphics g = Graphics.FromImage(dstBmp))
                {
                    g.Clear(diColor);
                    g.DrawImageUnscaled(bmp, 1, 1);
                    g.Dispose();
                }

                GraphicsPath path = new GraphicsPath();
                path.AddRectangle(new RectangleF(0f, 0f, orginWidth, orginHeight));
                Matrix mtrx = new Matrix();
                mtrx.Rotate(angle);
                // The bounds of the padded rectangle under the rotation give both the output size
                // and its offset; at 90 degrees a 102x52 canvas needs 52x102.
                RectangleF rct = path.GetBounds(mtrx);
                using (Bitmap newBmp = new Bitmap((int)rct.Width, (int)rct.Height, diFormat))
                {
                    using (Graphics g = Graphics.FromImage(newBmp))
                    {
                        g.Clear(diColor);
                        // Moving by -X, -Y after the rotation shifts the rotated content so its
                        // bounding box starts at (0,0) and nothing is cut off.
                        g.TranslateTransform(-rct.X, -rct.Y);
                        g.RotateTransform(angle);
                        g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                        g.DrawImageUnscaled(dstBmp, 0, 0);
                        g.Dispose();

                        dstBmp.Dispose();
                        return (Bitmap)newBmp.Clone();
                    }
                }
            }
        }
        /// <summary>
        /// 指定长宽裁剪
        /// </summary>
        /// <param name="orginalPric">原图片</param>
        /// <param name="width">指定宽</param>
        /// <param name="height">指定高</param>
        /// <param name="model">模式</param>
        public static Image MakeThumbnail(Image orginalPric, int width, int height, EnumThumbnailModel model)
        {
            //新建一个图片对象
            int towidth = width;
            // Scales orginalPric into a new width x height bitmap on a transparent background. W
            // keeps the width and derives the height, H keeps the height and derives the width,
            // and Cut crops a centred region matching the target aspect and scales it down. Any
            // other mode stretches to the exact size. On failure the new bitmap is disposed and
            // the exception rethrown.
            int toheight = height;
            int x = 0;
            int y = 0;
            int ow = orginalPric.Width;
            int oh = orginalPric.Height;
            //指定高度、指定宽度、指定高度宽度、按比例缩放、按比例缩放+指定长宽
            switch (model)
            {
                // Height follows the source aspect: 800x600 at width 200 gives 600 * 200 / 800 =
                // 150.
                case EnumThumbnailModel.W:
                    toheight = orginalPric.Height * width / orginalPric.Width;
                    break;
                case EnumThumbnailModel.H:
                    towidth = orginalPric.Width * height / orginalPric.Height;
                    break;
                case EnumThumbnailModel.Cut:
                    // A source wider than the target aspect loses width, otherwise it loses
                    // height. For 800x600 into 200x200: 1.33 > 1, so ow = 600, x = (800 - 600) / 2
                    // = 100 and y = 0, and the centre 600x600 square is scaled to 200x200.
                    if ((double)orginalPric.Width / (double)orginalPric.Height > (double)towidth / (double)toheight)
                    {
                        oh = orginalPric.Height;
                        ow = orginalPric.Height * towidth / toheight;
                        y = 0;
                        x = (orginalPric.Width - ow) / 2;
                    }
                    else
                    {
                        ow = orginalPric.Width;
                        oh = orginalPric.Width * toheight / towidth;
                        x = 0;
                        y = (orginalPric.Height - oh) / 2;
                    }
                    break;
                default:
                    break;
            }
            //新建一个bmp图片
            Image bitmap = new Bitmap(towidth, toheight);
            try
            {
                //新建一个画板
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    //设置高质量插值法
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                    //设置高质量,低速度呈现平滑程度
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    //清空画布并以透明背景色填充
                    g.Clear(Color.Transparent);
                    //在指定位置并且按指定大小绘制原图片的指定部分
                    g.DrawImage(orginalPric, new Rectangle(0, 0, towidth, toheight), new Rectangle(x, y, ow, oh), GraphicsUnit.Pixel);
                }
                return bitmap;
            }
            catch (Exception ex)
            {
                //调用失败释放资源
                bitmap.Dispose();
                throw ex;
            }
        }

        /// <summary>
        /// 指定长宽裁剪
        /// </summary>
        /// <param name="originalImagePath">原图片地址</param>
        /// <param name="width">指定宽</param>
        /// <param name="height">指定高</param>
        /// <param name="mode">模式</param>
        public static Image MakeThumbnail(string originalImagePath, int width, int height, EnumThumbnailModel mode)
        {
            // File version of MakeThumbnail; returns null for a missing or empty file or on any
            // failure. The result is a separate bitmap, so it stays valid after the source image
            // is disposed.
            try
            {
                // The whole file is read only to check that it is not empty.
                if (!System.IO.File.Exists(originalImagePath) || System.IO.File.ReadAllBytes(originalImagePath).Length == 0)
                {
                    return null;
                }
                using (Image originalImg = Image.FromFile(originalImagePath))
                {
                    return MakeThumbnail(originalImg, width, height, mode);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        #region 加载图片操作
        public delegate void PictureHandle(PictureBox pic);
        /// <summary>
        /// Loads a possibly framed image file into the PictureBox and fits it. The previous image
        /// is disposed first, so other holders of that image must not use it afterwards.
        /// </summary>
        public static void LoadImg(PictureBox pic, string imgPath)
        {
            if (pic == null || !File.Exists(imgPath))
            {
                return;
            }
            try
            {
                if (pic.Image != null)
                {
                    pic.Image.Dispose();
                    pic.Image = null;
                }
                // DecryptFileBS returns null on failure, which leaves the box empty; the fitting
                // step then returns early because there is no image.
                Image img = DecryptFileBS(imgPath);
                pic.Image = img;
                LoadImg(pic);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Fits the image to the parent's height and, if a horizontal scrollbar is showing
        /// afterwards, refits to the width instead. The parent is cast with as, so a parent that is
        /// not a ScrollableControl leads to an exception that ends up in the warning message box.
        /// </summary>
        public static void LoadImg(PictureBox pic)
        {
            try
            {
                FitHeight(pic);
                if ((pic.Parent as ScrollableControl).HorizontalScroll.Visible)
                {
                    FitWidth(pic);
                }
                // Refresh is only called on the UI thread; from a worker thread the resize itself
                // is marshalled inside FitHeight and FitWidth.
                if (!pic.InvokeRequired)
                {
                    pic.Refresh();
                }
            }
            catch (Exception exc)
            {
                WinformHelper.ShowMessageWarning(exc.Message);
            }
        }
        /// <summary>
        /// Carries the computed size through Control.Invoke when FitWidth or FitHeight run off the
        /// UI thread.
        /// </summary>
        public delegate void SetSizeHandler(Size size);
        /// <summary>
        /// 图片控件放大
        /// </summary>
        /// <param name="pic"></param>
        public static void Enlarge(PictureBox pic)
        {
            // Zooms the control by 1.2 and recentres it; 500x400 becomes 600x480. Sizes are
            // truncated at each step, so repeated zooming drifts slightly. Scroll positions are
            // reset to 0 even when there is no image.
            try
            {
                if (!(pic.Parent is ScrollableControl))
                {
                    return;
                }
                ScrollableControl panel = pic.Parent as ScrollableControl;
                // The scroll positions are reset before moving and resizing, so GetLocation's
                // coordinates are applied to an unscrolled view.
                panel.VerticalScroll.Value = 0;
                panel.HorizontalScroll.Value = 0;
                if (pic.Image == null)
                {
                    return;
                }
                Size size = new Size((int)(pic.Size.Width * 1.2), (int)(pic.Size.Height * 1.2));
                pic.Location = GetLocation(size.Width, size.Height, panel);
                pic.SizeMode = PictureBoxSizeMode.StretchImage;
                pic.Size = size;
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message);
            }
        }

        /// <summary>
        /// 图片控件缩小
        /// </summary>
        /// <param name="pic"></param>
        public static void Narrow(PictureBox pic)
        {
            // Shrinks the control by 0.8 and recentres it, so 500x400 becomes 400x320. Enlarge
            // followed by Narrow gives 0.96 of the start, not the original size.
            try
            {
                if (!(pic.Parent is ScrollableControl))
                {
                    return;
                }
                ScrollableControl panel = pic.Parent as ScrollableControl;
                panel.VerticalScroll.Value = 0;
                panel.HorizontalScroll.Value = 0;
                if (pic.Image == null)
                {
                    return;
                }
                Size size = new Size((int)(pic.Size.Width * 0.8), (int)(pic.Size.Height * 0.8));
                pic.Location = GetLocation(size.Width, size.Height, panel);
                pic.SizeMode = PictureBoxSizeMode.StretchImage;
                pic.Size = size;
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message);
            }
        }

        /// <summary>
        /// 图片控件适应宽度
        /// </summary>
        /// <param name="pic"></param>
        public static void FitWidth(PictureBox pic)
        {
            // Sizes the control to the parent's client width, with the height scaled by the
            // image's aspect ratio. It then corrects the width by the room a vertical scrollbar
            // takes or gives back, and centres the control.
            try
            {
                if (!(pic.Parent is ScrollableControl))
                {
                    return;
                }
                ScrollableControl panel = pic.Parent as ScrollableControl;
                panel.VerticalScroll.Value = 0;
                panel.HorizontalScroll.Value = 0;
                if (pic.Image == null)
                {
                    return;
                }
                int count = 20;
                // Off the UI thread, a 100 ms pause comes before the parent's sizes are read.
                if (pic.InvokeRequired)
                {
                    System.Threading.Thread.Sleep(100);
                }
                // For a 1000x1000 image in an 800x600 client area, H = 1000 * 800 / 1000 = 800.
                int H = pic.Image.Height * panel.ClientSize.Width / pic.Image.Width;
                int W = panel.ClientSize.Width;
                // If no vertical bar shows yet but the height will overflow, 20 is taken off the
                // width to leave room for the bar that will appear. In the example this gives
                // 780x800, placed at (10,0). The height is not recalculated for the narrower
                // width.
                if (panel.VerticalScroll.Visible == false)
                {
                    if (H > panel.ClientSize.Height)
                    {
                        W = W - count;
                    }
                }
                else
                {
                    // If a vertical bar shows but the new height fits, the width grows by 17 to
                    // take back the space the bar will free.
                    if (H <= panel.ClientSize.Height)
                    {
                        W = W + count - 3;
                    }
                }
                Size size = new Size(W, H);
                // Control properties are set through Invoke when called from a worker thread, and
                // directly otherwise.
                if (pic.InvokeRequired)
                {
                    pic.Invoke(new SetSizeHandler(s =>
                          {
                              pic.Location = GetLocation(s.Width, s.Height, panel);
                              pic.SizeMode = PictureBoxSizeMode.StretchImage;
                              pic.Size = s;
                          }), size);
                }
                else
                {
                    pic.Location = GetLocation(size.Width, size.Height, panel);
                    pic.SizeMode = PictureBoxSizeMode.StretchImage;
                    pic.Size = size;
                }
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message);
            }
        }

        /// <summary>
        /// 图片控件适应高度
        /// </summary>
        /// <param name="pic"></param>
        public static void FitHeight(PictureBox pic)
        {
            // Mirror of FitWidth: sizes the control to the client height and derives the width
            // from the image aspect. The height is then corrected for a horizontal scrollbar, by
            // 20 down or 17 up.
            try
            {
                if (!(pic.Parent is ScrollableControl))
                {
                    return;
                }
                ScrollableControl panel = pic.Parent as ScrollableControl;
                panel.VerticalScroll.Value = 0;
                panel.HorizontalScroll.Value = 0;
                if (pic.Image == null)
                {
                    return;
                }
                int count = 20;
                int H = panel.ClientSize.Height;
                if (pic.InvokeRequired)
                {
                    System.Threading.Thread.Sleep(100);
                }
                // For a 2000x1000 image in an 800x600 client area, W = 1200, which is wider than
                // 800 with no bar showing, so H becomes 580 and the control sits at (0,10).
                int W = pic.Image.Width * panel.ClientSize.Height / pic.Image.Height;
                if (panel.HorizontalScroll.Visible == false)
                {
                    if (W > panel.ClientSize.Width)
                    {
                        H = H - count;
                    }
                }
                else
                {
                    if (W <= panel.ClientSize.Width)
                    {
                        H = H + count - 3;
                    }
                }
                Size size = new Size(W, H);
                if (pic.InvokeRequired)
                {
                    pic.Invoke(new SetSizeHandler(s =>
                    {
                        pic.Location = GetLocation(s.Width, s.Height, panel);
                        pic.SizeMode = PictureBoxSizeMode.StretchImage;
                        pic.Size = s;
                    }), size);
                }
                else
                {
                    pic.Location = GetLocation(size.Width, size.Height, panel);
                    pic.SizeMode = PictureBoxSizeMode.StretchImage;
                    pic.Size = size;
                }
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message);
            }
        }

        /// <summary>
        /// 获取距离
        /// </summary>
        /// <param name="imgWidth"></param>
        /// <param name="imgHeight"></param>
        /// <param name="panel"></param>
        /// <returns></returns>
        private static Point GetLocation(int imgWidth, int imgHeight, ScrollableControl panel)
        {
            // Centres the image on each axis where it is smaller than the client area and puts it
            // at 0 on any axis where it is not; 600x700 in 800x600 goes to (100,0).
            int x = 0;
            int y = 0;
            if (imgWidth < panel.ClientSize.Width)
            {
                x = (panel.ClientSize.Width - imgWidth) / 2;
            }
            if (imgHeight < panel.ClientSize.Height)
            {
                y = (panel.ClientSize.Height - imgHeight) / 2;
            }
            Point p = new Point(x, y);
            return p;
        }

        /// <summary>
        /// 图片控件真实大小
        /// </summary>
        /// <param name="pic"></param>
        public static void ActualPixels(PictureBox pic)
        {
            // Shows the image at its own pixel size, with AutoSize making the control match the
            // image, centred where it fits inside the client area.
            try
            {
                if (!(pic.Parent is ScrollableControl))
                {
                    return;
                }
                ScrollableControl panel = pic.Parent as ScrollableControl;
                panel.VerticalScroll.Value = 0;
                panel.HorizontalScroll.Value = 0;
                if (pic.Image == null)
                {
                    return;
                }
                pic.Location = GetLocation(pic.Image.Width, pic.Image.Height, panel);

                pic.SizeMode = PictureBoxSizeMode.AutoSize;
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message);
            }
        }
        #endregion


        /// <summary>
        /// 旋转图片
        /// </summary>
        /// <param name="angle"></param>
        public void Rotate(float angle)
        {
            // Rotates the working image about its centre onto a transparent canvas large enough
            // for the turned image. The remainder keeps the sign of the angle, so -90 stays -90.
            // The property is used rather than the field, so an unset image rotates the 1x1
            // placeholder.
            angle = angle % 360;

            //原图的宽和高  
            int w = CurrentBitmap.Width;
            int h = CurrentBitmap.Height;
            // A 100x50 image at 90 degrees gets a 50x100 canvas, and at 45 degrees a 106x106 one.
            Rectangle rotateRect = GetRotateRectangle(w, h, angle);
            int wn = rotateRect.Width;
            int hn = rotateRect.Height;

            using (Bitmap newBmp = new Bitmap(wn, hn))
            {
                using (Graphics g2 = Graphics.FromImage(newBmp))
                {

                    // 告诉GDI+以什么为中心进行旋转  
                    g2.Clear(Color.Transparent);
                    // Translating to the centre, rotating and translating back makes the turn
                    // happen about the canvas centre rather than its corner.
                    Point center = new Point(wn / 2, hn / 2);
                    g2.TranslateTransform(center.X, center.Y);

                    g2.RotateTransform(angle);

                    //图片显示位置  
                    g2.TranslateTransform(-center.X, -center.Y);

                    //图片显示质量
                    g2.CompositingQuality = CompositingQuality.HighQuality;
                    g2.InterpolationMode = InterpolationMode.HighQualityBilinear;


                    // Drawing at ((wn - w) / 2, (hn - h) / 2) centres the unrotated image on the
                    // canvas before the transform turns it.
                    Point origin = new Point((wn - w) / 2, (hn - h) / 2);

                    g2.DrawImage(CurrentBitmap, new Rectangle(origin.X, origin.Y, w, h));

                    g2.ResetTransform();

                    g2.Dispose();

                    // A clone is stored because newBmp is disposed when the using block ends.
                    CurrentBitmap = (Bitmap)newBmp.Clone();
                }
            }
        }
        /// <summary>
        /// Returns the size of the box around a width x height rectangle rotated by angle degrees,
        /// placed at (0,0) and truncated to whole pixels.
        /// </summary>
        public Rectangle GetRotateRectangle(int width, int height, float angle)
        {
            double radian = angle * Math.PI / 180;

            double cos = Math.Cos(radian);
            double sin = Math.Sin(radian);

            // Each max picks the sign combination that gives |w cos| + |h sin| (and |w sin| + |h
            // cos| for the height). For 100x50 at 45 degrees both are about 70.7 + 35.4 = 106.1,
            // so the result is 106x106.
            int newWidth = (int)(Math.Max(Math.Abs(width * cos - height * sin), Math.Abs(width * cos + height * sin)));
            int newHeight = (int)(Math.Max(Math.Abs(width * sin - height * cos), Math.Abs(width * sin + height * cos)));

            return new Rectangle(0, 0, newWidth, newHeight);
        }


        /// <summary>
        /// 图片绿化
        /// </summary>
        /// <param name="oldPicture"></param>
        public static unsafe void YJZGQ(Bitmap oldPicture, float hub = -1)
        {
            // Recolours the bitmap in place, reading and writing raw 24-bit pixel memory.
            // Near-white pixels become pure white, and every other pixel goes through GetGQColor
            // with the hub threshold.
            int width = oldPicture.Width;

            int height = oldPicture.Height;
            Rectangle rect = new Rectangle
              (0,
              0,
              width,
              height
              ); //Rectangle为一个结构体

            // The data is locked as 24bpp RGB whatever the stored format, and the changes are
            // written back when UnlockBits runs.
            System.Drawing.Imaging.BitmapData bitmapData = //BitmapData是一个类
              oldPicture.LockBits(
                rect,
                System.Drawing.Imaging.ImageLockMode.ReadWrite,
                System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            int w = bitmapData.Width;      //24位彩色图片每行实际占有的字节数是3倍的x方向上的象素数
            int h = bitmapData.Height;        //y方向上的象素个数,即行的个数是h
            // Pixel bytes are in blue, green, red order, which is why index 2 is red and index 0
            // is blue.
            byte* p1 = (byte*)(void*)bitmapData.Scan0;//Scan0为图像起始地址
            //Scan0转换为指向无符号字符型 的指针就可以按单字节方式寻址该像素进行修改了

            int r0, g0, b0;
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {

                    r0 = p1[2];
                    g0 = p1[1];
                    b0 = p1[0];
                    int color = r0 + g0 + b0;
                    // A channel sum of at least 660 forces every channel to at least 150, and
                    // doubling 150 gives 300, so all three are capped and the pixel becomes pure
                    // white; for example (220,220,225) sums to 665. Pure white (765) falls outside
                    // this range and goes through GetGQColor.
                    if (color >= 660 && color < 765)//主体颜色为灰白色
                    {
                        p1[2] = (byte)(r0 * 2 > 255 ? 255 : r0 * 2);
                        p1[1] = (byte)(g0 * 2 > 255 ? 255 : g0 * 2);
                        p1[0] = (byte)(b0 * 2 > 255 ? 255 : b0 * 2);
                    }
                    else
                    {
                        Color currentColor = GetGQColor(Color.FromArgb(r0, g0, b0), hub);
                        p1[2] = currentColor.R;
                        p1[1] = currentColor.G;
                        p1[0] = currentColor.B;
                    }
                    p1 += 3;        //每次到下一个像素,一个像素占3个字节
                }
                // Rows can be padded to a 4-byte Stride, so the pointer skips the bytes past the
                // last pixel in each row.
                p1 += bitmapData.Stride - bitmapData.Width * 3;
            }
            // UnlockBits must run to write the changes back into the bitmap and release the lock.
            oldPicture.UnlockBits(bitmapData);
        }
        /// <summary>
        /// 图片绿化 并将白色空隙背景减弱
        /// 比YJZGQ慢一点
        /// </summary>
        /// <param name="oldPicture">图像</param>
        /// <param name="backColor">背景色</param>
        public static unsafe void YJZGQ(Bitmap oldPicture, Color backColor)
        {
            // Same pass as the hub overload, except that non-near-white pixels go through the
            // GetGQColor overload that can replace light, low-saturation results with backColor.
            int width = oldPicture.Width;

            int height = oldPicture.Height;
            Rectangle rect = new Rectangle
              (0,
              0,
              width,
              height
              ); //Rectangle为一个结构体

            System.Drawing.Imaging.BitmapData bitmapData = //BitmapData是一个类
              oldPicture.LockBits(
                rect,
                System.Drawing.Imaging.ImageLockMode.ReadWrite,
                System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            int w = bitmapData.Width;      //24位彩色图片每行实际占有的字节数是3倍的x方向上的象素数
            int h = bitmapData.Height;        //y方向上的象素个数,即行的个数是h
            byte* p1 = (byte*)(void*)bitmapData.Scan0;//Scan0为图像起始地址
            //Scan0转换为指向无符号字符型 的指针就可以按单字节方式寻址该像素进行修改了

            int r0, g0, b0;
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {

                    r0 = p1[2];
                    g0 = p1[1];
                    b0 = p1[0];
                    int color = r0 + g0 + b0;
                    if (color >= 660 && color < 765)//主体颜色为灰白色
                    {
                        p1[2] = (byte)(r0 * 2 > 255 ? 255 : r0 * 2);
                        p1[1] = (byte)(g0 * 2 > 255 ? 255 : g0 * 2);
                        p1[0] = (byte)(b0 * 2 > 255 ? 255 : b0 * 2);
                    }
                    else
                    {
                        // backColor can come back unchanged from here, so light background areas
                        // take that colour directly.
                        Color currentColor = GetGQColor(Color.FromArgb(r0, g0, b0), backColor);
                        p1[2] = currentColor.R;
                        p1[1] = currentColor.G;
                        p1[0] = currentColor.B;
                    }
                    p1 += 3;        //每次到下一个像素,一个像素占3个字节
                }
                p1 += bitmapData.Stride - bitmapData.Width * 3;
            }
            oldPicture.UnlockBits(bitmapData);
        }
        /// <summary>
        /// 图片颜色绿化
        /// </summary>
        /// <param name="color">指定像素颜色</param>
        /// <returns>处理后的像素颜色</returns>
        public static Color GetGQColor(Color color,float hub=-1)
        {
            // Adjusts a colour through its HSB values, with S and B clamped to 0..100.
            // Low-saturation colours get their own handling, and all others have saturation raised
            // by band and brightness pushed away from the middle.
            var hsb = new HSB(color);

            // With hub left at -1, colours with S under 11 lose 2 saturation and get a brightness
            // change by band: B at least 85 gains 5, 70 to 84 loses 15, 50 to 69 loses 25, and
            // lower values lose 35. The result is clamped and returned.
            if (hub == -1) {
                if (hsb.S < 11)//无彩色+黑色
                {
                    hsb.S -= 2;
                    if (hsb.B >= 85)
                    {
                        hsb.B += 5;//亮白色
                    }
                    else if (hsb.B >= 70)
                    {
                        hsb.B -= 15;//饱和的灰黑色
                    }
                    else if (hsb.B >= 50)
                    {
                        hsb.B -= 25;//灰黑色
                    }
                    else
                    {
                        hsb.B -= 35;//黑色
                    }
                    hsb.B = hsb.B < 0 ? 0 : hsb.B;
                    hsb.B = hsb.B > 100 ? 100 : hsb.B;
                    hsb.S = hsb.S < 0 ? 0 : hsb.S;
                    return hsb.ToColor();
                }
            } else {
                // With hub given, colours with S up to hub + 10 become pure white or pure black,
                // split at brightness 50. A colour with S under 11 that passes this test unchanged
                // meets none of the saturation bands below, so its saturation is kept.
                if (hsb.S <= hub+10)
                {
                    hsb.S = 0;
                    if (hsb.B >= 50)
                    {
                        hsb.B = 100;//亮白色
                    }
                    else 
                    {
                        hsb.B = 0;//黑色
                    }
                    hsb.B = hsb.B < 0 ? 0 : hsb.B;
                    hsb.B = hsb.B > 100 ? 100 : hsb.B;
                    hsb.S = hsb.S < 0 ? 0 : hsb.S;
                    return hsb.ToColor();
                }
            }

            //其他颜色
            if (hsb.S >= 11 && hsb.S < 20)
            {
                // In the saturation bands, 11 to 19 loses 10, 20 to 24 gains 10, 25 to 39 gains
                // 15, 40 to 64 gains 25, and 65 or more becomes 100.
                hsb.S -= 10;
            }
            else if (hsb.S >= 20 && hsb.S < 25)
            {
                hsb.S += 10;
            }
            else if (hsb.S >= 25 && hsb.S < 40)
            {
                hsb.S += 15;
            }
            else if (hsb.S >= 40 && hsb.S < 65)
            {
                hsb.S += 25;
            }
            else if (hsb.S >= 65)
                hsb.S = 100;
            hsb.S = hsb.S > 100 ? 100 : hsb.S;
            hsb.S = hsb.S < 0 ? 0 : hsb.S;

            // Brightness under 26 becomes 0, up to 50 loses 10, up to 75 gains 15, and above 75
            // gains 20. With hub at -1, S 30 and B 60 become S 45 and B 75.
            if (hsb.B < 26) hsb.B = 0;//黑色
            else if (hsb.B <= 50) hsb.B -= 10;//深色
            else if (hsb.B <= 75)  hsb.B += 15; //浅色
            else hsb.B += 20;//亮白色
            hsb.B = hsb.B > 100 ? 100 : hsb.B;
            hsb.B = hsb.B < 0 ? 0 : hsb.B;
            return hsb.ToColor();

        }
        /// <summary>
        /// 图片颜色绿化并将白色背景替换成背景色
        /// </summary>
        /// <param name="color">指定像素颜色</param>
        /// <param name="backColor">背景色</param>
        /// <returns>处理后的像素颜色</returns>
        public static Color GetGQColor(Color color, Color backColor)
        {
            // Same scheme as the hub overload with hub at -1, with smaller saturation steps (-5,
            // +10, +10, +20). Results that come out with S under 4 and B over 92 are replaced by
            // backColor.
            var hsb = new HSB(color);
            if (hsb.S < 11)//无彩色+黑色
            {
                hsb.S -= 2;
                if (hsb.B >= 85)
                {
                    hsb.B += 5;//亮白色
                }
                else if (hsb.B >= 70)
                {
                    hsb.B -= 15;//饱和的灰黑色
                }
                else if (hsb.B >= 50)
                {
                    hsb.B -= 25;//灰黑色
                }
                else
                {
                    hsb.B -= 35;//黑色
                }
                // The test runs before clamping, so B can be as high as 105 here; pure white (S 0,
                // B 100) becomes S -2, B 105 and returns backColor.
                if (hsb.S < 4 && hsb.B > 92) return backColor;
                hsb.B = hsb.B < 0 ? 0 : hsb.B;
                hsb.B = hsb.B > 100 ? 100 : hsb.B;
                hsb.S = hsb.S < 0 ? 0 : hsb.S;
                return hsb.ToColor();
            }
            else if (hsb.S >= 11 && hsb.S < 20)
            {
                hsb.S -= 5;
            }
            else if (hsb.S >= 20 && hsb.S < 25)
            {
                hsb.S += 10;
            }
            else if (hsb.S >= 25 && hsb.S < 40)
            {
                hsb.S += 10;
            }
            else if (hsb.S >= 40 && hsb.S < 65)
            {
                hsb.S += 20;
            }
            else if (hsb.S >= 65)
                hsb.S = 100;
            hsb.S = hsb.S > 100 ? 100 : hsb.S;
            hsb.S = hsb.S < 0 ? 0 : hsb.S;

            if (hsb.B < 26) hsb.B = 0;//黑色
            else if (hsb.B <= 50) hsb.B -= 10;//深色
            else if (hsb.B <= 75) hsb.B += 15; //浅色
            else hsb.B += 20;//亮白色
            // The same background test is applied to chromatic colours after their adjustment.
            if (hsb.S < 4 && hsb.B > 92) return backColor;
            hsb.B = hsb.B > 100 ? 100 : hsb.B;
            hsb.B = hsb.B < 0 ? 0 : hsb.B;
            return hsb.ToColor();

        }

        /// <summary>
        /// 去图片白边
        /// </summary>
        /// <param name="img">图片</param>
        /// <param name="width">宽</param>
        /// <param name="height">高</param>
        public static void QHB(Bitmap img, int width = 100, int height = 100)
        {
            // Paints the four edges of img in place with the most common colour found just inside
            // them. The bands are 100 pixels deep by default, and 10 on an axis where the image is
            // under 200 pixels.
            if (img.Width < 200)
                width = 10;
            if (img.Height < 200)
                height = 10;
            // The sample is a 20x20 block starting at (width, height), just inside the top-left
            // corner of the bands; for a 150x300 image the bands are 10 wide and 100 high, and
            // sampling starts at (10,100).
            SolidBrush sb = new SolidBrush(GetMainColor(img, width, height, 20, 20));
            using (Graphics g = Graphics.FromImage(img))
            {
                g.FillRectangles(sb, new Rectangle[] {
                      new Rectangle (0,0,width,img.Height),
                      new Rectangle(0,0,img.Width,height),
                      new Rectangle(img.Width-width,0,width,img.Height),
                      new Rectangle(0,img.Height-height,img.Width,height)
                      });
            }
        }

        /// <summary>
        /// Builds a new image in which light pixels are flattened: pixels with a channel sum from
        /// 576 to 623 become grey (100,100,100), 624 and above become white, and all others are
        /// copied unchanged.
        /// </summary>
        public void DesalinationBackColor()
        {
            int height = CurrentBitmap.Height;
            int width = CurrentBitmap.Width;
            int tigger = 48;
            Bitmap img = new Bitmap(width, height);
            for (int j = 0; j < height; j++)
            {
                for (int i = 0; i < width; i++)
                {
                    Color c = CurrentBitmap.GetPixel(i, j);
                    // Integer division by 48 sorts the channel sum (0..765) into buckets 0..15:
                    // (200,195,190) sums to 585, bucket 12, and turns grey; (220,215,210) sums to
                    // 645, bucket 13, and turns white.
                    int sum = (c.R + c.G + c.B) / tigger;
                    int R = c.R + 10;
                    R = R > 255 ? 255 : R;
                    int G = c.G + 10;
                    G = G > 255 ? 255 : G;
                    int B = c.B + 10;
                    B = B > 255 ? 255 : B;
                    switch (sum)
                    {
                        case 12:
                            img.SetPixel(i, j, Color.FromArgb(100, 100, 100));
                            break;
                        case 13:
                        case 14:
                        case 15:
                            img.SetPixel(i, j, Color.White);
                            break;
                        default:
                            img.SetPixel(i, j, c);
                            break;
                    }
                }
            }
            // The new bitmap replaces the working image without a clone; pixels copied unchanged
            // keep their alpha, and replaced pixels are opaque.
            CurrentBitmap = img;
        }

        /// <summary>
        /// 获取区域主色调
        /// </summary>
        /// <param name="startW"></param>
        /// <param name="startH"></param>
        /// <param name="acrossW"></param>
        /// <param name="acrossH"></param>
        /// <returns></returns>
        public Color GetMainColor(int startW, int startH, int acrossW, int acrossH)
        {
            // Runs the static version on the working image, using the property so an unset image
            // gives the placeholder.
            return GetMainColor(this.CurrentBitmap, startW, startH, acrossW, acrossH);
        }
        /// <summary>
        /// Returns the most frequent exact RGB colour in the region. Negative starts are moved to 0
        /// and the far edges are capped at the image size. Alpha is ignored, and when counts tie,
        /// the key the dictionary lists first wins. A region with no pixels leaves maxColorStr
        /// empty, and the conversion at the end then throws.
        /// </summary>
        public static Color GetMainColor(Bitmap img, int startW, int startH, int acrossW, int acrossH)
        {
            int height = img.Height;
            int width = img.Width;
            startW = startW < 0 ? 0 : startW;
            startH = startH < 0 ? 0 : startH;
            int cW = startW + acrossW;
            cW = cW > width ? width : cW;
            int cH = startH + acrossH;
            cH = cH > height ? height : cH;
            Dictionary<string, int> colordic = new Dictionary<string, int>();
            for (int j = startH; j < cH; j++)
            {
                for (int i = startW; i < cW; i++)
                {
                    Color c = img.GetPixel(i, j);
                    // The text key "R-G-B" makes colours that differ only in alpha count as the
                    // same colour.
                    string key = c.R.ToString() + "-" + c.G.ToString() + "-" + c.B.ToString();
                    if (colordic.ContainsKey(key))
                    {
                        colordic[key] = colordic[key] + 1;
                    }
                    else
                    {
                        colordic.Add(key, 1);
                    }
                }
            }
            string maxColorStr = string.Empty;
            foreach (string mKey in colordic.Keys)
            {
                if (string.IsNullOrEmpty(maxColorStr) || colordic[mKey] > colordic[maxColorStr])
                {
                    maxColorStr = mKey;
                }
            }
            // The winning key is split back into its three numbers to build an opaque colour.
            string[] temStrs = maxColorStr.Split(new char[] { '-' });
            return Color.FromArgb(Convert.ToInt32(temStrs[0]), Convert.ToInt32(temStrs[1]), Convert.ToInt32(temStrs[2]));
        }
        /// <summary>
        /// 计算指定区域饱和度
        /// </summary>
        /// <param name="img"></param>
        /// <param name="startW"></param>
        /// <param name="startH"></param>
        /// <param name="acrossW"></param>
        /// <param name="acrossH"></param>
        /// <returns></returns>
        public static float GetMainSaturation(Bitmap img, int startW, int startH, int acrossW, int acrossH)
        {
            // Returns the mean Color.GetSaturation (0..1) over the region, which is clamped in the
            // same way as GetMainColor's. A region with no pixels returns 0, because the divisor
            // is never less than 1.
            int height = img.Height;
            int width = img.Width;
            startW = startW < 0 ? 0 : startW;
            startH = startH < 0 ? 0 : startH;
            int cW = startW + acrossW;
            cW = cW > width ? width : cW;
            int cH = startH + acrossH;
            cH = cH > height ? height : cH;
            float s = 0;
            for (int j = startH; j < cH; j++)
            {
                for (int i = startW; i < cW; i++)
                {
                    s += img.GetPixel(i, j).GetSaturation();
                }
            }
            return s / Math.Max(1, (cW - startW) * (cH - startH));
        }
        #endregion

        /// <summary>
        /// 格式化路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string FormatPath(string path)
        {
            // Trims the path and makes sure it ends with a backslash, so "C:\a " becomes "C:\a\".
            // null becomes an empty string without a backslash.
            if (path == null)
            {
                return string.Empty;
            }
            path = path.Trim();
            if (!path.EndsWith("\\"))
            {
                return path + "\\";
            }
            else
            {
                return path;
            }
        }

        /// <summary>
        /// Builds a path from tree-node names by walking up the parents and putting each name in
        /// front, followed by a backslash. The walk stops at the first ancestor with an empty name,
        /// which is left out, so such an ancestor must exist. For a root "" with children A and
        /// then B, node B gives "A\B\".
        /// </summary>
        public static string GetPath(TreeNode node)
        {
            TreeNode temp = node;
            string path = "";
            do
            {
                path = temp.Name + "\\" + path;
                temp = temp.Parent;
            }
            while (temp.Name != "");
            return path;
        }

        /// <summary>
        /// Deletes the directory and everything in it; a missing directory is ignored and any
        /// failure is swallowed.
        /// </summary>
        public static void ClearDir(string dir)
        {
            try
            {
                if (!Directory.Exists(dir))
                {
                    return;
                }
                Directory.Delete(dir, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Removes a file if it exists and swallows any failure; callers such as YS and
        /// KiSaveAsJPEG only notice a failed delete when their next write to that path fails.
        /// </summary>
        public static void DeleteFile(string path)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
                {
                    return;
                }
                File.Delete(path);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the same directory and extension with "_CLH" added to the file name, so
        /// "D:\img\a.jpg" gives "D:\img\a_CLH.jpg".
        /// </summary>
        public static string GetCLHFile(string ytFile)
        {
            string ext = Path.GetFileNameWithoutExtension(ytFile);

            return Path.GetDirectoryName(ytFile) + "\\" + ext + "_CLH" + Path.GetExtension(ytFile);
        }

        /// <summary>
        /// 判断文件是否为图片文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static bool IsPicture(string filePath)
        {
            // Reads only the first two bytes and joins their decimal values as text before
            // comparing them with the four known signatures. Other image types such as .ico return
            // false, and files shorter than two bytes or unreadable ones return false through the
            // catch.
            try
            {
                string fileCode;
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    using (BinaryReader reader = new BinaryReader(fs))
                    {
                        //读取文件的前两个字节
                        byte code = reader.ReadByte();
                        fileCode = code.ToString();
                        code = reader.ReadByte();
                        fileCode += code.ToString();
                        reader.Close();
                    }
                    fs.Close();
                }
                //255216是jpg；7173是gif;6677是bmp,13780是png
                if (fileCode == "255216" || fileCode == "7173" || fileCode == "6677" || fileCode == "13780")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
