/*
 * Loads image files into 32-bit ARGB bitmaps and converts them between layouts: packed BGRA byte
 * arrays, one-byte gray buffers, 8-bit gray-palette images and 1-bit thresholded images, plus
 * cropping and subsampling. The instance side keeps state across calls. OpenFile remembers the
 * chosen filter and whether a first folder was already offered, and it stores the loaded bitmap
 * and file name. Decompose fills five bitmaps (color, red, green, blue, gray) that the read-only
 * properties expose. The static helpers work on their own, except that BitmapFormat8bppIndexed
 * relies on Subsample to shrink oversized input before centering it.
 */
namespace JalbeTix.DotNet.BarcodeSimulator
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;
    using System.IO;

    public class BitmapUtil
    {
        /// <summary>
        /// Name of the last successfully opened file, or null after a cancelled or failed pick.
        /// </summary>
        string mFileName;
        Bitmap  mBitmap;

        /// <summary>
        /// 1-based filter index last chosen in the dialog, reused as the starting filter next time.
        /// </summary>
        int mFilterIndex = 1;
        /// <summary>
        /// Stays true until a file is accepted; the caller's initial directory is applied only
        /// while it is true.
        /// </summary>
        bool mIsFirstTrial = true;

        /// <summary>
        /// Filled only by Decompose; null until it runs.
        /// </summary>
        Bitmap mBitmapColor;
        Bitmap mBitmapRed;
        Bitmap mBitmapGreen;
        Bitmap mBitmapBlue;
        Bitmap mBitmapBw;

        public BitmapUtil()
        {
        }

        public Bitmap BitmapImage
        {
            get { return mBitmap;     }
        }

        public Bitmap BitmapColor
        {
            get { return mBitmapColor; }
        }

        public Bitmap BitmapRed
        {
            get { return mBitmapRed;   }
        }

        public Bitmap BitmapGreen
        {
            get { return mBitmapGreen; }
        }

        public Bitmap BitmapBlue
        {
            get { return mBitmapBlue;  }
        }

        public Bitmap BitmapBw
        {
            get { return mBitmapBw;    }
        }


        /// <summary>
        /// Decodes the file and redraws it, scaled to its own pixel size, onto a new Bitmap of the
        /// default 32bpp ARGB format. The result therefore keeps no link to the file or to its
        /// original pixel format.
        /// </summary>
        public static Image LoadAsFormat32bppArgb(string fileName)
        {
            // The stream-decoded image supplies only the width and height. The pixels drawn come
            // from a second decode by file name, which is disposed once drawn.
            using (System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            using (Bitmap bmpOrg = (Bitmap)Image.FromStream(fs))
            {
                Rectangle r = new Rectangle(0, 0, bmpOrg.Width, bmpOrg.Height);
                Bitmap bmpDst = new Bitmap(bmpOrg.Width, bmpOrg.Height);
                Graphics g = Graphics.FromImage(bmpDst);
                using (Image imgFile = System.Drawing.Image.FromFile(fileName))
                {
                    g.DrawImage(imgFile, r);
                }

                return bmpDst;
            }
        }

        /// <summary>
        /// Returns 4 bytes per pixel in the in-memory order of 32bpp ARGB (blue, green, red,
        /// alpha), row by row with no stride padding. For example, pixel (2,1) of a 5-pixel-wide
        /// image starts at 4*(5+2) = 28. Input of any format is first redrawn into 32bpp ARGB.
        /// </summary>
        public static unsafe byte[] GenerateMonochromeImage(Bitmap bmpOriginal)
        {
            Bitmap bmpSrc32bppArgb = ToFormat32bppArgb(bmpOriginal);
            int width = bmpSrc32bppArgb.Width;
            int height = bmpSrc32bppArgb.Height;

            Rectangle rect = new Rectangle(0, 0, width, height);
            BitmapData bitmapData = bmpSrc32bppArgb.LockBits(rect, ImageLockMode.ReadWrite, bmpSrc32bppArgb.PixelFormat);
            byte* scan0 = (byte*)bitmapData.Scan0.ToPointer();
            int nByte;
            // Only 32bpp ARGB is accepted, which is the format ToFormat32bppArgb produces.
            switch (bmpSrc32bppArgb.PixelFormat)
            {
                case PixelFormat.Format32bppArgb:
                    nByte = 4;
                    break;
                default:
                    throw (new Exception("Image Format Error!!! Please transform into Format32Argb!!"));
            }

            // Sized for tightly packed pixels, independent of the locked stride.
            byte[] BMimageData = new byte[4 * width * height];

            for (int y = 0; y < height; y++)
            {
                int yOffset = width * y;
                // Byte offset of this row inside the locked buffer; adding nByte per pixel walks
                // along the row.
                int stride = bitmapData.Stride * y;
                for (int x = 0; x < width; x++)
                {
                    BMimageData[4 * (yOffset + x)] = scan0[stride];
                    BMimageData[4 * (yOffset + x) + 1] = scan0[stride + 1];
                    BMimageData[4 * (yOffset + x) + 2] = scan0[stride + 2];
                    BMimageData[4 * (yOffset + x) + 3] = scan0[stride + 3];

                    stride += nByte;
                }
            }

            bmpSrc32bppArgb.UnlockBits(bitmapData);

            return BMimageData;
        }

        public string OpenFile()
        {
            // Uses a fresh dialog and a fixed root folder for the first opening.
            return OpenFile(new OpenFileDialog(), @"d:\");
        }

        public string OpenFile(OpenFileDialog openFileDialog1, string initialDirectory)
        {
            // Reset up front so a cancelled or failed pick leaves both fields null and returns
            // null.
            mBitmap = null;

            mFileName = null;

            openFileDialog1.Filter = "Image files(*.bmp,*.jpg,*.png,*.gif)|*.bmp;*.jpg;*.png;*.gif|" + "Bitmap files (*.bmp)|*.bmp|" + "JPEG files (*.jpg)|*.jpg|" + "PNG files (*.png)|*.png|" + "GIF files (*.gif)|*.gif";
            openFileDialog1.FilterIndex = mFilterIndex;

            // The initial directory is applied only before the first successful pick, and only if
            // it exists. Later openings leave InitialDirectory as the dialog has it.
            if (mIsFirstTrial &&
                (!String.IsNullOrEmpty(initialDirectory) && System.IO.Directory.Exists(initialDirectory)))
            {
                openFileDialog1.InitialDirectory = initialDirectory;
            }

            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    mIsFirstTrial = false;
                    mFilterIndex = openFileDialog1.FilterIndex;
                    // The dialog's stream is opened and closed around the load, but the pixels are
                    // read again by file name.
                    Stream fileStream = openFileDialog1.OpenFile();
                    mFileName = openFileDialog1.FileName;
                    mBitmap = (Bitmap)LoadAsFormat32bppArgb(mFileName);
                    fileStream.Close();
                }
            }
            catch(Exception exception)
            {
                // Any dialog or load error is shown in a message box and turns into a null return.
                mFileName = null;
                mBitmap = null;
                MessageBox.Show(exception.Message);
            }

            return mFileName;
        }

        /// <summary>
        /// Loads the file five times, so each output is an independent 32bpp ARGB bitmap. It then
        /// rewrites four of them in place: red, green and blue keep only their own channel, with
        /// the other colors zero and alpha kept, and the last holds an averaged gray.
        /// </summary>
        public void Decompose(string fileName)
        {
            mBitmapColor = (Bitmap)LoadAsFormat32bppArgb(fileName);
            mBitmapRed   = (Bitmap)LoadAsFormat32bppArgb(fileName);
            mBitmapGreen = (Bitmap)LoadAsFormat32bppArgb(fileName);
            mBitmapBlue  = (Bitmap)LoadAsFormat32bppArgb(fileName);
            mBitmapBw    = (Bitmap)LoadAsFormat32bppArgb(fileName);
            // Indexes 0 to 2 map through pos + 2 - iColor to byte offsets 2, 1 and 0 of each BGRA
            // pixel, which are red, green and blue. Index 3 is gray.
            Bitmap[] bitmapArray = new Bitmap[4] { mBitmapRed, mBitmapGreen, mBitmapBlue, mBitmapBw };

            int nByte;
            int width  = mBitmapColor.Width;
            int height = mBitmapColor.Height;

            switch (mBitmapColor.PixelFormat)
            {
                case PixelFormat.Format32bppArgb:
                    nByte = 4;
                    break;
                // Any other format returns early, leaving all five bitmaps as full-color copies.
                default:
                    return;
            }

            Rectangle             rect        = new Rectangle(0, 0, width, height);
            BitmapData            bitmapData  = mBitmapColor.LockBits(rect, ImageLockMode.ReadWrite,  mBitmapColor.PixelFormat);
            int                   stride      = bitmapData.Stride;
            Int32                 colorCapacity = stride * height;
            byte[]                bufferColor = new byte[colorCapacity]; 
            BitmapData[]          bitmapDataArray = new BitmapData[4];

            // Source pixels are copied out once, and the color bitmap is unlocked before the
            // others are locked.
            Marshal.Copy(bitmapData.Scan0, bufferColor, 0, colorCapacity);
            mBitmapColor.UnlockBits(bitmapData);

            // One scratch buffer is reused for all four outputs.
            byte[] bufferTarget = new byte[colorCapacity];

            for (int iColor = 0; iColor < 4; iColor++)
            {
                bitmapDataArray[iColor] = bitmapArray[iColor].LockBits(rect, ImageLockMode.ReadWrite, bitmapArray[iColor].PixelFormat);

                int x, xa, y, pos;
                if (3 == iColor)
                {
                    for (y = 0; y < height; y++)
                    {
                        xa = stride * y;
                        for (x = 0; x < width; x++)
                        {
                            pos = xa + (nByte * x);

                            // Unweighted mean of blue, green and red; for example, B=30, G=60,
                            // R=90 gives 60.
                            int gray = (bufferColor[pos + 0] + bufferColor[pos + 1] + bufferColor[pos + 2]) / 3;

                            // Alpha byte takes the alpha value of the source pixel.
                            bufferTarget[pos + 3] = bufferColor[pos + 3];
                            bufferTarget[pos + 2] = (byte)gray;
                            bufferTarget[pos + 1] = (byte)gray;
                            bufferTarget[pos + 0] = (byte)gray;
                        }
                    }
                }
                else
                {
                    // Zeroing is needed because the buffer still holds the previous pass. The gray
                    // pass needs none because it overwrites every byte of each pixel.
                    for(x = 0; x < bufferColor.Length; x++)
                    {
                        bufferTarget[x] = 0;
                    }

                    for (y = 0; y < height; y++)
                    {
                        xa = stride * y;
                        for (x = 0; x < width; x++)
                        {
                            pos = xa + (nByte * x);

                            bufferTarget[pos + 3] = bufferColor[pos + 3];
                            // For iColor 0 this copies byte pos+2 (red), so a pixel (B=30, G=60,
                            // R=90, A=255) becomes (0, 0, 90, 255).
                            bufferTarget[pos + 2 - iColor] = bufferColor[pos + 2 - iColor];
                        }
                    }
                }

                // The whole stride*height buffer is written back. This relies on every target
                // sharing the source's size and stride, since all five come from the same file.
                Marshal.Copy(bufferTarget, 0, bitmapDataArray[iColor].Scan0, colorCapacity);
                bitmapArray[iColor].UnlockBits(bitmapDataArray[iColor]);
            }
        }

        /// <summary>
        /// Builds a width x height 8-bit gray image and places the source's mean-gray pixels
        /// centered in it. A source larger on either axis is first subsampled by a single integer
        /// factor for both axes. For example, a 1000x300 source into 400x400 gives factors 3 and 1,
        /// so it uses 3, producing a 334x101 image at offsets x0=33, y0=149.
        /// </summary>
        public static unsafe Bitmap BitmapFormat8bppIndexed(Bitmap bmp, int width, int height)
        {
            Bitmap bmp8bppIndexed = new Bitmap(width, height, PixelFormat.Format8bppIndexed);

            if ((bmp8bppIndexed.Width < bmp.Width) || (bmp8bppIndexed.Height < bmp.Height))
            {
                // Each factor is 1 plus the integer ratio, so a 1000-pixel side into 400 uses 3,
                // not 2. A source no larger than the target skips this step.
                int sw = 1 + (bmp.Width  / bmp8bppIndexed.Width );
                int sh = 1 + (bmp.Height / bmp8bppIndexed.Height);
                int subsample = Math.Max(sw, sh);
                bmp = Subsample(bmp, subsample, subsample);               
            }

            // A linear gray ramp makes each stored byte its own gray level, from 0 black to 255
            // white.
            ColorPalette palette = bmp8bppIndexed.Palette;
            for (int i = 0; i < 256; i++)
            {
                palette.Entries[i] = Color.FromArgb(i, i, i);
            }
            bmp8bppIndexed.Palette = palette;

            Rectangle rect = new Rectangle(0, 0, bmp8bppIndexed.Width, bmp8bppIndexed.Height);
            BitmapData bitmapData = bmp8bppIndexed.LockBits(rect, ImageLockMode.ReadWrite, bmp8bppIndexed.PixelFormat);
            byte* scan0 = (byte*)bitmapData.Scan0.ToPointer();
            int[] rgbColor = new int[3];
            // Half the leftover space on each axis centers the source in the target.
            int x0 = (bmp8bppIndexed.Width  - bmp.Width ) / 2;
            int y0 = (bmp8bppIndexed.Height - bmp.Height) / 2;
            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    rgbColor[0] = bmp.GetPixel(x, y).R;
                    rgbColor[1] = bmp.GetPixel(x, y).G;
                    rgbColor[2] = bmp.GetPixel(x, y).B;

                    // Rows are indexed by Stride because 8-bit rows can be padded beyond width
                    // bytes.
                    scan0[(y + y0) * bitmapData.Stride + (x + x0)] = (byte)((rgbColor[0] + rgbColor[1] + rgbColor[2]) / 3);
                }
            }
            bmp8bppIndexed.UnlockBits(bitmapData);

            return bmp8bppIndexed;
        }


        /// <summary>
        /// <para>Set all pixels of an image to one color.</para>
        /// </summary>
        /// <param name="width">Width of image to create.</param>
        /// <param name="height">Height of image to create.</param>
        /// <param name="color">Color to set all pixels to.</param>
        /// <returns>New System.Drawing.Bitmap of uniform color.</returns>
        public static Bitmap UniformColorBitmap(int width, int height, Color color)
        {
            Bitmap bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    bmp.SetPixel(x, y, color);
                }
            }
            return bmp;
        }

        /// <summary>
        /// <para>Convert src image to 1 bbp indexed format.</para>
        /// <para>Uses default luminanceCutOf value of 128.</para>
        /// </summary>
        /// <param name="src">Source image in any format.</param>
        /// <returns>New image in 1bbp indexed format.</returns>
        public static Bitmap ConvertTo1bbpIndexed(Bitmap src)
        {
            return ConvertTo1bbpIndexed(src, 128);
        }

        /// <summary>
        /// <para>Convert src image to 1 bbp indexed format (eg PixelFormat.Format1bppIndexed).</para>
        /// <para>Uses the luminanceCutOff value to determine color black.</para>
        /// </summary>
        /// <param name="src">Source image in any format.</param>
        /// <param name="luminanceCutOff">Luminance at or above which a pixel is set.</param>
        /// <returns>New image in 1bbp indexed format.</returns>
        public static unsafe Bitmap ConvertTo1bbpIndexed(Bitmap src, int luminanceCutOff)
        {
            int w = src.Width;
            int h = src.Height;

            // Create a new image
            Bitmap bmp1bbp = new Bitmap(w, h, PixelFormat.Format1bppIndexed);
            // Copies the source DPI so the 1-bit image reports the same physical size.
            bmp1bbp.SetResolution(src.HorizontalResolution, src.VerticalResolution);

            // Lock full image
            Rectangle lockRect = new Rectangle(0, 0, w, h);
            BitmapData bitmapData = bmp1bbp.LockBits(lockRect, ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);

            // IntPtr to buffer.
            IntPtr resultPtr = bitmapData.Scan0;

            // Get pointer to first line.
            byte* resultBuffer;

            // A positive stride starts at Scan0. A negative one starts h-1 rows back from Scan0,
            // and every row is then reached by adding the stride's absolute value.
            if (0 < bitmapData.Stride)
            {
                resultBuffer = (byte*)resultPtr.ToPointer();
            }
            else
            {
                resultBuffer = ((byte*)resultPtr.ToPointer()) + bitmapData.Stride * (h - 1);
            }

            uint j;
            uint i;
            Color color;
            byte* resultBytePos;
            byte  mask;

            uint strideAbs = (uint)Math.Abs(bitmapData.Stride);

            for (j = 0; j < h; j++)
            {
                for (i = 0; i < w; i++)
                {
                    color = src.GetPixel((int) i, (int) j);

                    // Eight pixels share a byte, most significant bit first. Pixel i=10 lands in
                    // byte 1 with mask 128>>2 = 0x20.
                    resultBytePos = (resultBuffer + j * strideAbs) + (i / 8);
                    mask = (byte)(128 >> (int)(i % 8));

                    // Return the mask, from 0x80 (binary 10000000) to 0x01 (binary 00000001).
                    double luninance = color.R * 0.299 + color.G * 0.587 + color.B * 0.114;

                    // The weights are the ITU-R BT.601 luma coefficients. Pure red (255,0,0) gives
                    // about 76.2, below the default 128, so its bit is cleared; white gives 255,
                    // so its bit is set. Both branches write the bit, so the result never depends
                    // on what the locked buffer held before.
                    if (luninance >= luminanceCutOff)
                    {
                        *resultBytePos = (byte)(*resultBytePos | mask);
                    }
                    else
                    {
                        *resultBytePos = (byte)(*resultBytePos & ~mask);
                    }
                }
            }
            bmp1bbp.UnlockBits(bitmapData);
            return bmp1bbp;
        }

        /// <summary>
        /// Expects one gray byte per pixel, row-major and at least width*height long. Each byte
        /// becomes a pixel with equal blue, green and red; for example, with width 10, byteData[23]
        /// fills pixel (3,2).
        /// </summary>
        public static unsafe Bitmap ToBitmap(byte[] byteData, int width, int height)
        {
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppRgb);
            Rectangle rect = new Rectangle(0, 0, width, height);
            BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb);
            byte * scan0 = (byte *)bitmapData.Scan0.ToPointer();
            int nByte = 4;

            for (int y = 0; y < height; y++)
            {
                int yOffset = width * y;
                int stride = bitmapData.Stride * y;
                for (int x = 0; x < width; x++)
                {
                    byte temp = byteData[yOffset + x];
                    scan0[stride    ] = temp;
                    scan0[stride + 1] = temp;
                    scan0[stride + 2] = temp;

                    // The fourth byte is set to 255 even though Format32bppRgb does not treat it
                    // as alpha.
                    scan0[stride + 3] = 255;

                    stride += nByte; ;
                }
            }

            bitmap.UnlockBits(bitmapData);
            return bitmap;
        }

        /// <summary>
        /// Redraws into a new same-size bitmap of the default 32bpp ARGB format. Drawing into the
        /// full pixel rectangle lets a source with a different DPI still fill it exactly.
        /// </summary>
        public static Bitmap ToFormat32bppArgb(Bitmap bmpOriginal)
        {
            Bitmap bmpFormat32bppArgb = new Bitmap(bmpOriginal.Width, bmpOriginal.Height);
            Rectangle rect = new Rectangle(0, 0, bmpOriginal.Width, bmpOriginal.Height);
            Graphics g = Graphics.FromImage(bmpFormat32bppArgb);
            g.DrawImage(bmpOriginal, rect);
            return bmpFormat32bppArgb;
        }

        public static Bitmap Trim(Bitmap originalBitmap, int x, int y, int width, int height)
        {
            // The origin is clamped inside the image and the size to what remains. For example, on
            // a 100x50 image, (x=90, y=-5, width=30, height=80) becomes (90, 0, 10, 50). A
            // requested width or height of zero or less becomes 0, which the Bitmap constructor
            // rejects with ArgumentException.
            x      = Math.Max(0, Math.Min(x     , originalBitmap.Width  - 1));
            y      = Math.Max(0, Math.Min(y     , originalBitmap.Height - 1));
            width  = Math.Max(0, Math.Min(width , originalBitmap.Width  - x));
            height = Math.Max(0, Math.Min(height, originalBitmap.Height - y));
            
            Bitmap bitmap = new Bitmap(width, height);
            Graphics graphics = Graphics.FromImage(bitmap);
            Rectangle rect1 = new Rectangle(x, y, width, height);
            Rectangle rect2 = new Rectangle(0, 0, width, height);

            // Copies the source rectangle to the new bitmap's origin at 1:1 pixel scale.
            graphics.DrawImage(originalBitmap, rect2, rect1, GraphicsUnit.Pixel);

            graphics.Dispose();

            return bitmap;
        }


        /// <summary>
        /// Nearest-neighbour shrink that takes the top-left pixel of each block. With dx = dy = 3,
        /// a 10x10 image becomes 4x4, sampled from source coordinates 0, 3, 6 and 9.
        /// </summary>
        static Bitmap Subsample(Bitmap bmp, int dx, int dy)
        {
            int width  = 1 + bmp.Width  / dy;
            int height = 1 + bmp.Height / dx;

            Bitmap bmpSubsampled = new Bitmap(width, height, bmp.PixelFormat);            
            for (int y = 0; y < bmp.Height; y += dy)
            {
                for (int x = 0; x < bmp.Width; x += dx)
                {
                    bmpSubsampled.SetPixel(x / dx, y / dy, bmp.GetPixel(x, y));
                }
            }
            return bmpSubsampled;
        }
    }
}
