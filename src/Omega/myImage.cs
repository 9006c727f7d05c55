/*
 * Turns bitmaps into black-and-white form and back. It counts dark pixels, converts an image to
 * grey levels and then to pure black and white by a fixed cut or by error diffusion, and packs a
 * black-and-white image into bits and unpacks it. loadImage is the shared reader that
 * NumberOfBlackPixels (for packed formats) and ApplyFilter build on: it walks each row by its
 * stride and fills a grey array indexed [x, y]. ImageToArray and ArrayToImage both walk pixels
 * column by column, top to bottom, so bit n of the packed data is pixel (n / height, n % height).
 * On the normal path every method that locks a bitmap unlocks it before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;

namespace Omega
{
    static class myImage
    {
        /// <summary>
        /// A pixel is white only when its first three bytes are all above 127, and every other
        /// pixel counts as black, so the result is width*height minus the white count. Alpha is not
        /// looked at here. For example, bytes (200, 90, 200) count as black because one byte is 127
        /// or below.
        /// </summary>
        static public int NumberOfBlackPixels(Bitmap image)
        {
            int whitePixels = 0;
            int width = image.Width;
            int height = image.Height;

            // Under 8 bits a pixel the bytes hold packed bits, which loadImage reads as grey
            // levels of 0 or 255.
            if (Image.GetPixelFormatSize(image.PixelFormat) < 8)
            {
                int bits;
                Size size;
                // The bits and size outputs are unused, since only the grey levels matter, and
                // each of them is 0 or 255 here.
                return loadImage(image, out bits, out size).Cast<byte>().Count(grey => grey == 0);
            }

            BitmapData data = image.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, image.PixelFormat);
            // depth is bytes per pixel: 24bpp gives 3 and 32bpp gives 4.
            int depth = Image.GetPixelFormatSize(image.PixelFormat) / 8;
            int byteCount = data.Stride;
            unsafe
            {
                byte* scan0 = (byte*)data.Scan0;

                for (int i = 0; i < data.Height; i++)
                {
                    // Each row starts at a multiple of Stride rather than width*depth, because
                    // Stride can include padding past the last pixel.
                    byte* row = scan0 + i * byteCount;
                    // j steps over one pixel's bytes at a time, so row padding is never read.
                    for (int j = 0; j < width * depth; j += depth)
                    {
                        if (*(row + j) > 127 && *(row + j + 1) > 127 && *(row + j + 2) > 127)
                        {
                            whitePixels += 1;
                        }
                    }
                }
            }
            image.UnlockBits(data);
            return (image.Width * image.Height) - whitePixels;
        }


        /// <summary>
        /// The image is read as grey by loadImage, reduced to pure black and white by the chosen
        /// filter, and written to a new 24bpp bitmap whose three bytes per pixel all hold the same
        /// 0 or 255. The source bitmap is not written to. The cut is percent*255, so 0.5 gives
        /// 127.5.
        /// </summary>
        static public Bitmap ApplyFilter(Bitmap image, BWFilter filter, double percent)
        {
            int depth;
            Size size;
            byte[,] data = loadImage(image, out depth, out size);

            // Only values above 1 are rejected, and only after the image is read. A value of 0 or
            // below puts the cut under every grey level, so thresholding turns every pixel white.
            if(percent > 1)
            {
                throw new Exception("percent must be between 0 and 1");
            }

            // Any filter other than Halftone takes the thresholding path.
            if (filter == BWFilter.Halftone)
            {
                data = halftoning(data, size, percent);
            }
            else
            {
                data = thresholding(data, size, percent);
            }

            Bitmap result = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb);
            BitmapData resultData = result.LockBits(new Rectangle(0, 0, result.Width, result.Height), ImageLockMode.WriteOnly, result.PixelFormat);
            int byteCount = resultData.Stride;
            unsafe
            {
                byte* scan0 = (byte*)resultData.Scan0;

                // data is indexed [x, y], so j / 3 turns the byte offset back into the column.
                for (int i = 0; i < resultData.Height; i++)
                {
                    byte* row = scan0 + i * byteCount;
                    for (int j = 0; j < result.Width * 3; j += 3)
                    {
                        *(row + j) = data[j / 3, i];
                        *(row + j + 1) = data[j / 3, i];
                        *(row + j + 2) = data[j / 3, i];
                    }
                }
            }
            result.UnlockBits(resultData);
            return result;
        }

        /// <summary>
        /// The bitmap is read into a grey array indexed [x, y]; depth returns bytes per pixel (0
        /// for formats under 8 bits) and size returns the pixel dimensions. A 32-bit pixel also
        /// checks alpha in its fourth byte, a 24-bit pixel reads its first three bytes as blue,
        /// green and red, and 8- or 16-bit pixels copy their first byte as the grey level.
        /// </summary>
        static private byte[,] loadImage(Bitmap image, out int depth, out Size size)
        {
            int width = image.Width;
            int height = image.Height;
            byte[,] imageData = new byte[width, height];
            size = new Size(width, height);
            BitmapData data = image.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, image.PixelFormat);
            int byteCount = data.Stride;
            depth = Image.GetPixelFormatSize(image.PixelFormat) / 8;
            unsafe
            {
                byte* scan0 = (byte*)data.Scan0;

                for (int i = 0; i < data.Height; i++)
                {
                    byte* row = scan0 + i * byteCount;
                    if (depth != 0)
                    {
                        for (int j = 0; j < width * depth; j += depth)
                        {
                            // Only a fully opaque pixel (alpha 255) is converted; any other alpha,
                            // even 254, gives white 255.
                            if (depth > 3)
                            {
                                if (*(row + j + 3) == 255)
                                {
                                    // Grey is 0.3*R + 0.59*G + 0.11*B, truncated, with red at
                                    // offset 2 and blue at offset 0. Pure red (0, 0, 255) gives
                                    // 76.5, which is stored as 76.
                                    imageData[j / depth, i] =
                                        (byte)(0.3 * *(row + j + 2) +
                                                0.59 * *(row + j + 1) +
                                                0.11 * *(row + j)
                                              );
                                }
                                else
                                {
                                    imageData[j / depth, i] = 255;
                                }
                            }
                            else if (depth == 3)
                            {
                                imageData[j / depth, i] =
                                    (byte)(0.3 * *(row + j + 2) +
                                            0.59 * *(row + j + 1) +
                                            0.11 * *(row + j)
                                          );
                            }
                            else
                            {
                                imageData[j / depth, i] = *(row + j);
                            }
                        }
                    }
                    else
                    {
                        // This branch handles formats under 8 bits per pixel, where the division
                        // gives depth 0. Each row byte holds eight pixels with the most
                        // significant bit first, and each bit picks a palette entry: a dark entry
                        // is read as black.
                        Color[] palette = image.Palette.Entries;
                        // n is the number of bytes that hold this row's pixels. Width 10 gives 2,
                        // and the break below stops after the first two pixels of the second byte.
                        int n = (int)Math.Ceiling(width / 8f);
                        for (int j = 0; j < n; j ++)
                        {
                            TBitOperator bit = new TBitOperator(*(row + j));
                            for (int k = 0; k < 8; k++)
                            {
                                if (j * 8 + k >= width)
                                {
                                    break;
                                }
                                // Only palette entries 0 and 1 are read. A brightness under 0.5
                                // gives 0, and anything else gives 255.
                                if (palette[bit[7 - k] ? 1 : 0].GetBrightness() < 0.5f)
                                {
                                    imageData[j * 8 + k, i] = 0;
                                }
                                else
                                {
                                    imageData[j * 8 + k, i] = 255;
                                }
                            }
                        }
                    }
                }
            }
            image.UnlockBits(data);
            return imageData;
        }

        /// <summary>
        /// A new array is built in which a grey level strictly above percent*255 becomes 255 and
        /// the rest become 0. With percent 0.5 the cut is 127.5, so 127 maps to 0 and 128 maps to
        /// 255. The input array is not changed.
        /// </summary>
        static private byte[,] thresholding(byte[,] data, Size size, double percent)
        {
            byte[,] result = new byte[size.Width, size.Height];
            for (int i = 0; i < size.Height; i++)
            {
                for (int j = 0; j < size.Width; j++)
                {
                    if (data[j, i] > percent * 255)
                    {
                        result[j, i] = 255;
                    }
                    else
                    {
                        result[j, i] = 0;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// This works on the buffer in place and returns that same array. Each pixel is cut at
        /// percent*255, and its error is shared with the pixels not yet done: 7/16 to the right,
        /// and 3/16, 5/16 and 1/16 to the lower left, below and lower right.
        /// </summary>
        static private byte[,] halftoning(byte[,] data, Size size, double percent)
        {
            for (int i = 0; i < size.Height; i++)
            {
                for (int j = 0; j < size.Width; j++)
                {
                    // old already includes the error pushed here by earlier pixels, so it can
                    // differ from the loaded grey level.
                    int old = data[j, i];
                    int value;
                    if (old > percent * 255)
                    {
                        value = 255;
                    }
                    else
                    {
                        value = 0;
                    }
                    data[j, i] = (byte)value;
                    // error is negative when a pixel was pushed up to white. For example, old 100
                    // with percent 0.5 gives value 0 and error 100, so the right neighbour gains
                    // 43.75.
                    int error = old - value;

                    // Each share has its own guard, so at an edge that share is dropped instead of
                    // indexing outside the array; 0.4375, 0.1875, 0.3125 and 0.0625 are 7/16,
                    // 3/16, 5/16 and 1/16.
                    if(j + 1 < size.Width)
                    data[j + 1, i] = addError(data[j + 1, i], 0.4375 * error);

                    if(j - 1 >= 0 && i + 1 < size.Height)
                    data[j - 1, i + 1] = addError(data[j - 1, i + 1], 0.1875 * error);

                    if(i + 1 < size.Height)
                    data[j, i + 1] = addError(data[j, i + 1], 0.3125 * error);

                    if(j + 1 < size.Width && i + 1 < size.Height)
                    data[j + 1, i + 1] = addError(data[j + 1, i + 1], 0.0625 * error);
                }
            }
            return data;
        }

        /// <summary>A grey level with its share of the error added, kept within 0..255.</summary>
        static private byte addError(byte grey, double error)
        {
            // The sum is clamped before the cast, and the cast then truncates: 200 + 43.75 gives
            // 243, and 250 + 20 gives 255.
            return (byte)Math.Max(0, Math.Min(255, grey + error));
        }

        /// <summary>
        /// The bitmap is packed at one bit per pixel, column by column, with pixel (x, y) going to
        /// index y + x*height. A 10x3 image gives 30 bits in 4 bytes. A pixel is set when its first
        /// byte is 0, which for 24bpp is the blue byte.
        /// </summary>
        static public byte[] ImageToArray(Bitmap bmp)
        {
            List<byte> bytes = new List<byte>();
            byte[] temp = new byte[bmp.Height * bmp.Width];
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, bmp.PixelFormat);
            int depth = Image.GetPixelFormatSize(bmp.PixelFormat) / 8;
            int byteCount = data.Stride;
            unsafe
            {
                byte* scan0 = (byte*)data.Scan0;

                for (int i = 0; i < data.Height; i++)
                {
                    byte* row = scan0 + i * byteCount;
                    for (int j = 0; j < bmp.Width * depth; j += depth)
                    {
                        // Only the first byte is tested. Images from ApplyFilter or ArrayToImage
                        // have three equal bytes per pixel, so for them that byte stands for the
                        // whole pixel.
                        if (*(row + j) == 0)
                        {
                            temp[i + (j / depth) * bmp.Height] = 1;
                        }
                        else
                        {
                            temp[i + (j / depth) * bmp.Height] = 0;
                        }
                    }
                }
            }
            bmp.UnlockBits(data);

            int count = 0;
            // A single TBitOperator is reused throughout; count picks the bit index, and Value is
            // added to the output each time eight bits are filled.
            TBitOperator output = new TBitOperator();

            for (int i = 0; i < bmp.Height * bmp.Width; i++)
            {
                output[count] = (temp[i] == 1);
                count++;
                if (count == 8)
                {
                    count = 0;
                    bytes.Add(output.Value);
                }
            }
            // A trailing partial byte is still emitted when the pixel count is not a multiple of
            // 8.
            if (count != 0)
            {
                bytes.Add(output.Value);
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// A 24bpp bitmap is rebuilt from packed bits, using the same column-major order and bit
        /// index as ImageToArray. A set bit gives black (0, 0, 0) and a clear bit gives white. data
        /// needs at least ceil(width*height/8) bytes, or data[i] throws.
        /// </summary>
        static public Bitmap ArrayToImage(byte[] data, int width, int height)
        {
            int x, y;
            int count = (int)Math.Ceiling((height * width) / 8d);

            Bitmap result = new Bitmap(width, height, PixelFormat.Format24bppRgb);

            BitmapData resultData = result.LockBits(new Rectangle(0, 0, result.Width, result.Height), ImageLockMode.WriteOnly, result.PixelFormat);

            int depth = Image.GetPixelFormatSize(result.PixelFormat) / 8;
            int byteCount = resultData.Stride;

            unsafe
            {
                byte* scan0 = (byte*)resultData.Scan0;

                for (int i = 0; i < count; i++)
                {

                    for (int j = 0; j < 8; j++)
                    {
                        // For bit n = i*8 + j, y is n % height and x is the byte offset of column
                        // n / height. With height 3 and n = 4 that gives row 1, column 1 and byte
                        // offset 3.
                        y = (i * 8 + j) % height;
                        x = ((i * 8 + j) / height) * depth;
                        byte* row = scan0 + y * byteCount;
                        // x passes the last column only for the padding bits of the final byte,
                        // which are skipped; y is always below height.
                        if (x < width * depth && y < height)
                        {
                            TBitOperator bit = new TBitOperator(data[i]);
                            if (bit[j])
                            {
                                *(row + x) = 0;
                                *(row + (x + 1)) = 0;
                                *(row + (x + 2)) = 0;
                            }
                            else
                            {
                                *(row + x) = 255;
                                *(row + (x + 1)) = 255;
                                *(row + (x + 2)) = 255;
                            }
                        }
                    }
                }
            }

            result.UnlockBits(resultData);
            return result;
        }
    }
}
