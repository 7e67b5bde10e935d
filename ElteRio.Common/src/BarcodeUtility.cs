#region

using System.Drawing.Imaging;
using System.IO;
using ZXing;
using ZXing.Common;

#endregion

namespace ElteRio.Barcoder
{
    /// <summary>
    /// Barcodes of item codes, drawn by ZXing.Net.
    /// </summary>
    public static class BarcodeUtility
    {
        /// <summary>
        /// The Code 128 barcode of the text, as a PNG image of that size in pixels.
        /// </summary>
        public static byte[] CreateBarcodeImage(string _Text, int _Width, int _Height)
        {
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_128,
                Options = new EncodingOptions { Width = _Width, Height = _Height, Margin = 10, PureBarcode = false }
            };
            using (System.Drawing.Bitmap image = writer.Write(_Text))
            using (MemoryStream png = new MemoryStream())
            {
                image.Save(png, ImageFormat.Png);
                return png.ToArray();
            }
        }
    }
}
