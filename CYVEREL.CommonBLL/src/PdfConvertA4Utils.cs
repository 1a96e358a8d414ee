/*
 * Copies every page of a source PDF into a new target PDF, redrawing each page onto an A4 sheet
 * with separate horizontal and vertical scale factors. Portrait pages get an upright A4 sheet, and
 * all other pages get an A4 sheet turned sideways. An exception is passed on to the caller, so a
 * failed conversion is not taken for a finished one.
 */
using System;
using System.IO;
using iTextSharp.text.pdf;
using iTextSharp.text;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 转换A4
    /// </summary>
    public class PdfConvertA4Utils
    {
        /// <summary>
        /// 转化
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        public static void convert(String source, String target)
        {
            try
            {
                // CreateNew throws if the target already exists; the catch below passes that
                // error on, so nothing is written.
                using (var output = new FileStream(target, FileMode.CreateNew, FileAccess.ReadWrite))
                using (PdfReader reader = new PdfReader(source))
                using (Document document = new Document())
                {
                    var writer = PdfWriter.GetInstance(document, output);
                    document.Open();
                    PdfContentByte cb = writer.DirectContent;

                    // PdfReader numbers pages from 1, so the loop runs from 1 through
                    // NumberOfPages inclusive.
                    for (int i = 1; i <= reader.NumberOfPages; i++)
                    {
                        PdfImportedPage page = writer.GetImportedPage(reader, i);
                        float width = page.Width;
                        float height = page.Height;
                        // Square pages fall into the sideways branch.
                        if (height > width)
                        {
                            document.SetPageSize(PageSize.A4);
                            document.NewPage();
                            float widthScale = getWidthScale(width);
                            float heightScale = getHeightScale(height);
                            // The template is stretched independently on each axis, so aspect
                            // ratio isn't kept: a 612 by 792 page is scaled by 595/612, about
                            // 0.97, across and by 842/792, about 1.06, down.
                            cb.AddTemplate(page, widthScale, 0, 0, heightScale, 0, 0);
                        }
                        else
                        {
                            // The sideways sheet swaps A4's width and height; its horizontal
                            // factor divides A4's height by the page's width, and its vertical
                            // factor divides A4's width by the page's height.
                            document.SetPageSize(new Rectangle(PageSize.A4.Height, PageSize.A4.Width));
                            document.NewPage();
                            float widthScale = getHeightScale(width);
                            float heightScale = getWidthScale(height);
                            cb.AddTemplate(page, widthScale, 0, 0, heightScale, 0, 0);
                        }
                    }
                    document.Dispose();
                    document.Close();
                    reader.Dispose();
                    reader.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 获得宽度比例
        /// </summary>
        /// <param name="width"></param>
        /// <returns></returns>
        private static float getWidthScale(float width)
        {
            return PageSize.A4.Width / width;
        }

        /// <summary>
        /// 获得高度比例
        /// </summary>
        /// <param name="height"></param>
        /// <returns></returns>
        private static float getHeightScale(float height)
        {
            return PageSize.A4.Height / height;
        }


    }
}
