/*
 * Edits images held as EditableBitmap objects by working directly on their 32-bit pixel arrays,
 * addressed as (y * width + x) * 4 with bytes in blue, green, red, alpha order. A working bitmap
 * is paired with original, backup, scale and binary images: copy methods move whole pixel arrays
 * between them, and conversions build grey, single-channel or thresholded versions. The brush,
 * line, flood-fill and border-tracing tools mostly change alpha, using 0 for cleared pixels and 1
 * both as the lowest opacity they set and as a marker that later passes clear. Most methods reload
 * the shared width, height and bits fields first. The border tools carry state between strokes in
 * lastInnerPoint and the two border lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace ClipPastePhoto
{
    public class FloodFiller
    {
        /// <summary>
        /// Working image that the brush, line, fill and border tools edit. Many methods take the
        /// shared width and height from it even when they read or write a different image, so the
        /// other images are expected to have its size.
        /// </summary>
        protected EditableBitmap bitmap;
        /// <summary>
        /// Original image. BorderlineSoften, Transparent2Org, MakeWhiteTransparentBack and
        /// BitmapOrgCopy read or write it, and MonoColorOrg2Scale builds the scale image from it.
        /// </summary>
        protected EditableBitmap bitmapOrg;
        /// <summary>
        /// Copy of the original. BorderlineSoften reads alpha and colour only from here and writes
        /// only into bitmapOrg, so its own writes never change the tests it makes.
        /// </summary>
        protected EditableBitmap bitmapBackup;
        /// <summary>
        /// Source for GrayScale2Bitmap and ThresholdFromScale, filled by MonoColorOrg2Scale or
        /// CopyBitmap2Scale. Its pixels are addressed with bitmap's width, so it must be the same
        /// size as bitmap.
        /// </summary>
        protected EditableBitmap bitmapScale;
        /// <summary>
        /// Snapshot slot for the working image, written by Copybitmap2Binary and read back by
        /// CopyBinary2bitmap.
        /// </summary>
        protected EditableBitmap bitmapBinary;
        /// <summary>
        /// Alpha that TracePoint writes into each opaque pixel it walks over, set through the Alpha
        /// property. CombinePhotos treats alpha 0 in its scratch array as untraced, so this needs
        /// to be nonzero for traced pixels to be told apart.
        /// </summary>
        private int fillAlpha;
        /// <summary>
        /// Set to true by TracePoint as soon as it copies an opaque pixel. CombinePhotos writes its
        /// result back only while this is true, and none of the shown methods sets it back to
        /// false.
        /// </summary>
        public bool isAlfarized;
        /// <summary>
        /// Scratch size shared by nearly every method. Each method reloads it, so its value is only
        /// meaningful inside the call that set it.
        /// </summary>
        private int width;
        private int height;
        /// <summary>
        /// Scratch reference to the pixel array of whichever image the current method is editing.
        /// Several methods declare a local with the same name that hides it.
        /// </summary>
        private byte[] bits;
        /// <summary>
        /// One flag per pixel, not per byte. A pixel's flag is set when FloodFill paints it, so no
        /// pixel is painted or queued twice, even when the fill colour equals the colour being
        /// matched.
        /// </summary>
        private bool[] matchedDots;
        /// <summary>
        /// Bytes per pixel for the flood fill. FloodFill sets it to 4 before DoHFill reads it, and
        /// the other methods use a local of the same name instead.
        /// </summary>
        private int srcIdx;
        /// <summary>
        /// Bytes per row, width * 4. FloodFill sets it and DoHFill uses it to turn a row number
        /// into a byte offset.
        /// </summary>
        private int bmpStride;
        /// <summary>
        /// Four bytes in B, G, R, A order that FloodFill paints: the clicked pixel's colour with
        /// the requested alpha.
        /// </summary>
        private byte[] fillColor;
        /// <summary>
        /// Exact four-byte value, alpha included, that a pixel must equal to join the fill region.
        /// Pixels that differ in even one byte stop the fill.
        /// </summary>
        private byte[] matchColor;

        /// <summary>
        /// 指定のRGBからHLS（0-240階調）を算出して返す
        /// </summary>
        /// <param name="R">R</param>
        /// <param name="G">G</param>
        /// <param name="B">B</param>
        /// <param name="h">色相</param>
        /// <param name="s">彩度</param>
        /// <param name="l">輝度</param>
        private static void RGBToHLS(int R, int G, int B, out float h, out float s, out float l)
        {
            //標準Colorのインスタンスを生成
            Color col = Color.FromArgb(255, R, G, B);

            //小数点以下はRound関数で四捨五入する
            float hue = (float)Math.Round(col.GetHue());
            // Color.GetSaturation and GetBrightness return values from 0 to 1. Multiplying by 240
            // puts them on the same 0–240 scale as the hue, so a brightness of 0.5 becomes 120.
            const float sat = 240.0f, bri = 240.0f;

            //Color.GetHueの360°は0°と同じなので0を設定
            if (hue == 360)
            {
                // GetHue returns 0 to 360, and rounding can turn 359.6 into exactly 360, the same
                // angle as 0. Folding it back keeps h below 240 after scaling.
                hue = 0;
            }

            //Color.GetHue()から返される360°をHLSカラースペースの240に換算
            const float ratio = 0.6666667f;

            // Degrees times two thirds give the 0–240 hue: 180° becomes 120 and 90° becomes 60.
            // Rounding again keeps h a whole number.
            h = (float)Math.Round(hue * ratio);
            // Saturation on the 0–240 scale, rounded, so a saturation of 0.25 becomes 60.
            s = (float)Math.Round(col.GetSaturation() * sat);
            // Color.GetBrightness is the HSL lightness, the mean of the largest and smallest
            // channel. For R 200, G 100, B 50 it is (200 + 50) / 2 / 255 ≈ 0.49, which becomes
            // 118.
            l = (float)Math.Round(col.GetBrightness() * bri);
        }

        /// <summary>
        /// 指定のHSL（0-240階調）から、RGBを算出して返す
        /// </summary>
        /// <param name="H">H</param>
        /// <param name="S">S</param>
        /// <param name="L">L</param>
        /// <param name="red">red</param>
        /// <param name="green">green</param>
        /// <param name="blue">blue</param>
        private static void HLSToRGB(float H, float S, float L, out int red, out int green, out int blue)
        {
            // Only saturation and lightness are divided by this constant below. The hue is turned
            // into degrees separately.
            const float sat = 240.0f;

            //色相240は360°と同じなので0にする
            if (H == 240.0f)
            {
                // A hue of 240 is a full turn, so folding it to 0 keeps the degree value below
                // 360.
                H = 0.0f;
            }

            //240階調の色相を360°に換算する
            const float ratio = 1.5f;
            // Turns the 0–240 hue into degrees, so 120 becomes 180.
            H = H * ratio;

            // S and L now lie between 0 and 1, the range the temp formulas below expect.
            S = S / sat;
            L = L / sat;

            //RGB表記にして返す
            float temp2 = L <= 0.5 ? L * (1.0f + S) : L + S - (L * S);
            // temp2 is the largest channel value and temp1 the smallest, as in the usual
            // HSL-to-RGB method. With L 0.5 and S 1, temp2 is 1 and temp1 is 0. Both stay within 0
            // to 1 whenever S and L do.
            float temp1 = 2.0f * L - temp2;

            float r, g, b;

            // Zero saturation is a grey, so all three channels equal the lightness and the hue
            // plays no part.
            if (S == 0.0f)
            {
                r = L;
                g = L;
                b = L;
            }
            else
            {
                // Red, green and blue sample the hue at +120°, 0° and −120°. GetRGBFromTemps wraps
                // each shifted hue back into 0 to 360.
                r = GetRGBFromTemps(temp1, temp2, H + 120.0f);
                g = GetRGBFromTemps(temp1, temp2, H);
                b = GetRGBFromTemps(temp1, temp2, H - 120.0f);
            }

            // The channels are cast, not rounded, so 0.5 gives 127 rather than 128. Because each
            // channel lies between temp1 and temp2, the results stay between 0 and 255.
            red = (int)(r * 255);
            green = (int)(g * 255);
            blue = (int)(b * 255);
        }

        /// <summary>
        /// 指定の色相から、RGBのうち1色の値（0-1）を算出して返す
        /// </summary>
        /// <param name="aTemp1">中間値1</param>
        /// <param name="aTemp2">中間値2</param> 
        /// <param name="A_hue">色相</param>
        /// <returns></returns>
        private static float GetRGBFromTemps(float aTemp1, float aTemp2, float A_hue)
        {
            // One wrap is enough because the hue comes in below 360 and is shifted by at most
            // 120°. A hue of exactly 360 is left as it is and falls through to temp1, the same
            // value 0° gives.
            if (A_hue > 360.0f)
            {
                A_hue = A_hue - 360.0f;
            }
            else if (A_hue < 0.0f)
            {
                A_hue = A_hue + 360.0f;
            }

            // Rising part: the value climbs from temp1 at 0° to temp2 at 60°. With temp1 0.2,
            // temp2 0.8 and a hue of 30°, the result is 0.2 + 0.6 * 30 / 60 = 0.5.
            if (A_hue < 60.0f)
            {
                return aTemp1 + (aTemp2 - aTemp1) * A_hue / 60.0f;
            }

            // Flat top between 60° and 180°, where the channel is at its largest value.
            if (A_hue < 180.0f)
            {
                return aTemp2;
            }

            // Falling part, from temp2 at 180° back to temp1 at 240°. At 210°, the same temps give
            // 0.2 + 0.6 * 30 / 60 = 0.5 again.
            if (A_hue < 240.0f)
            {
                return aTemp1 + (aTemp2 - aTemp1) * (240.0f - A_hue) / 60.0f;
            }

            // Between 240° and 360° the channel stays at its smallest value.
            return aTemp1;
        }


        #region GetSet Properties
        /// <summary>
        /// Bitmap of the Extracted Transparent Picture 
        /// Extracted Dots all Clear / Visible Dots all Transuslucent
        /// </summary>
        public EditableBitmap Bitmap
        {
            get { return bitmap; }
            set { bitmap = value; }
        }

        /// <summary>
        /// Bitmap of the Original Color Picture 
        /// </summary>
        public EditableBitmap BitmapOrg
        {
            get { return bitmapOrg; }
            set { bitmapOrg = value; }
        }

        /// <summary>
        /// Bitmap of the Extracted Picture
        /// Extracted Dots all Translucent / Visible Dots all Full Opacity
        /// </summary>
        public EditableBitmap BitmapBackup
        {
            get { return bitmapBackup; }
            set { bitmapBackup = value; }
        }

        /// <summary>
        /// Bitmap of the Picture made with Color/Gray from Original Color Photo
        /// </summary>
        public EditableBitmap BitmapScale
        {
            get { return bitmapScale; }
            set { bitmapScale = value; }
        }

        /// <summary>
        /// Bitmap of the Picture applied from Original Color Picture
        /// to decide Visibility by Threshold Value on UI.
        /// </summary>
        public EditableBitmap BitmapBinary
        {
            get { return bitmapBinary; }
            set { bitmapBinary = value; }
        }
        /// <summary>
        /// Stored in fillAlpha for TracePoint only. FloodFill takes its alpha from its numUpDown
        /// argument instead.
        /// </summary>
        public int Alpha
        {
            get { return fillAlpha; }
            set { fillAlpha = value; }
        }
        #endregion


        /// <summary>
        /// Make BitmapScale to Gray Scale
        /// BitmapScale must be created by scaling original Color Bitmap first !
        /// </summary>
        public void GrayScale2Bitmap()
        {
            // The size comes from bitmap, but scaleBits is indexed with it too, so the scale image
            // must be the same size as the working bitmap.
            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;
            byte[] scaleBits = bitmapScale.Bits;
            byte[] bits = bitmap.Bits;

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    byte blue = scaleBits[(y * width + x) * 4 + 0];
                    byte green = scaleBits[(y * width + x) * 4 + 1];
                    byte red = scaleBits[(y * width + x) * 4 + 2];

                    // The weights add up to 1.0, so the sum never passes 255, and the cast
                    // truncates it. For B 50, G 100, R 200 the sum is 5.72 + 58.66 + 59.78 =
                    // 124.17, stored as 124.
                    byte val = (byte)(blue * 0.11448d + green * 0.58661d + red * 0.29891d);

                    bits[(y * width + x) * 4 + 0] = val;
                    bits[(y * width + x) * 4 + 1] = val;
                    bits[(y * width + x) * 4 + 2] = val;
                    // Alpha is carried over from the scale image, so transparency survives the
                    // grey conversion.
                    bits[(y * width + x) * 4 + 3] = scaleBits[(y * width + x) * 4 + 3];
                }
            }
        }

        /// <summary>
        ///  赤色を代表点としたヒストグラムから、大津の２値化で２５６階調のしきい値を求める
        ///
        ///	ordinalPictureCount	
        ///		画素値の合計		
        /// allPictureCount		
        ///     画素値×度数の合計
        /// averageValue		
        ///     画素値の平均値
        /// distribution_1		
        ///     しきい値ごとの分離度
        /// distribution_3			
        ///     分離度の最大値
        /// value					
        ///     画素値
        /// result				
        ///     分離度が最大となるしきい値
        /// </summary>
        /// <returns></returns>
        public int GetThreshold255()
        {
            // Sum of the red values of all pixels, used for the overall mean.
            long ordinalPictureCount = 0;
            int result = 0;     // 分離度が最大となるしきい値
            // Sum of value times count for one class at a time. It is reset before each class at
            // every threshold.
            long allPictureCount = 0;
            double averageValue = 0.0;
            // Class means. A mean is assigned only when its class has pixels, so an empty class
            // keeps its previous mean. That mean is then multiplied by a count of 0 and adds
            // nothing to the ratio.
            double average_1 = 0.0, average_2 = 0.0;
            // distribution_1 is the ratio for the current threshold and distribution_3 the best
            // ratio so far. The best starts at 0, so only a threshold with a positive ratio can be
            // chosen, and the result stays 0 if none has one.
            double distribution_1 = 0.0, distribution_3 = 0.0;

            int value;
            int n_1, n_2;
            double variance_1, variance_2, resultDistribution;
            int index;

            // 256 zero counts, one for each possible byte value.
            int[] histogramByte = System.Linq.Enumerable.ToArray<int>(System.Linq.Enumerable.Repeat(0, 256));

            index = 0;

            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;
            // Only the working bitmap is read, and only its red byte at offset 2.
            bits = bitmap.Bits;

            // ヒストグラムを生成
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // Only red is counted. After GrayScale2Bitmap all three channels are equal, so
                    // red then stands for the grey level.
                    value = bits[index + 2];   // 赤色を代表点
                    histogramByte[value]++;

                    ordinalPictureCount += value;
                    // Steps one pixel at a time. The rows have no padding because each row is
                    // exactly width * 4 bytes.
                    index += 4;
                }
            }
            // Integer division, so the mean is truncated. The sums are long, so a picture of any
            // size adds up without overflow. An empty bitmap divides by zero.
            averageValue = ordinalPictureCount / (width * height);

            // Tries every threshold i from 0 to 255. Class 1 holds the values below i and class 2
            // the values at or above i, so at i = 0 class 1 is empty.
            for (int i = 0; i < 256; i++)
            {
                n_1 = n_2 = 0;
                allPictureCount = 0;
                variance_1 = variance_2 = 0.0;
                distribution_1 = 0.0;

                // しきい値未満		
                for (int j = 0; j < i; j++)
                {
                    n_1 += histogramByte[j];
                    allPictureCount += (long)histogramByte[j] * j;
                }
                // Skipped when class 1 is empty. variance_1 then stays 0, so the class adds
                // nothing to either sum.
                if (n_1 != 0)
                {
                    // Mean of class 1. Three pixels at 10 and one at 20 give (30 + 20) / 4 = 12.5.
                    average_1 = (double)allPictureCount / n_1;

                    for (int j = 0; j < i; j++)
                    {
                        variance_1 += System.Math.Pow((j - average_1), 2.0) * histogramByte[j];
                    }
                    // Population variance: the sum is divided by the count, not by the count minus
                    // one.
                    variance_1 = variance_1 / n_1;
                }

                // しきい値以上
                allPictureCount = 0;
                // Class 2 includes the threshold value itself.
                for (int j = i; j < 256; j++)
                {
                    n_2 += histogramByte[j];
                    allPictureCount += (long)histogramByte[j] * j;
                }
                // Class 2 is empty once i passes the largest red value present, and it then
                // contributes nothing.
                if (n_2 != 0)
                {
                    average_2 = (double)allPictureCount / n_2;

                    for (int j = i; j < 256; j++)
                    {
                        variance_2 += System.Math.Pow((j - average_2), 2.0) * histogramByte[j];
                    }
                    variance_2 = variance_2 / n_2;
                }

                // クラス内分散を求める
                resultDistribution = n_1 * variance_1 + n_2 * variance_2;
                // クラス間分散とクラス内分散の比（分離度）を求める
                distribution_1 = (n_1 * System.Math.Pow((average_1 - averageValue), 2.0) +
                                n_2 * System.Math.Pow((average_2 - averageValue), 2.0)) / resultDistribution;

                // 分離度が最大のしきい値を求める
                if (distribution_3 < distribution_1)
                {
                    // The test above is strictly greater, so among equal ratios the lowest
                    // threshold wins. In the two-value example the result is 11.
                    distribution_3 = distribution_1;
                    result = i;
                }
            }
            // A red value at or above the result belongs to the upper class, the same ≥ test that
            // ThresholdFromScale uses.
            return result;
        }

        //	<summary>
        //	第一写真を割り出したしきい値から2値化した状態で作り直す
        //	</summary>
        //	<param name="Threshold">しきい値
        //	</param>
        public void ThresholdFromScale(int Threshold)
        {
            // Local bytes-per-pixel value. It hides the srcIdx field, so this method does not
            // touch the flood-fill state.
            int srcIdx = 4;
            // Both arrays are indexed with bitmap's size, so the scale image must match it.
            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;

            byte[] scBit = bitmapScale.Bits;
            bits = bitmap.Bits;

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // Blue, green and red are each tested on their own, so a coloured scale image
                    // can give up to eight colours. With Threshold 128, a channel of 128 becomes
                    // 255 and a channel of 127 becomes 0.
                    if (scBit[(y * width + x) * srcIdx] >= Threshold)
                    {
                        bits[(y * width + x) * srcIdx] = 255;
                    }
                    else
                    {
                        bits[(y * width + x) * srcIdx] = 0;
                    }

                    if (scBit[(y * width + x) * srcIdx + 1] >= Threshold)
                    {
                        bits[(y * width + x) * srcIdx + 1] = 255;
                    }
                    else
                    {
                        bits[(y * width + x) * srcIdx + 1] = 0;
                    }

                    // Alpha is never changed, so transparency set earlier by the brush tools is
                    // kept through the thresholding.
                    if (scBit[(y * width + x) * srcIdx + 2] >= Threshold)
                    {
                        bits[(y * width + x) * srcIdx + 2] = 255;
                    }
                    else
                    {
                        bits[(y * width + x) * srcIdx + 2] = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Copy BitmapBackup to BitmapOrg
        /// IF Slimming is applied
        /// </summary>
        public void CopyBitmapBackup2Org()
        {
            // Uses bitmap's size for both the backup and the original arrays, so all three images
            // must have the same size.
            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;
            byte[] backBits = bitmapBackup.Bits;
            byte[] orgBits = bitmapOrg.Bits;

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // All four bytes are copied, so any alpha the original held is replaced by the
                    // backup's alpha as well as its colour.
                    orgBits[(y * width + x) * 4 + 0] = backBits[(y * width + x) * 4 + 0];
                    orgBits[(y * width + x) * 4 + 1] = backBits[(y * width + x) * 4 + 1];
                    orgBits[(y * width + x) * 4 + 2] = backBits[(y * width + x) * 4 + 2];
                    orgBits[(y * width + x) * 4 + 3] = backBits[(y * width + x) * 4 + 3];
                }
            }
        }

        /// <summary>
        /// Borderline Soften using RGB values Convert to HLS and
        /// Pick the neighboring RGB values
        /// Visibility changing is done by chonging R,G,B values, not opacity values
        /// This soften method differs from flood fill method.
        /// Must be executed before CopyTransparency2Org since
        /// FLood fill method changes Opacity values.
        /// </summary>
        public void BorderlineSoften()
        {
            // Reads only bitmapBackup and writes only bitmapOrg, so a pixel changed in this pass
            // never affects a later test in the same pass.
            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;
            byte[] orgBits = bitmapOrg.Bits;
            byte[] backBits = bitmapBackup.Bits;

            // Stops one short in each direction because each pixel is compared with its right and
            // lower neighbours. The last row and column are reached only as those neighbours.
            for (int y = 0; y < height - 1; y++)
            {
                for (int x = 0; x < width - 1; x++)
                {
                    // Placeholder value. Every branch that uses it first replaces it with the
                    // result of GetSoftRGBusingHLS.
                    byte[] retBits = new byte[3] { 0, 0, 0 };

                    // A cleared pixel in the backup (alpha 0) with a visible one to its right: the
                    // visible pixel lies on the edge, so it gets the softened colour.
                    if (backBits[(y * width + x) * 4 + 3] == 0 && backBits[(y * width + x + 1) * 4 + 3] != 0)
                    {
                        retBits = GetSoftRGBusingHLS(backBits[(y * width + x + 1) * 4 + 2], backBits[(y * width + x + 1) * 4 + 1], backBits[(y * width + x + 1) * 4 + 0]);
                        // GetSoftRGBusingHLS returns red, green, blue, while the array stores
                        // blue, green, red, so the order is reversed when storing.
                        orgBits[(y * width + x + 1) * 4 + 0] = retBits[2];
                        orgBits[(y * width + x + 1) * 4 + 1] = retBits[1];
                        orgBits[(y * width + x + 1) * 4 + 2] = retBits[0];
                        // The edge pixel is made fully opaque in the original. Transparent2Org can
                        // later lower this again from the working bitmap's alpha.
                        orgBits[(y * width + x + 1) * 4 + 3] = 255;
                    }
                    else if (backBits[(y * width + x) * 4 + 3] != 0 && backBits[(y * width + x + 1) * 4 + 3] == 0)
                    {
                        // Mirror case: a visible pixel on the left next to a cleared one on the
                        // right, so the current pixel is the edge.
                        retBits = GetSoftRGBusingHLS(backBits[(y * width + x) * 4 + 2], backBits[(y * width + x) * 4 + 1], backBits[(y * width + x) * 4 + 0]);
                        orgBits[(y * width + x) * 4 + 0] = retBits[2];
                        orgBits[(y * width + x) * 4 + 1] = retBits[1];
                        orgBits[(y * width + x) * 4 + 2] = retBits[0];
                        orgBits[(y * width + x) * 4 + 3] = 255;
                    }

                    // Vertical pairs are tested separately from horizontal ones, so a corner pixel
                    // can be written twice. Both writes soften that pixel's own backup colour, so
                    // they give the same bytes.
                    if (backBits[(y * width + x) * 4 + 3] == 0 && backBits[((y + 1) * width + x) * 4 + 3] != 0)
                    {
                        retBits = GetSoftRGBusingHLS(backBits[((y + 1) * width + x) * 4 + 2], backBits[((y + 1) * width + x) * 4 + 1], backBits[((y + 1) * width + x) * 4 + 0]);
                        orgBits[((y + 1) * width + x) * 4 + 0] = retBits[2];
                        orgBits[((y + 1) * width + x) * 4 + 1] = retBits[1];
                        orgBits[((y + 1) * width + x) * 4 + 2] = retBits[0];
                        orgBits[((y + 1) * width + x) * 4 + 3] = 255;
                    }
                    else if (backBits[(y * width + x) * 4 + 3] != 0 && backBits[((y + 1) * width + x) * 4 + 3] == 0)
                    {
                        retBits = GetSoftRGBusingHLS(backBits[(y * width + x) * 4 + 2], backBits[(y * width + x) * 4 + 1], backBits[(y * width + x) * 4 + 0]);
                        orgBits[(y * width + x) * 4 + 0] = retBits[2];
                        orgBits[(y * width + x) * 4 + 1] = retBits[1];
                        orgBits[(y * width + x) * 4 + 2] = retBits[0];
                        orgBits[(y * width + x) * 4 + 3] = 255;
                    }
                }
            }
        }

        /// <summary>
        /// Copy opacity info.
        /// Must be executed after BorderlineSoften !!
        /// </summary>
        public void Transparent2Org()
        {
            // The size comes from bitmap and is also used to index bitmapOrg.
            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;
            byte[] bits = bitmap.Bits;
            byte[] orgBits = bitmapOrg.Bits;

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // Only alpha below 255 is copied, so pixels that are opaque in the working
                    // bitmap keep the original's alpha, including the 255 that BorderlineSoften
                    // wrote on edges. Running BorderlineSoften after this would set edge pixels
                    // back to 255 and overwrite the alpha copied here.
                    if (bits[(y * width + x) * 4 + 3] != 255)
                    {
                        orgBits[(y * width + x) * 4 + 3] = bits[(y * width + x) * 4 + 3];
                    }
                }
            }
        }

        /// <summary>
        /// Gives every fully cleared pixel (alpha 0) white colour bytes and leaves its alpha at 0.
        /// Pixels with alpha 1 or more keep their colour. It also loads the shared width and height
        /// from the image passed in.
        /// </summary>
        public void TransColor2White(EditableBitmap editableBitmap)
        {
            width = editableBitmap.Bitmap.Width;
            height = editableBitmap.Bitmap.Height;

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (editableBitmap.Bits[(y * width + x) * 4 + 3] == 0)
                    {
                        editableBitmap.Bits[(y * width + x) * 4 + 0] = 255;
                        editableBitmap.Bits[(y * width + x) * 4 + 1] = 255;
                        editableBitmap.Bits[(y * width + x) * 4 + 2] = 255;
                    }
                }
            }
        }

        /// <summary>
        /// Takes a full four-byte snapshot of the original into the backup, the reverse of
        /// CopyBitmapBackup2Org. The sizes come from bitmap, so all three images must match.
        /// </summary>
        public void CopyBitmapOrg2Backup()
        {
            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;
            byte[] orgBits = bitmapOrg.Bits;
            byte[] backBits = bitmapBackup.Bits;

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    backBits[(y * width + x) * 4 + 0] = orgBits[(y * width + x) * 4 + 0];
                    backBits[(y * width + x) * 4 + 1] = orgBits[(y * width + x) * 4 + 1];
                    backBits[(y * width + x) * 4 + 2] = orgBits[(y * width + x) * 4 + 2];
                    backBits[(y * width + x) * 4 + 3] = orgBits[(y * width + x) * 4 + 3];
                }
            }
        }

        /// <summary>
        /// Saves the working image, alpha included, into bitmapBinary so that CopyBinary2bitmap can
        /// restore it. Both images must have bitmap's size.
        /// </summary>
        public void Copybitmap2Binary()
        {
            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;
            byte[] srcBits = bitmap.Bits;
            byte[] destBits = bitmapBinary.Bits;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    destBits[(y * width + x) * 4 + 0] = srcBits[(y * width + x) * 4 + 0];
                    destBits[(y * width + x) * 4 + 1] = srcBits[(y * width + x) * 4 + 1];
                    destBits[(y * width + x) * 4 + 2] = srcBits[(y * width + x) * 4 + 2];
                    destBits[(y * width + x) * 4 + 3] = srcBits[(y * width + x) * 4 + 3];
                }
            }
        }

        /// <summary>
        /// Restores the working image from the bitmapBinary snapshot. Here the size is taken from
        /// the binary image, which must therefore not be larger than bitmap.
        /// </summary>
        public void CopyBinary2bitmap()
        {
            width = bitmapBinary.Bitmap.Width;
            height = bitmapBinary.Bitmap.Height;
            byte[] srcBits = bitmapBinary.Bits;
            byte[] destBits = bitmap.Bits;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    destBits[(y * width + x) * 4 + 0] = srcBits[(y * width + x) * 4 + 0];
                    destBits[(y * width + x) * 4 + 1] = srcBits[(y * width + x) * 4 + 1];
                    destBits[(y * width + x) * 4 + 2] = srcBits[(y * width + x) * 4 + 2];
                    destBits[(y * width + x) * 4 + 3] = srcBits[(y * width + x) * 4 + 3];
                }
            }
        }


        /// <summary>
        /// Copy Bitmap to BitmapScale
        /// </summary>
        public void CopyBitmap2Scale()
        {
            // Copies the working image, alpha included, into the scale image. Both must have
            // bitmap's size.
            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;
            byte[] srcBits = bitmap.Bits;
            byte[] destBits = bitmapScale.Bits;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    destBits[(y * width + x) * 4 + 0] = srcBits[(y * width + x) * 4 + 0];
                    destBits[(y * width + x) * 4 + 1] = srcBits[(y * width + x) * 4 + 1];
                    destBits[(y * width + x) * 4 + 2] = srcBits[(y * width + x) * 4 + 2];
                    destBits[(y * width + x) * 4 + 3] = srcBits[(y * width + x) * 4 + 3];
                }
            }
        }

        /// <summary>
        /// Remove non-scale color and make BitmapScale, the scaled picture
        /// </summary>
        /// <param name="fromBitmap">Where to pick the bits from</param>
        /// <param name="scaleColor">Scale Color</param>
        public void MonoColorBitmap2Bitmap(EditableBitmap fromBitmap, scaleName scaleColor)
        {
            // The size comes from bitmap, and fromBitmap is read with the same layout, so the two
            // must be the same size.
            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;

            byte[] srcBits = fromBitmap.Bits;
            byte[] destBits = bitmap.Bits;

            // Three-byte scratch in B, G, R order, reused for every pixel.
            byte[] tmpBits = new byte[3];
            // Byte positions to zero for a single-colour scale, with B at 0, G at 1 and R at 2.
            // Red keeps position 2, Green keeps 1 and Blue keeps 0. Gray and Color leave both
            // values at 0 and never use them.
            int Col1_idx = 0, Col2_idx = 0;
            if (scaleColor == scaleName.Red)
            {
                Col1_idx = 0; Col2_idx = 1;
            }
            else if (scaleColor == scaleName.Green)
            {
                Col1_idx = 0; Col2_idx = 2;
            }
            else if (scaleColor == scaleName.Blue)
            {
                Col1_idx = 1; Col2_idx = 2;
            }

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (scaleColor == scaleName.Gray)
                    {
                        byte blue = srcBits[(y * width + x) * 4 + 0];
                        byte green = srcBits[(y * width + x) * 4 + 1];
                        byte red = srcBits[(y * width + x) * 4 + 2];

                        // The same weighted grey as GrayScale2Bitmap. The weights sum to 1, so the
                        // value fits in a byte.
                        byte ave_val = (byte)(blue * 0.11448d + green * 0.58661d + red * 0.29891d);

                        destBits[(y * width + x) * 4 + 0] = ave_val;
                        destBits[(y * width + x) * 4 + 1] = ave_val;
                        destBits[(y * width + x) * 4 + 2] = ave_val;
                        destBits[(y * width + x) * 4 + 3] = srcBits[(y * width + x) * 4 + 3];
                    }
                    else if (scaleColor == scaleName.Color)
                    {
                        // Subtracting the smallest channel removes the grey part of the pixel and
                        // keeps its colour. B 50, G 100, R 200 becomes 0, 50, 150, and a pure grey
                        // becomes black.
                        byte minVal = (new byte[] {
                            srcBits[(y * width + x) * 4 + 0],
                            srcBits[(y * width + x) * 4 + 1],
                            srcBits[(y * width + x) * 4 + 2]
                        }).Min();

                        tmpBits[0] = srcBits[(y * width + x) * 4 + 0];
                        // Cannot wrap below zero, because minVal is the smallest of the three
                        // channels.
                        tmpBits[0] -= minVal;

                        tmpBits[1] = srcBits[(y * width + x) * 4 + 1];
                        tmpBits[1] -= minVal;

                        tmpBits[2] = srcBits[(y * width + x) * 4 + 2];
                        tmpBits[2] -= minVal;

                        destBits[(y * width + x) * 4 + 0] = tmpBits[0];
                        destBits[(y * width + x) * 4 + 1] = tmpBits[1];
                        destBits[(y * width + x) * 4 + 2] = tmpBits[2];
                        destBits[(y * width + x) * 4 + 3] = srcBits[(y * width + x) * 4 + 3];
                    }
                    else
                    {
                        byte minVal = (new byte[] {
                            srcBits[(y * width + x) * 4 + 0],
                            srcBits[(y * width + x) * 4 + 1],
                            srcBits[(y * width + x) * 4 + 2]
                        }).Min();

                        tmpBits[0] = srcBits[(y * width + x) * 4 + 0];
                        tmpBits[0] -= minVal;

                        tmpBits[1] = srcBits[(y * width + x) * 4 + 1];
                        tmpBits[1] -= minVal;

                        tmpBits[2] = srcBits[(y * width + x) * 4 + 2];
                        tmpBits[2] -= minVal;

                        // Zeroes the two unwanted channels after the grey is removed. With Red,
                        // the example above becomes 0, 0, 150.
                        tmpBits[Col1_idx] = 0;
                        tmpBits[Col2_idx] = 0;

                        destBits[(y * width + x) * 4 + 0] = tmpBits[0];
                        destBits[(y * width + x) * 4 + 1] = tmpBits[1];
                        destBits[(y * width + x) * 4 + 2] = tmpBits[2];
                        // Alpha is copied unchanged in every mode.
                        destBits[(y * width + x) * 4 + 3] = srcBits[(y * width + x) * 4 + 3];
                    }
                }
            }
        }

        /// <summary>
        /// Remove non-scale color and make BitmapScale, the scaled picture
        /// </summary>
        /// <param name="scaleColor">Scale Color</param>
        public void MonoColorOrg2Scale(scaleName scaleColor)
        {
            // The same conversion as MonoColorBitmap2Bitmap, except that it reads bitmapOrg,
            // writes bitmapScale, and uses the original's size for both.
            width = bitmapOrg.Bitmap.Width;
            height = bitmapOrg.Bitmap.Height;

            byte[] orgBits = bitmapOrg.Bits;
            byte[] scaleBits = bitmapScale.Bits;

            byte[] tmpBits = new byte[3];
            // Byte positions to clear, chosen as in MonoColorBitmap2Bitmap: Red keeps 2, Green
            // keeps 1, Blue keeps 0.
            int Col1_idx = 0, Col2_idx = 0;
            if (scaleColor == scaleName.Red)
            {
                Col1_idx = 0; Col2_idx = 1;
            }
            else if (scaleColor == scaleName.Green)
            {
                Col1_idx = 0; Col2_idx = 2;
            }
            else if (scaleColor == scaleName.Blue)
            {
                Col1_idx = 1; Col2_idx = 2;
            }

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (scaleColor == scaleName.Gray)
                    {
                        byte blue = orgBits[(y * width + x) * 4 + 0];
                        byte green = orgBits[(y * width + x) * 4 + 1];
                        byte red = orgBits[(y * width + x) * 4 + 2];

                        byte ave_val = (byte)(blue * 0.11448d + green * 0.58661d + red * 0.29891d);

                        scaleBits[(y * width + x) * 4 + 0] = ave_val;
                        scaleBits[(y * width + x) * 4 + 1] = ave_val;
                        scaleBits[(y * width + x) * 4 + 2] = ave_val;
                        scaleBits[(y * width + x) * 4 + 3] = orgBits[(y * width + x) * 4 + 3];
                    }
                    else if (scaleColor == scaleName.Color)
                    {
                        // Removes the grey part by subtracting the smallest channel. The byte
                        // subtraction cannot go below zero.
                        byte minVal = (new byte[] {
                            orgBits[(y * width + x) * 4 + 0],
                            orgBits[(y * width + x) * 4 + 1],
                            orgBits[(y * width + x) * 4 + 2]
                        }).Min();

                        tmpBits[0] = orgBits[(y * width + x) * 4 + 0];
                        tmpBits[0] -= minVal;

                        tmpBits[1] = orgBits[(y * width + x) * 4 + 1];
                        tmpBits[1] -= minVal;

                        tmpBits[2] = orgBits[(y * width + x) * 4 + 2];
                        tmpBits[2] -= minVal;

                        scaleBits[(y * width + x) * 4 + 0] = tmpBits[0];
                        scaleBits[(y * width + x) * 4 + 1] = tmpBits[1];
                        scaleBits[(y * width + x) * 4 + 2] = tmpBits[2];
                        scaleBits[(y * width + x) * 4 + 3] = orgBits[(y * width + x) * 4 + 3];

                    }
                    else
                    {
                        byte minVal = (new byte[] {
                            orgBits[(y * width + x) * 4 + 0],
                            orgBits[(y * width + x) * 4 + 1],
                            orgBits[(y * width + x) * 4 + 2]
                        }).Min();

                        tmpBits[0] = orgBits[(y * width + x) * 4 + 0];
                        tmpBits[0] -= minVal;

                        tmpBits[1] = orgBits[(y * width + x) * 4 + 1];
                        tmpBits[1] -= minVal;

                        tmpBits[2] = orgBits[(y * width + x) * 4 + 2];
                        tmpBits[2] -= minVal;

                        // Only the chosen channel survives. Its level is how far that channel
                        // rises above the pixel's smallest channel, so pure greys and colours
                        // without that channel end up black.
                        tmpBits[Col1_idx] = 0;
                        tmpBits[Col2_idx] = 0;

                        scaleBits[(y * width + x) * 4 + 0] = tmpBits[0];
                        scaleBits[(y * width + x) * 4 + 1] = tmpBits[1];
                        scaleBits[(y * width + x) * 4 + 2] = tmpBits[2];
                        scaleBits[(y * width + x) * 4 + 3] = orgBits[(y * width + x) * 4 + 3];
                    }
                }
            }
        }

        /// <summary>
        /// Make the visible dots under the brush translucent
        /// </summary>
        /// <param name="brushSize">Circle Size</param>
        /// <param name="fromPos">early position from where to make Opacity</param>
        /// <param name="toPos">later position to where to make Opacity</param>
        /// <param name="numUpDown">Level of Opacity</param>
        public void MakeTransparent(int brushSize, Point fromPos, Point toPos, byte numUpDown)
        {
            // Edits the working bitmap in place. The brush is stamped once at fromPos and once at
            // toPos, and nothing is drawn between the two points.
            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;
            // Local that hides the srcIdx field.
            int srcIdx = 4;

            bits = bitmap.Bits;
            int i, j, eHeight, startHeight, startWidth, eWidth;
            // Integer half of the brush size: 7 gives 3. A size of 1 gives 0, which selects no
            // pixels because the circle test below is strict.
            int rad = brushSize / 2;

            //マウスを押したとき
            startHeight = (fromPos.Y - rad > 0) ? (fromPos.Y - rad) : 0;
            // Bounding box of the circle clipped to the image, with exclusive end values. With rad
            // 3 at x = 1, columns run from 0 to 3.
            eHeight = (fromPos.Y + rad < height) ? (fromPos.Y + rad) : height;
            startWidth = (fromPos.X - rad > 0) ? (fromPos.X - rad) : 0;
            eWidth = (fromPos.X + rad < width) ? (fromPos.X + rad) : width;

            for (i = startHeight; i < eHeight; i++)
            {
                for (j = startWidth; j < eWidth; j++)
                {
                    // Strictly inside the circle. With rad 3 the test is dx² + dy² < 9, so offset
                    // (2, 2) at 8 is inside and (3, 0) at 9 is outside.
                    if ((fromPos.X - j) * (fromPos.X - j) + (fromPos.Y - i) * (fromPos.Y - i) < rad * rad)
                    {
                        // Cleared pixels (alpha 0) are skipped, so the brush never brings them
                        // back as translucent.
                        if (bits[(i * width + j) * srcIdx + 3] > 0)
                        {
                            // The alpha is clamped to at least 1, which keeps 0 for cleared pixels
                            // only.
                            bits[(i * width + j) * srcIdx + 3] = (byte)((numUpDown <= 1) ? 1 : numUpDown);
                        }
                    }
                }
            }

            //マウスから放れた時
            startHeight = (toPos.Y - rad > 0) ? (toPos.Y - rad) : 0;
            // Same stamp again, around the release point.
            eHeight = (toPos.Y + rad < height) ? (toPos.Y + rad) : height;
            startWidth = (toPos.X - rad > 0) ? (toPos.X - rad) : 0;
            eWidth = (toPos.X + rad < width) ? (toPos.X + rad) : width;

            for (i = startHeight; i < eHeight; i++)
            {
                for (j = startWidth; j < eWidth; j++)
                {
                    if ((toPos.X - j) * (toPos.X - j) + (toPos.Y - i) * (toPos.Y - i) < rad * rad)
                    {
                        if (bits[(i * width + j) * srcIdx + 3] > 0)
                        {
                            bits[(i * width + j) * srcIdx + 3] = (byte)((numUpDown <= 1) ? 1 : numUpDown);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Make Border line of the Transparent Picture
        /// </summary>
        /// <param name="brushSize">Circle Size</param>
        /// <param name="fromPos">early position from where to make Opacity</param>
        /// <param name="toPos">later position to where to make Opacity</param>
        /// <param name="isMouseUp">After Flood Fill,</param>
        /// <returns></returns>
        public bool MakeBorder(int brushSize, Point fromPos, Point toPos, bool isMouseUp)
        {
            // Loaded here so the edge test below can compare toPos with the last row and column.
            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;

            // Collects the pixels on the cross-line through fromPos. It is emptied again before
            // the method returns.
            System.Collections.Generic.List<FloodFiller.BorderPixel> bitNoColor = new System.Collections.Generic.List<FloodFiller.BorderPixel>();

            //前と現在の位置がぴたっと同じであれば、処理終了！
            if (fromPos == toPos) return false;

            // During a drag, moves shorter than 3 pixels are ignored unless toPos lies on the
            // image border. From (10, 10) to (11, 12) the distance is √5 ≈ 2.24, so the call
            // returns false without drawing.
            if (!isMouseUp && toPos.Y != 0 && toPos.Y != height - 1 &&
                toPos.X != 0 && toPos.X != width - 1 &&
                Math.Sqrt(Math.Pow(toPos.X - fromPos.X, 2) + Math.Pow(toPos.Y - fromPos.Y, 2)) < 3)
                return false;

            // The vertical sampler is used only for mostly vertical moves that go down-right,
            // up-left or straight up or down. All other moves, including mostly vertical ones
            // going down-left or up-right, use the horizontal sampler. From (10, 10) to (11, 15)
            // is vertical, while to (9, 15) is horizontal.
            if (Math.Abs(toPos.X - fromPos.X) < Math.Abs(toPos.Y - fromPos.Y) &&
                     !(toPos.X < fromPos.X && toPos.Y > fromPos.Y) && !(toPos.X > fromPos.X && toPos.Y < fromPos.Y))
            {
                //Point Y Moving is Large ie. Arrowhead is vertical.
                GetCrosslineVmove(brushSize, fromPos, toPos, ref bitNoColor);
            }
            else
            {
                //Point X Moving is Large ie. Arrowhead is horizontal.
                GetCrosslineHmove(brushSize, fromPos, toPos, ref bitNoColor);
            }

            // fromPos is the reference for the first stroke only. After that, SetBorder uses the
            // point it stored in lastInnerPoint.
            SetBorder(bitNoColor, brushSize, fromPos);
            // The list belongs to this call only. Nothing from it is kept except what SetBorder
            // stored.
            bitNoColor.Clear();
            // True means the move was processed, whether or not SetBorder found an edge.
            return true;
        }

        /// <summary>
        /// Set Border to the Transparent Picture
        /// </summary>
        /// <param name="bitNoColor">Bits to be set</param>
        /// <param name="brushSize">Circle Size</param>
        /// <param name="fromPos">early position from where to make Opacity</param>
        public void SetBorder(System.Collections.Generic.List<FloodFiller.BorderPixel> bitNoColor, int brushSize, Point fromPos)
        {
            // Colour channels of the two neighbouring samples being compared.
            int r_1, g_1, b_1, r_2, g_2, b_2;
            double ColDist = 0.0;
            // ColSpeed is the colour change divided by the distance from the reference point.
            double xDiff = 0.0, yDiff = 0.0, distBetwPoints = 0.0, ColSpeed = 0.0;
            bits = bitmap.Bits;

            // Byte offsets and positions of the best pair. Its first sample is called black
            // (inner) and its second white (outer).
            int blackIdx = 0, whiteIdx = 0;
            Point blackPt = Point.Empty;
            Point whitePt = Point.Empty;
            // Starts at 0, so only a pair with some colour difference can be chosen.
            double bestColSpeed = 0.0;

            Color blackColor = Color.Empty, whiteColor = Color.Empty;

            // Walks adjacent sample pairs in the order the cross-line sampler produced them. With
            // fewer than two samples the loop does not run.
            for (int j = 0; j < bitNoColor.Count - 1; j++)
            {
                r_1 = bitNoColor[j].PixelColor.R;
                g_1 = bitNoColor[j].PixelColor.G;
                b_1 = bitNoColor[j].PixelColor.B;

                r_2 = bitNoColor[j + 1].PixelColor.R;
                g_2 = bitNoColor[j + 1].PixelColor.G;
                b_2 = bitNoColor[j + 1].PixelColor.B;

                // CIE L*a*b* distance between the two neighbouring samples.
                ColDist = LabDistanceFromRGBColor(r_1, g_1, b_1, r_2, g_2, b_2);

                // Both stored points empty means no earlier edge, so distances are measured from
                // fromPos. After an edge has been found, they are measured from the last inner
                // point.
                if (lastInnerPoint == Point.Empty && lastOuterPoint == Point.Empty)
                {
                    xDiff = fromPos.X - bitNoColor[j].Position.X;
                    yDiff = fromPos.Y - bitNoColor[j].Position.Y;

                    distBetwPoints = Math.Sqrt(Math.Pow(xDiff, 2.0) + Math.Pow(yDiff, 2.0));

                    // A sample at fromPos itself would divide by zero, so the distance is taken as
                    // 1.
                    if (distBetwPoints == 0) distBetwPoints = 1;

                    // Dividing by distance favours edges near the reference. A colour step of 30
                    // at 5 pixels scores 6 and beats a step of 40 at 10 pixels, which scores 4.
                    ColSpeed = ColDist / distBetwPoints;

                    // Strict comparison keeps the earlier pair when two scores are equal.
                    if (bestColSpeed < ColSpeed)
                    {
                        blackIdx = bitNoColor[j].Index;
                        whiteIdx = bitNoColor[j + 1].Index;
                        blackPt = bitNoColor[j].Position;
                        whitePt = bitNoColor[j + 1].Position;
                        bestColSpeed = ColSpeed;
                    }
                }
                else
                {
                    // The reference is the inner point of the previous edge, so the border
                    // continues from where it was last found.
                    xDiff = lastInnerPoint.X - bitNoColor[j].Position.X;
                    yDiff = lastInnerPoint.Y - bitNoColor[j].Position.Y;

                    distBetwPoints = Math.Sqrt(Math.Pow((lastInnerPoint.X - bitNoColor[j].Position.X), 2.0)
                                                       + Math.Pow((lastInnerPoint.Y - bitNoColor[j].Position.Y), 2.0));

                    // This branch does not replace a distance of 0. A sample at lastInnerPoint
                    // with any colour step divides to positive infinity and wins. With no colour
                    // step, 0 / 0 gives NaN, which never wins.
                    ColSpeed = ColDist / distBetwPoints;

                    if (bestColSpeed < ColSpeed)
                    {
                        blackIdx = bitNoColor[j].Index;
                        whiteIdx = bitNoColor[j + 1].Index;
                        blackPt = bitNoColor[j].Position;
                        whitePt = bitNoColor[j + 1].Position;
                        bestColSpeed = ColSpeed;
                    }
                }
            }

            // lastInnerPoint holds the inner (black) point and serves as the next stroke's
            // reference. Both stay Point.Empty if no edge was found, for example with fewer than
            // two samples.
            lastInnerPoint = blackPt;
            // lastOuterPoint is only used in the empty test above. The distance always uses
            // lastInnerPoint.
            lastOuterPoint = whitePt;

            // bestColSpeed stays 0 when every pair had the same colour, so nothing is drawn
            // for a flat area.
            if (bestColSpeed > 0)          // Boundary line where your color is white at the inside
            {
                // First edge of the stroke: both points start their lists and are cleared to alpha
                // 0 directly.
                if (beforeDotBorder.Count == 0 && afterDotBorder.Count == 0)
                {
                    beforeDotBorder.Add(blackPt); afterDotBorder.Add(whitePt);
                    bits[blackIdx + 3] = 0; bits[whiteIdx + 3] = 0;
                }
                else
                {
                    // The previous inner point, used to decide whether the new one touches it.
                    int lastPoint_idx = beforeDotBorder.Count - 1;

                    int old_X_black = beforeDotBorder[lastPoint_idx].X;
                    int old_Y_black = beforeDotBorder[lastPoint_idx].Y;

                    // Squared distance: 0 for the same pixel, 1 for a side neighbour and 2 for a
                    // diagonal one.
                    double blackDistSq = Math.Pow((blackPt.X - old_X_black), 2.0) + Math.Pow((blackPt.Y - old_Y_black), 2.0);

                    if (blackDistSq <= 2)
                    {
                        // An adjacent or identical point is appended and cleared to alpha 0, with
                        // no line needed.
                        beforeDotBorder.Add(blackPt); bits[blackIdx + 3] = 0;
                    }
                    else
                    {
                        // A point farther away: SetBorderLine draws from the last listed point to
                        // blackPt, setting alpha 1 on each pixel and appending it, which closes
                        // the gap.
                        SetBorderLine(ref beforeDotBorder, Point.Empty, blackPt, true);
                    }

                    lastPoint_idx = afterDotBorder.Count - 1;

                    int old_X_white = afterDotBorder[lastPoint_idx].X;
                    int old_Y_white = afterDotBorder[lastPoint_idx].Y;

                    double whiteDistSq = Math.Pow((whitePt.X - old_X_white), 2.0) + Math.Pow((whitePt.Y - old_Y_white), 2.0);

                    // An unchanged outer point ends the call here. The inner list has already been
                    // updated above.
                    if (whiteDistSq == 0)
                    {
                        return; //Same point as the last one, nothing to add
                    }

                    if (whiteDistSq <= 2)
                    {
                        // Adjacent outer points get alpha 1, not the 0 that adjacent inner points
                        // get.
                        afterDotBorder.Add(whitePt); bits[whiteIdx + 3] = 1;
                    }
                    else
                    {
                        SetBorderLine(ref afterDotBorder, Point.Empty, whitePt, true);
                    }
                }
            }
        }

        /// <summary>
        /// Repair Dot hole
        /// </summary>
        public void RepairDotHole()
        {
            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;
            // Bytes per pixel.
            int RGBLen = 4;

            bits = bitmap.Bits;

            // Needs at least two inner border points.
            if (beforeDotBorder.Count > 1)
            {
                {
                    int leftOuterX, leftInnerX, rightOuterX, rightInnerX, k_outerBitsIndex, k_innerBitsIndex;

                    for (int i = 0; i < beforeDotBorder.Count; i++)
                    {
                        // For each inner border point, looks two pixels to each side: an outer
                        // pixel at ±2 and the inner pixel at ±1 between it and the point.
                        leftOuterX = beforeDotBorder[i].X - 2;

                        leftInnerX = leftOuterX + 1;

                        rightOuterX = beforeDotBorder[i].X + 2;

                        rightInnerX = rightOuterX - 1;

                        // The left check is skipped when x − 2 falls off the image.
                        if (leftOuterX >= 0)
                        {
                            k_outerBitsIndex = (width * (beforeDotBorder[i].Y) + leftOuterX) * RGBLen;
                            k_innerBitsIndex = (width * (beforeDotBorder[i].Y) + leftInnerX) * RGBLen;

                            // If the outer pixel is cleared or marked (alpha 0 or 1) while the
                            // pixel between is still visible, that pixel is marked with 1. For a
                            // point at (10, 5), if (8, 5) has alpha 1 and (9, 5) alpha 200, then
                            // (9, 5) becomes 1.
                            if (bits[k_outerBitsIndex + 3] <= 1 && bits[k_innerBitsIndex + 3] > 1)
                            {
                                bits[k_innerBitsIndex + 3] = 1;
                            }
                        }

                        // The right side is checked only while x + 2 is inside the row.
                        if (rightOuterX < width)
                        {
                            k_outerBitsIndex = (width * (beforeDotBorder[i].Y) + rightOuterX) * RGBLen;
                            k_innerBitsIndex = (width * (beforeDotBorder[i].Y) + rightInnerX) * RGBLen;

                            if (bits[k_outerBitsIndex + 3] <= 1 && bits[k_innerBitsIndex + 3] > 1)
                            {
                                bits[k_innerBitsIndex + 3] = 1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Getting cross dots in X direction
        /// </summary>
        /// <param name="brushSize">Circle Size</param>
        /// <param name="fromPos">early position</param>
        /// <param name="toPos">late position</param>
        /// <param name="bitNoColor">Pixels and Color returned</param>
        public void GetCrosslineHmove(int brushSize, Point fromPos, Point toPos, ref System.Collections.Generic.List<FloodFiller.BorderPixel> bitNoColor)
        {
            // Pixels gathered in scan order, top row first and left to right within a row, before
            // the direction fix at the end.
            System.Collections.Generic.List<FloodFiller.BorderPixel> tempList = new System.Collections.Generic.List<FloodFiller.BorderPixel>();

            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;
            // Local that hides the srcIdx field.
            int srcIdx = 4;

            bits = bitmap.Bits;

            int startHeight, eHeight, j, tempHeight, startWidth, eWidth, tempWidth, index;
            // Integer radius of the sampling circle, as in MakeTransparent.
            int rad = brushSize / 2;

            // Bounding box around fromPos clipped to the image, with exclusive end values.
            startHeight = (fromPos.Y - rad > 0) ? (fromPos.Y - rad) : 0;
            eHeight = (fromPos.Y + rad < height) ? (fromPos.Y + rad) : height;
            startWidth = (fromPos.X - rad > 0) ? (fromPos.X - rad) : 0;
            eWidth = (fromPos.X + rad < width) ? (fromPos.X + rad) : width;

            for (tempHeight = startHeight; tempHeight < eHeight; tempHeight++)
            {
                for (tempWidth = startWidth; tempWidth < eWidth; tempWidth++)
                {
                    // An inclusive test (≤ rad²), so this circle includes its rim, unlike the
                    // strict test in the brush tools.
                    if ((fromPos.X - tempWidth) * (fromPos.X - tempWidth) +
                        (fromPos.Y - tempHeight) * (fromPos.Y - tempHeight) <= rad * rad)
                    {
                        // For a purely vertical move, the samples are the row through fromPos.
                        if (fromPos.X == toPos.X)
                        {
                            //When X position is not match, Y position becomes one
                            if (fromPos.Y != toPos.Y && tempHeight == fromPos.Y)
                            {
                                index = (tempHeight * width + tempWidth) * srcIdx;
                                // Color.FromArgb takes alpha, red, green, blue, so the bytes are
                                // read in the reverse of their B, G, R, A storage order.
                                Color colRes = Color.FromArgb(bits[index + 3], bits[index + 2], bits[index + 1], bits[index + 0]);
                                FloodFiller.BorderPixel aItem;
                                aItem.Position = new Point(tempWidth, tempHeight);
                                // Byte offset of the pixel's blue byte. SetBorder adds 3 to reach
                                // the alpha byte.
                                aItem.Index = index;
                                aItem.PixelColor = colRes;

                                tempList.Add(aItem);
                            }
                        }
                        else if (fromPos.Y == toPos.Y)
                        {
                            //When Y position is not match, X position becomes one
                            if (fromPos.X != toPos.X && tempWidth == fromPos.X)
                            {
                                // For a purely horizontal move, the samples are the column through
                                // fromPos.
                                index = (tempHeight * width + tempWidth) * srcIdx;
                                Color colRes = Color.FromArgb(bits[index + 3], bits[index + 2], bits[index + 1], bits[index + 0]);
                                FloodFiller.BorderPixel aItem;
                                aItem.Position = new Point(tempWidth, tempHeight);
                                aItem.Index = index;
                                aItem.PixelColor = colRes;

                                tempList.Add(aItem);
                            }
                        }
                        else
                        {
                            // Otherwise the samples lie on the line through fromPos perpendicular
                            // to the move: y = fromPos.Y − dx / dy · (x − fromPos.X). For a move
                            // from (10, 10) to (12, 12) this is y = 20 − x, so column 11 maps to
                            // row 9.
                            j = (int)Math.Round(fromPos.Y - (double)(toPos.X - fromPos.X) *
                                (tempWidth - fromPos.X) /
                                (toPos.Y - fromPos.Y), MidpointRounding.AwayFromZero);

                            if (tempHeight == j)
                            {
                                index = (tempHeight * width + tempWidth) * srcIdx;
                                Color colRes = Color.FromArgb(bits[index + 3], bits[index + 2], bits[index + 1], bits[index + 0]);
                                FloodFiller.BorderPixel aItem;
                                aItem.Position = new Point(tempWidth, tempHeight);
                                aItem.Index = index;
                                aItem.PixelColor = colRes;

                                tempList.Add(aItem);
                            }
                            else
                            {
                                // The same perpendicular, solved for x in terms of y: x =
                                // fromPos.X − dy / dx · (y − fromPos.Y). This gives steep
                                // cross-lines one pixel per row instead of leaving gaps.
                                int lineX = (int)Math.Round((double)(toPos.Y - fromPos.Y) * (tempHeight - fromPos.Y) /
                                            (fromPos.X - toPos.X) + (fromPos.X), MidpointRounding.AwayFromZero);

                                if (tempWidth == lineX)
                                {
                                    index = (tempHeight * width + tempWidth) * srcIdx;
                                    Color colRes = Color.FromArgb(bits[index + 3], bits[index + 2], bits[index + 1], bits[index + 0]);
                                    FloodFiller.BorderPixel aItem;
                                    aItem.Position = new Point(tempWidth, tempHeight);
                                    aItem.Index = index;
                                    aItem.PixelColor = colRes;

                                    tempList.Add(aItem);
                                }
                            }
                        }
                    }
                }
            }

            if (fromPos.X <= toPos.X)
            {
                // Moves to the right keep the scan order. The assignment replaces the caller's
                // list through the ref parameter.
                bitNoColor = tempList;
            }
            else if (fromPos.X > toPos.X)
            {
                // Moves to the left reverse the order by appending to the caller's list. This
                // means which sample SetBorder treats as first in each pair flips with the
                // direction of the move.
                for (int i = tempList.Count - 1; i >= 0; i--)
                {
                    bitNoColor.Add(tempList[i]);
                }
            }
        }

        /// <summary>
        /// Getting cross dots in Y direction
        /// </summary>
        /// <param name="brushSize">Circle Size</param>
        /// <param name="fromPos">early position</param>
        /// <param name="toPos">late position</param>
        /// <param name="bitNoColor">Pixels and Color returned</param>
        public void GetCrosslineVmove(int brushSize, Point fromPos, Point toPos, ref System.Collections.Generic.List<FloodFiller.BorderPixel> bitNoColor)
        {
            System.Collections.Generic.List<FloodFiller.BorderPixel> tempList = new System.Collections.Generic.List<FloodFiller.BorderPixel>();

            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;
            int srcIdx = 4;

            bits = bitmap.Bits;

            int startHeight, eHeight, j, tempHeight, startWidth, eWidth, tempWidth, index;

            int rad = brushSize / 2;

            // These bounds tests are written differently from GetCrosslineHmove but give the same
            // clipped box.
            startHeight = (fromPos.Y - rad >= 0) ? (fromPos.Y - rad) : 0;
            eHeight = (fromPos.Y + rad <= height - 1) ? (fromPos.Y + rad) : height;
            startWidth = (fromPos.X - rad >= 0) ? (fromPos.X - rad) : 0;
            eWidth = (fromPos.X + rad <= width - 1) ? (fromPos.X + rad) : width;

            // Rows are scanned bottom to top, so the list starts from the largest Y. It is
            // reversed below for down-right moves.
            for (tempHeight = eHeight - 1; tempHeight >= startHeight; tempHeight--)
            {
                for (tempWidth = startWidth; tempWidth < eWidth; tempWidth++)
                {
                    // Inclusive circle test, as in GetCrosslineHmove.
                    if ((fromPos.X - tempWidth) * (fromPos.X - tempWidth) +
                        (fromPos.Y - tempHeight) * (fromPos.Y - tempHeight) <= rad * rad)
                    {
                        if (fromPos.X == toPos.X)
                        {
                            //When X position is not match, Y position becomes one
                            if (fromPos.Y != toPos.Y && tempHeight == fromPos.Y)
                            {
                                index = (tempHeight * width + tempWidth) * srcIdx;
                                Color colRes = Color.FromArgb(bits[index + 3], bits[index + 2], bits[index + 1], bits[index + 0]);
                                FloodFiller.BorderPixel aItem;
                                aItem.Position = new Point(tempWidth, tempHeight);
                                aItem.Index = index;
                                aItem.PixelColor = colRes;

                                tempList.Add(aItem);
                            }
                        }
                        else if (fromPos.Y == toPos.Y)
                        {
                            //When Y position is not match, X position becomes one
                            if (fromPos.X != toPos.X && tempWidth == fromPos.X)
                            {
                                index = (tempHeight * width + tempWidth) * srcIdx;
                                Color colRes = Color.FromArgb(bits[index + 3], bits[index + 2], bits[index + 1], bits[index + 0]);
                                FloodFiller.BorderPixel aItem;
                                aItem.Position = new Point(tempWidth, tempHeight);
                                aItem.Index = index;
                                aItem.PixelColor = colRes;

                                tempList.Add(aItem);
                            }
                        }
                        else
                        {
                            //横線の移動の特定の値を求める場合
                            j = (int)Math.Round((fromPos.Y - (double)(toPos.X - fromPos.X) *
                                              (tempWidth - fromPos.X) /
                                              (toPos.Y - fromPos.Y)), MidpointRounding.AwayFromZero);

                            // The same perpendicular line formulas as GetCrosslineHmove. Only the
                            // row order of the scan is different.
                            if (tempHeight == j)
                            {
                                index = (tempHeight * width + tempWidth) * srcIdx;
                                Color colRes = Color.FromArgb(bits[index + 3], bits[index + 2], bits[index + 1], bits[index + 0]);
                                FloodFiller.BorderPixel aItem;
                                aItem.Position = new Point(tempWidth, tempHeight);
                                aItem.Index = index;
                                aItem.PixelColor = colRes;

                                tempList.Add(aItem);
                            }
                            else
                            {
                                var lineX = (int)Math.Round((double)(toPos.Y - fromPos.Y) * (tempHeight - fromPos.Y) /
                                                        (fromPos.X - toPos.X) + (fromPos.X), MidpointRounding.AwayFromZero);
                                if (tempWidth == lineX)
                                {
                                    index = (tempHeight * width + tempWidth) * srcIdx;
                                    Color colRes = Color.FromArgb(bits[index + 3], bits[index + 2], bits[index + 1], bits[index + 0]);
                                    FloodFiller.BorderPixel aItem;
                                    aItem.Position = new Point(tempWidth, tempHeight);
                                    aItem.Index = index;
                                    aItem.PixelColor = colRes;

                                    tempList.Add(aItem);
                                }
                            }
                        }
                    }
                }
            }

            // Down-right and straight-down moves reverse the bottom-up list so that it runs top to
            // bottom.
            if (fromPos.X <= toPos.X && fromPos.Y <= toPos.Y)
            {
                for (int i = tempList.Count - 1; i >= 0; i--)
                {
                    bitNoColor.Add(tempList[i]);
                }
            }
            else if (fromPos.X >= toPos.X && fromPos.Y > toPos.Y)
            {
                // Up-left and straight-up moves keep the bottom-up order by taking the list as it
                // is. MakeBorder sends only these two kinds of mostly vertical move here, so for
                // its calls one of the two branches always applies.
                bitNoColor = tempList;
            }
        }

        /// <summary>
        /// Changed Areas' BorderLine apply
        /// </summary>
        /// <param name="DotBorder">Points of the Target</param>
        /// <param name="firstDotBorder">first point of the line</param>
        /// <param name="nextDotBorder">second point of the line</param>
        /// <param name="set2List">whether to add the point in Border points or not</param>
        public void SetBorderLine(ref System.Collections.Generic.List<System.Drawing.Point> DotBorder, Point firstDotBorder, Point nextDotBorder, bool set2List)
        {
            // Start coordinates, used only to choose the drawing direction.
            int first_X, first_Y;

            // With set2List, the line starts at the list's last point, firstDotBorder is ignored,
            // and the list must not be empty.
            if (set2List)
            {
                int lastPoint_idx = DotBorder.Count - 1; first_X = DotBorder[lastPoint_idx].X; first_Y = DotBorder[lastPoint_idx].Y;
            }
            else
            {
                first_X = firstDotBorder.X; first_Y = firstDotBorder.Y;
            }

            //Don't change the sequence of code execution here.
            if (first_Y <= nextDotBorder.Y)
            {
                // When x or y is shared, the call lands on a routine that handles it: a shared x
                // or y going down goes to SetLineLT2RB, which handles vertical and horizontal
                // lines, and a shared x going up goes to SetLineLB2RT, which handles vertical
                // lines.
                if (first_X <= nextDotBorder.X)
                {
                    SetLineLT2RB(ref DotBorder, firstDotBorder, nextDotBorder, set2List);
                }
                else
                {
                    SetLineRT2LB(ref DotBorder, firstDotBorder, nextDotBorder, set2List);
                }
            }
            else
            {
                if (first_X <= nextDotBorder.X)
                {
                    SetLineLB2RT(ref DotBorder, firstDotBorder, nextDotBorder, set2List);
                }
                else
                {
                    SetLineRB2LT(ref DotBorder, firstDotBorder, nextDotBorder, set2List);
                }
            }
        }

        /// <summary>
        /// Draw BorderLine from Right Bottom to Left Top
        /// </summary>
        /// <param name="DotBorder">Points of the Target</param>
        /// <param name="firstDotBorder">first point of the line</param>
        /// <param name="nextDotBorder">second point of the line</param>
        /// <param name="set2List">whether to add the point in Border points or not</param>
        public void SetLineRB2LT(ref List<System.Drawing.Point> DotBorder, System.Drawing.Point firstDotBorder, System.Drawing.Point nextDotBorder, bool set2List)
        {
            // Only width is loaded. Nothing here checks bounds, so both points must lie inside the
            // image.
            width = bitmap.Bitmap.Width;
            int srcIdx = 4;
            bits = bitmap.Bits;

            int first_X, first_Y, next_X, next_Y, i, j, outerBitsIndex, lineX;
            // With set2List, the start is the last point already in the list.
            if (set2List)
            {
                int lastPoint_idx = DotBorder.Count - 1; first_X = DotBorder[lastPoint_idx].X; first_Y = DotBorder[lastPoint_idx].Y;
            }
            else
            {
                first_X = firstDotBorder.X; first_Y = firstDotBorder.Y;
            }

            next_X = nextDotBorder.X; next_Y = nextDotBorder.Y;

            // Walks the box between the two points from the start corner: rows go upward and
            // columns leftward.
            for (i = first_Y; i >= next_Y; i--)
            {
                for (j = first_X; j >= next_X; j--)
                {
                    // The row where the line crosses column j, from the two-point line formula,
                    // which gives first_Y at j = first_X. From (4, 4) to (0, 2), column 2 gives
                    // (−4 − 8) / −4 = 3.
                    outerBitsIndex = (int)Math.Round(((next_Y - first_Y) * j + next_X * first_Y - first_X * next_Y) / (double)(next_X - first_X), MidpointRounding.AwayFromZero);

                    if (i == outerBitsIndex) // Looking for the point matched with liner logic.
                    {
                        outerBitsIndex = ((i * width + j) * srcIdx);
                        // Border pixels are marked with alpha 1 rather than cleared.
                        bits[outerBitsIndex + 3] = 1;
                        if (set2List)
                        {
                            // The start pixel matches on the first pass, so with set2List it is
                            // appended again after the copy already in the list.
                            DotBorder.Add(new Point(j, i));
                        }
                    }
                    else
                    {
                        // The column where the line crosses row i. This catches steep lines that
                        // would skip rows if only the column formula were used.
                        lineX = (int)Math.Round(((next_X - first_X) * i + first_X * next_Y - next_X * first_Y) / (double)(next_Y - first_Y), MidpointRounding.AwayFromZero);
                        if (j == lineX)
                        {
                            // Look for the matched point in line shape
                            outerBitsIndex = ((i * width + j) * srcIdx);
                            bits[outerBitsIndex + 3] = 1;
                            if (set2List)
                            {
                                DotBorder.Add(new Point(j, i));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draw BorderLine from Left Bottom to Right Top
        /// Chg Rlsd 1.2.8.0
        /// </summary>
        /// <param name="DotBorder">Points of the Target</param>
        /// <param name="firstDotBorder">first point of the line</param>
        /// <param name="nextDotBorder">second point of the line</param>
        /// <param name="set2List">whether to add the point in Border points or not</param>
        public void SetLineLB2RT(ref System.Collections.Generic.List<System.Drawing.Point> DotBorder, Point firstDotBorder, Point nextDotBorder, bool set2List)
        {
            // Only width is loaded, and both points must lie inside the image.
            width = bitmap.Bitmap.Width;
            int srcIdx = 4;
            bits = bitmap.Bits;

            int first_X, first_Y, next_X, next_Y, i, j, outerBitsIndex, lineX;
            if (set2List)
            {
                int lastPoint_idx = DotBorder.Count - 1; first_X = DotBorder[lastPoint_idx].X; first_Y = DotBorder[lastPoint_idx].Y;
            }
            else
            {
                first_X = firstDotBorder.X; first_Y = firstDotBorder.Y;
            }

            next_X = nextDotBorder.X; next_Y = nextDotBorder.Y;

            // Rows go upward from first_Y to next_Y, and columns go rightward.
            for (i = first_Y; i >= next_Y; i--)
            {
                for (j = first_X; j <= next_X; j++)
                {
                    // A vertical line marks every row in the range directly, because the column
                    // formula would divide by zero.
                    if (first_X == next_X)
                    {
                        outerBitsIndex = ((i * width + j) * srcIdx);
                        bits[outerBitsIndex + 3] = 1;
                        if (set2List)
                        {
                            DotBorder.Add(new Point(j, i));
                        }
                    }
                    else
                    {
                        // The same row and column formulas as SetLineRB2LT.
                        outerBitsIndex = (int)Math.Round(((next_Y - first_Y) * j + next_X * first_Y - first_X * next_Y) / (double)(next_X - first_X), MidpointRounding.AwayFromZero);

                        if (i == outerBitsIndex)
                        {
                            // Looking for the point matched with liner logic.
                            outerBitsIndex = ((i * width + j) * srcIdx);
                            bits[outerBitsIndex + 3] = 1;
                            if (set2List)
                            {
                                DotBorder.Add(new Point(j, i));
                            }
                        }
                        else
                        {
                            lineX = (int)Math.Round(((next_X - first_X) * i + first_X * next_Y - next_X * first_Y) / (double)(next_Y - first_Y), MidpointRounding.AwayFromZero);
                            if (j == lineX)
                            {
                                // Look for the matched point in line shape
                                outerBitsIndex = ((i * width + j) * srcIdx);
                                bits[outerBitsIndex + 3] = 1;
                                if (set2List)
                                {
                                    DotBorder.Add(new Point(j, i));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draw BorderLine from Right Top to Left Bottom
        /// </summary>
        /// <param name="DotBorder">Points of the Target</param>
        /// <param name="firstDotBorder">first point of the line</param>
        /// <param name="nextDotBorder">second point of the line</param>
        /// <param name="set2List">whether to add the point in Border points or not</param>
        public void SetLineRT2LB(ref System.Collections.Generic.List<System.Drawing.Point> DotBorder, Point firstDotBorder, Point nextDotBorder, bool set2List)
        {
            width = bitmap.Bitmap.Width;
            int srcIdx = 4;
            bits = bitmap.Bits;

            int first_X, first_Y, next_X, next_Y, i, j, outerBitsIndex, lineX;
            // The start is taken from the list whenever a list object is passed, regardless of
            // set2List, so a list passed with set2List false still sets the start.
            bool isAdding = (DotBorder != null) ? true : false;

            if (isAdding)
            {
                int lastPoint_idx = DotBorder.Count - 1; first_X = DotBorder[lastPoint_idx].X; first_Y = DotBorder[lastPoint_idx].Y;
            }
            else
            {
                first_X = firstDotBorder.X; first_Y = firstDotBorder.Y;
            }

            next_X = nextDotBorder.X; next_Y = nextDotBorder.Y;

            // Rows go downward and columns leftward.
            for (i = first_Y; i <= next_Y; i++)
            {
                for (j = first_X; j >= next_X; j--)
                {
                    // For a horizontal line, every column maps back to first_Y, so the column
                    // formula below, whose divisor would be 0, is never reached.
                    outerBitsIndex = (int)Math.Round(((next_Y - first_Y) * j + next_X * first_Y - first_X * next_Y) / (double)(next_X - first_X), MidpointRounding.AwayFromZero);

                    if (i == outerBitsIndex)
                    {
                        // Looking for the point matched with liner logic.
                        outerBitsIndex = ((i * width + j) * srcIdx);
                        bits[outerBitsIndex + 3] = 1;
                        if (set2List)
                        {
                            DotBorder.Add(new Point(j, i));
                        }
                    }
                    else
                    {
                        lineX = (int)Math.Round(((next_X - first_X) * i + first_X * next_Y - next_X * first_Y) / (double)(next_Y - first_Y), MidpointRounding.AwayFromZero);
                        if (j == lineX)
                        {
                            // Look for the matched point in line shape
                            outerBitsIndex = ((i * width + j) * srcIdx);
                            bits[outerBitsIndex + 3] = 1;
                            if (set2List)
                            {
                                DotBorder.Add(new Point(j, i));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draw BorderLine from Left Top to Right Bottom
        /// </summary>
        /// <param name="DotBorder">Points of the Target</param>
        /// <param name="firstDotBorder">first point of the line</param>
        /// <param name="nextDotBorder">second point of the line</param>
        /// <param name="set2List">whether to add the point in Border points or not</param>
        public void SetLineLT2RB(ref System.Collections.Generic.List<System.Drawing.Point> DotBorder, Point firstDotBorder, Point nextDotBorder, bool set2List)
        {
            width = bitmap.Bitmap.Width;
            int srcIdx = 4;
            bits = bitmap.Bits;

            int first_X, first_Y, next_X, next_Y, i, j, outerBitsIndex;
            if (set2List)
            {
                int lastPoint_idx = DotBorder.Count - 1; first_X = DotBorder[lastPoint_idx].X; first_Y = DotBorder[lastPoint_idx].Y;
            }
            else
            {
                first_X = firstDotBorder.X; first_Y = firstDotBorder.Y;
            }

            next_X = nextDotBorder.X; next_Y = nextDotBorder.Y;

            // Rows and columns both increase from the start toward the end.
            for (i = first_Y; i <= next_Y; i++)
            {
                for (j = first_X; j <= next_X; j++)
                {
                    // Vertical and horizontal lines mark every pixel in the range directly,
                    // because otherwise one of the two formulas below would divide by zero.
                    if (first_X == next_X)
                    {
                        outerBitsIndex = (i * width + j) * srcIdx;
                        bits[outerBitsIndex + 3] = 1;
                        if (set2List)
                        {
                            DotBorder.Add(new Point(j, i));
                        }
                    }
                    else if (first_Y == next_Y)
                    {
                        outerBitsIndex = (i * width + j) * srcIdx;
                        bits[outerBitsIndex + 3] = 1;
                        if (set2List)
                        {
                            DotBorder.Add(new Point(j, i));
                        }
                    }
                    else
                    {
                        // The row on the line for column j, as in the other SetLine routines.
                        outerBitsIndex = (int)Math.Round(((next_Y - first_Y) * j +
                            next_X * first_Y - first_X * next_Y) / (double)(next_X - first_X), MidpointRounding.AwayFromZero);

                        if (i == outerBitsIndex)
                        {
                            // Looking for the point matched with liner logic.
                            outerBitsIndex = ((i * width + j) * srcIdx);
                            bits[outerBitsIndex + 3] = 1;
                            if (set2List)
                            {
                                DotBorder.Add(new Point(j, i));
                            }
                        }
                        else
                        {
                            // The variable holds the column on the line for row i here, and
                            // becomes a byte offset again inside the branch.
                            outerBitsIndex = (int)Math.Round(((next_X - first_X) * i +
                                first_X * next_Y - next_X * first_Y) / (double)(next_Y - first_Y), MidpointRounding.AwayFromZero);
                            if (j == outerBitsIndex)
                            {
                                // Look for the matched point in line shape
                                outerBitsIndex = ((i * width + j) * srcIdx);
                                bits[outerBitsIndex + 3] = 1;
                                if (set2List)
                                {
                                    DotBorder.Add(new Point(j, i));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 指定の色から遠い色の点を、線に沿って半透明にする
        /// </summary>
        /// <param name="leaveCol">残す色</param>
        /// <param name="fromPos">移動前</param>
        /// <param name="toPos">移動後</param>
        /// <param name="ColDistance">色の距離</param>
        /// <param name="numUpDown">不透明度の値</param>
        public void DrawExceptTransLine(Color leaveCol, Point fromPos, Point toPos, double ColDistance, byte numUpDown)
        {
            //移動方向で分岐
            if (fromPos.Y <= toPos.Y)
            {
                // Downward or level moves that go right use the left-top routine, which also
                // handles vertical and horizontal lines.
                if (fromPos.X <= toPos.X)
                {
                    DrawExceptLineLT2RB(bitmap, leaveCol, fromPos, toPos, ColDistance, numUpDown);
                }
                else
                {
                    // Down-left moves. x strictly decreases, so that routine's column formula
                    // never divides by zero.
                    DrawExceptLineRT2LB(bitmap, leaveCol, fromPos, toPos, ColDistance, numUpDown);
                }
            }
            else
            {
                if (fromPos.X <= toPos.X)
                {
                    // Up-right and straight-up moves. The routine handles a shared x itself.
                    DrawExceptLineLB2RT(bitmap, leaveCol, fromPos, toPos, ColDistance, numUpDown);
                }
                else
                {
                    // Up-left moves, where both coordinates strictly decrease.
                    DrawExceptLineRB2LT(bitmap, leaveCol, fromPos, toPos, ColDistance, numUpDown);
                }
            }

        }

        /// <summary>
        /// Draw a Line exception BorderLine from Left Top to Right Bottom not to erase BorderLine
        /// </summary>
        /// <param name="editableBitmap">EditableBitmap</param>
        /// <param name="leaveCol">Color to leave</param>
        /// <param name="fromPos">from</param>
        /// <param name="toPos">to</param>
        /// <param name="ColDistance">Color</param>
        /// <param name="numUpDown">Opacity</param>
        public void DrawExceptLineLT2RB(EditableBitmap editableBitmap, Color leaveCol, Point fromPos, Point toPos, double ColDistance, byte numUpDown)
        {
            // The requested opacity is clamped to at least 1, so a processed pixel never becomes
            // fully cleared.
            byte alp_val = (byte)((numUpDown <= 1) ? 1 : numUpDown);

            width = editableBitmap.Bitmap.Width;
            int srcIdx = 4;
            // Local array that hides the bits field, so the field is left unchanged.
            byte[] bits = editableBitmap.Bits;

            int first_X = fromPos.X;
            int first_Y = fromPos.Y;
            int next_X = toPos.X;
            int next_Y = toPos.Y;
            int i, j, bitIndex;
            int b, g, r;
            int outerBitsIndex;
            int leave_b = leaveCol.B;
            int leave_g = leaveCol.G;
            int leave_r = leaveCol.R;

            // Scans the box between the points from the top down and from left to right, like
            // SetLineLT2RB.
            for (i = first_Y; i <= next_Y; i++)
            {
                for (j = first_X; j <= next_X; j++)
                {
                    if (first_X == next_X)
                    {
                        bitIndex = ((i * width + j) * srcIdx);

                        // Skips offsets whose alpha byte would lie past the end of the array.
                        if (bitIndex + 3 < bits.Length)
                        {
                            b = bits[bitIndex + 0];
                            g = bits[bitIndex + 1];
                            r = bits[bitIndex + 2];

                            // A visible pixel whose L*a*b* distance from leaveCol is greater than
                            // ColDistance is made translucent, and nearer colours stay. Black and
                            // white are about 100 apart, so with ColDistance 30 and white kept, a
                            // black pixel is faded.
                            if (LabDistanceFromRGBColor(r, g, b, leave_r, leave_g, leave_b) > (ColDistance)
                                && bits[bitIndex + 3] > 0)
                            {
                                bits[bitIndex + 3] = alp_val;
                            }
                        }
                    }
                    else if (first_Y == next_Y)
                    {
                        bitIndex = ((i * width + j) * srcIdx);

                        if (bitIndex + 3 < bits.Length)
                        {
                            b = bits[bitIndex + 0];
                            g = bits[bitIndex + 1];
                            r = bits[bitIndex + 2];

                            if (LabDistanceFromRGBColor(r, g, b, leave_r, leave_g, leave_b) > (ColDistance)
                                && bits[bitIndex + 3] > 0)
                            {
                                bits[bitIndex + 3] = alp_val;
                            }
                        }
                    }
                    else
                    {
                        // The row on the line for column j. Pixels matched here or by the column
                        // formula below get the same colour test.
                        outerBitsIndex = (int)Math.Round(
                                         ((next_Y - first_Y) * j +
                                         next_X * first_Y - first_X * next_Y) / (double)(next_X - first_X),
                                         MidpointRounding.AwayFromZero);
                        if (i == outerBitsIndex)
                        {
                            // Looking for the point matched with liner logic.
                            bitIndex = ((i * width + j) * srcIdx);
                            if (bitIndex + 3 < bits.Length)
                            {
                                b = bits[bitIndex + 0];
                                g = bits[bitIndex + 1];
                                r = bits[bitIndex + 2];

                                if (LabDistanceFromRGBColor(r, g, b, leave_r, leave_g, leave_b) > (ColDistance) && bits[bitIndex + 3] > 0)
                                {
                                    bits[bitIndex + 3] = alp_val;
                                }
                            }
                        }
                        else
                        {
                            // The column on the line for row i, which covers steep lines.
                            outerBitsIndex = (int)Math.Round(((next_X - first_X) * i +
                                first_X * next_Y - next_X * first_Y) / (double)(next_Y - first_Y), MidpointRounding.AwayFromZero);
                            if (j == outerBitsIndex)
                            {
                                // Look for the matched point in line shape
                                bitIndex = ((i * width + j) * srcIdx);
                                if (bitIndex + 3 < bits.Length)
                                {
                                    b = bits[bitIndex + 0];
                                    g = bits[bitIndex + 1];
                                    r = bits[bitIndex + 2];

                                    if (LabDistanceFromRGBColor(r, g, b, leave_r, leave_g, leave_b) > (ColDistance)
                                        && bits[bitIndex + 3] > 0)
                                    {
                                        bits[bitIndex + 3] = alp_val;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draw a Line exception BorderLine from Right Top to Left Bottom not to erase BorderLine
        /// </summary>
        /// <param name="editableBitmap">EditableBitmap</param>
        /// <param name="leaveCol">Color to leave</param>
        /// <param name="fromPos">from</param>
        /// <param name="toPos">to</param>
        /// <param name="ColDistance">Color</param>
        /// <param name="numUpDown">Opacity</param>
        public void DrawExceptLineRT2LB(EditableBitmap editableBitmap, Color leaveCol, Point fromPos, Point toPos, double ColDistance, byte numUpDown)
        {
            byte alp_val = (byte)((numUpDown <= 1) ? 1 : numUpDown);

            width = editableBitmap.Bitmap.Width;
            int srcIdx = 4;
            byte[] bits = editableBitmap.Bits;

            int first_X = fromPos.X;
            int first_Y = fromPos.Y;
            int next_X = toPos.X;
            int next_Y = toPos.Y;
            int i, j, bitIndex;
            int b, g, r;
            int outerBitsIndex;
            int leave_b = leaveCol.B;
            int leave_g = leaveCol.G;
            int leave_r = leaveCol.R;

            // Rows go down while columns go left. DrawExceptTransLine sends only moves where
            // first_X is greater than next_X, so the first division is never by zero.
            for (i = first_Y; i <= next_Y; i++)
            {
                for (j = first_X; j >= next_X; j--)
                {
                    // For a horizontal move, every column maps to first_Y, so the row-based branch
                    // with its zero divisor is never used.
                    outerBitsIndex = (int)Math.Round(
                                         ((next_Y - first_Y) * j +
                                         next_X * first_Y - first_X * next_Y) / (double)(next_X - first_X),
                                         MidpointRounding.AwayFromZero);
                    if (i == outerBitsIndex)
                    {
                        // Looking for the point matched with liner logic.
                        bitIndex = ((i * width + j) * srcIdx);
                        if (bitIndex + 3 < bits.Length)
                        {
                            b = bits[bitIndex + 0];
                            g = bits[bitIndex + 1];
                            r = bits[bitIndex + 2];

                            // The same colour-distance test as DrawExceptLineLT2RB.
                            if (LabDistanceFromRGBColor(r, g, b, leave_r, leave_g, leave_b) > (ColDistance) && bits[bitIndex + 3] > 0)
                            {
                                bits[bitIndex + 3] = alp_val;
                            }
                        }
                    }
                    else
                    {
                        outerBitsIndex = (int)Math.Round(((next_X - first_X) * i +
                            first_X * next_Y - next_X * first_Y) / (double)(next_Y - first_Y), MidpointRounding.AwayFromZero);
                        if (j == outerBitsIndex)
                        {
                            // Look for the matched point in line shape
                            bitIndex = ((i * width + j) * srcIdx);
                            if (bitIndex + 3 < bits.Length)
                            {
                                b = bits[bitIndex + 0];
                                g = bits[bitIndex + 1];
                                r = bits[bitIndex + 2];

                                if (LabDistanceFromRGBColor(r, g, b, leave_r, leave_g, leave_b) > (ColDistance) && bits[bitIndex + 3] > 0)
                                {
                                    bits[bitIndex + 3] = alp_val;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draw a Line exception BorderLine from Left Bottom to Right Top not to erase BorderLine
        /// </summary>
        /// <param name="editableBitmap">EditableBitmap</param>
        /// <param name="leaveCol">Color to leave</param>
        /// <param name="fromPos">from</param>
        /// <param name="toPos">to</param>
        /// <param name="ColDistance">Color</param>
        /// <param name="numUpDown">Opacity</param>
        public void DrawExceptLineLB2RT(EditableBitmap editableBitmap, Color leaveCol, Point fromPos, Point toPos, double ColDistance, byte numUpDown)
        {
            byte alp_val = (byte)((numUpDown <= 1) ? 1 : numUpDown);

            width = editableBitmap.Bitmap.Width;
            int srcIdx = 4;
            byte[] bits = editableBitmap.Bits;

            int first_X = fromPos.X;
            int first_Y = fromPos.Y;
            int next_X = toPos.X;
            int next_Y = toPos.Y;

            int i, j, bitIndex;
            int b, g, r;
            int outerBitsIndex;
            int leave_b = leaveCol.B;
            int leave_g = leaveCol.G;
            int leave_r = leaveCol.R;

            // Rows go up while columns go right. A shared x is handled by the first branch.
            for (i = first_Y; i >= next_Y; i--)
            {
                for (j = first_X; j <= next_X; j++)
                {
                    // A vertical line tests each pixel in the column range directly, with no line
                    // formula.
                    if (first_X == next_X)
                    {
                        bitIndex = ((i * width + j) * srcIdx);
                        if (bitIndex + 3 < bits.Length)
                        {
                            b = bits[bitIndex + 0];
                            g = bits[bitIndex + 1];
                            r = bits[bitIndex + 2];

                            if (LabDistanceFromRGBColor(r, g, b, leave_r, leave_g, leave_b) > (ColDistance)
                                && bits[bitIndex + 3] > 0)
                            {
                                bits[bitIndex + 3] = alp_val;
                            }
                        }
                    }
                    else
                    {
                        outerBitsIndex = (int)Math.Round(
                                         ((next_Y - first_Y) * j +
                                         next_X * first_Y - first_X * next_Y) / (double)(next_X - first_X),
                                         MidpointRounding.AwayFromZero);
                        if (i == outerBitsIndex)
                        {
                            // Looking for the point matched with liner logic.
                            bitIndex = ((i * width + j) * srcIdx);
                            if (bitIndex + 3 < bits.Length)
                            {
                                b = bits[bitIndex + 0];
                                g = bits[bitIndex + 1];
                                r = bits[bitIndex + 2];

                                if (LabDistanceFromRGBColor(r, g, b, leave_r, leave_g, leave_b) > (ColDistance) && bits[bitIndex + 3] > 0)
                                {
                                    bits[bitIndex + 3] = alp_val;
                                }
                            }
                        }
                        else
                        {
                            outerBitsIndex = (int)Math.Round(((next_X - first_X) * i +
                                first_X * next_Y - next_X * first_Y) / (double)(next_Y - first_Y), MidpointRounding.AwayFromZero);
                            if (j == outerBitsIndex)
                            {
                                // Look for the matched point in line shape
                                bitIndex = ((i * width + j) * srcIdx);
                                if (bitIndex + 3 < bits.Length)
                                {
                                    b = bits[bitIndex + 0];
                                    g = bits[bitIndex + 1];
                                    r = bits[bitIndex + 2];

                                    if (LabDistanceFromRGBColor(r, g, b, leave_r, leave_g, leave_b) > (ColDistance)
                                        && bits[bitIndex + 3] > 0)
                                    {
                                        bits[bitIndex + 3] = alp_val;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draw a Line exception BorderLine from Right Bottom to Left Top not to erase BorderLine
        /// </summary>
        /// <param name="editableBitmap">EditableBitmap</param>
        /// <param name="leaveCol">Color to leave</param>
        /// <param name="fromPos">from</param>
        /// <param name="toPos">to</param>
        /// <param name="ColDistance">Color</param>
        /// <param name="numUpDown">Opacity</param>
        public void DrawExceptLineRB2LT(EditableBitmap editableBitmap, Color leaveCol, Point fromPos, Point toPos, double ColDistance, byte numUpDown)
        {
            byte alp_val = (byte)((numUpDown <= 1) ? 1 : numUpDown);

            width = editableBitmap.Bitmap.Width;
            int srcIdx = 4;
            byte[] bits = editableBitmap.Bits;

            int first_X = fromPos.X;
            int first_Y = fromPos.Y;
            int next_X = toPos.X;
            int next_Y = toPos.Y;

            int i, j, bitIndex;
            int b, g, r;
            int outerBitsIndex;
            int leave_b = leaveCol.B;
            int leave_g = leaveCol.G;
            int leave_r = leaveCol.R;

            // Both coordinates go down, and both differ from the start in this direction, so
            // neither formula divides by zero.
            for (i = first_Y; i >= next_Y; i--)
            {
                for (j = first_X; j >= next_X; j--)
                {
                    outerBitsIndex = (int)Math.Round(
                                         ((next_Y - first_Y) * j +
                                         next_X * first_Y - first_X * next_Y) / (double)(next_X - first_X),
                                         MidpointRounding.AwayFromZero);
                    if (i == outerBitsIndex)
                    {
                        // Looking for the point matched with liner logic.
                        bitIndex = ((i * width + j) * srcIdx);
                        if (bitIndex + 3 < bits.Length)
                        {
                            b = bits[bitIndex + 0];
                            g = bits[bitIndex + 1];
                            r = bits[bitIndex + 2];

                            if (LabDistanceFromRGBColor(r, g, b, leave_r, leave_g, leave_b) > (ColDistance)
                                && bits[bitIndex + 3] > 0)
                            {
                                bits[bitIndex + 3] = alp_val;
                            }
                        }
                    }
                    else
                    {
                        outerBitsIndex = (int)Math.Round(((next_X - first_X) * i +
                            first_X * next_Y - next_X * first_Y) / (double)(next_Y - first_Y), MidpointRounding.AwayFromZero);
                        if (j == outerBitsIndex)
                        {
                            // Look for the matched point in line shape
                            bitIndex = ((i * width + j) * srcIdx);
                            if (bitIndex + 3 < bits.Length)
                            {
                                b = bits[bitIndex + 0];
                                g = bits[bitIndex + 1];
                                r = bits[bitIndex + 2];

                                if (LabDistanceFromRGBColor(r, g, b, leave_r, leave_g, leave_b) > (ColDistance)
                                    && bits[bitIndex + 3] > 0)
                                {
                                    bits[bitIndex + 3] = alp_val;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draw Transparent Line on the Target Picture
        /// </summary>
        /// <param name="bmp">Editable Image</param>
        /// <param name="delCol">Color to erase (Color.Empty for any Color)</param>
        /// <param name="fromPos">From</param>
        /// <param name="toPos">To</param>
        /// <param name="numUpDown">Opacity</param>
        public void DrawTransparentLine(EditableBitmap bmp, Color delCol, Point fromPos, Point toPos, byte numUpDown)
        {
            // Picks the scan direction from the move. Every branch erases (isColoring false) with
            // the given opacity.
            if (fromPos.Y <= toPos.Y)
            {
                if (fromPos.X <= toPos.X)
                {
                    DrawLineLT2RB(bmp, delCol, fromPos, toPos, false, numUpDown);
                }
                else
                {
                    DrawLineRT2LB(bmp, delCol, fromPos, toPos, false, numUpDown);
                }
            }
            else
            {
                if (fromPos.X <= toPos.X)
                {
                    DrawLineLB2RT(bmp, delCol, fromPos, toPos, false, numUpDown);
                }
                else
                {
                    DrawLineRB2LT(bmp, delCol, fromPos, toPos, false, numUpDown);
                }
            }
        }

        /// <summary>
        /// Draw Transparent Line into Colored
        /// </summary>
        /// <param name="editableBitmap">Editable image</param>
        /// <param name="fromPos">From</param>
        /// <param name="toPos">To</param>
        public void DrawTrans2ColoredLine(EditableBitmap editableBitmap, Point fromPos, Point toPos)
        {
            // The same choice of direction, but each routine is told to bring translucent pixels
            // back to full opacity. The colour argument plays no part in that mode.
            if (fromPos.Y <= toPos.Y)
            {
                if (fromPos.X <= toPos.X)
                {
                    DrawLineLT2RB(editableBitmap, Color.Empty, fromPos, toPos, true, 255);
                }
                else
                {
                    DrawLineRT2LB(editableBitmap, Color.Empty, fromPos, toPos, true, 255);
                }
            }
            else
            {
                if (fromPos.X <= toPos.X)
                {
                    DrawLineLB2RT(editableBitmap, Color.Empty, fromPos, toPos, true, 255);
                }
                else
                {
                    DrawLineRB2LT(editableBitmap, Color.Empty, fromPos, toPos, true, 255);
                }
            }

        }

        /// <summary>
        /// Draw the Colored BorderLine in Transparent from Left Top to Right Bottom
        /// </summary>
        /// <param name="editableBitmap">Editable Bitmap to display</param>
        /// <param name="delCol">Color</param>
        /// <param name="fromPos">The point where move from</param>
        /// <param name="toPos">The point where move to</param>
        /// <param name="isColoring">To color the Trnsparent. false for Erasing.</param>
        /// <param name="numUpDown">Opacity</param>
        public void DrawLineLT2RB(EditableBitmap editableBitmap, Color delCol, Point fromPos, Point toPos, bool isColoring, byte numUpDown)
        {
            // Points the shared bits field at the image passed in and writes through it.
            width = editableBitmap.Bitmap.Width;
            int srcIdx = 4;

            bits = editableBitmap.Bits;

            int first_X, first_Y, next_X, next_Y, i, j, bitIndex, outerBitsIndex, b, g, r;
            // Channels of the colour to erase. They are unused when isColoring is true or delCol
            // is Color.Empty.
            int delCol_b = delCol.B;
            int delCol_g = delCol.G;
            int delCol_r = delCol.R;

            //左上から右下への線
            first_X = fromPos.X; first_Y = fromPos.Y; next_X = toPos.X; next_Y = toPos.Y;

            //直線の式 Y(x) = (y2 - y1) / (x2 - x1) * (x - x1) + y1 に基づく
            for (i = first_Y; i <= next_Y; i++)
            {
                for (j = first_X; j <= next_X; j++)
                {
                    if (first_X == next_X)
                    {
                        //傾きが無限大の場合
                        bitIndex = ((i * width + j) * srcIdx);

                        // Skips pixels whose alpha byte would fall beyond the end of the array.
                        if (bitIndex + 3 <= bits.Length)
                        {
                            // Colouring raises translucent pixels (1 to 254) to 255 and leaves
                            // cleared pixels (0) cleared, so only faded pixels are restored.
                            if (isColoring)
                            {
                                if (bits[bitIndex + 3] > 0 && bits[bitIndex + 3] < 255)
                                    bits[bitIndex + 3] = 255;
                            }
                            else
                            {
                                // Erasing changes visible pixels only, and only those exactly
                                // equal to delCol unless delCol is Color.Empty.
                                if (bits[bitIndex + 3] > 0)
                                {
                                    b = bits[bitIndex + 0]; g = bits[bitIndex + 1]; r = bits[bitIndex + 2];

                                    if (delCol == Color.Empty || (b == delCol_b && g == delCol_g && r == delCol_r))
                                    {
                                        // Opacity is clamped to at least 1, so an erased pixel can
                                        // still be told apart from a cleared one.
                                        bits[bitIndex + 3] = ((numUpDown <= 1) ? (byte)1 : numUpDown);
                                    }
                                }
                            }
                        }
                    }
                    else if (first_Y == next_Y)
                    {
                        //傾きが０の場合
                        bitIndex = ((i * width + j) * srcIdx);

                        if (bitIndex + 3 <= bits.Length)
                        {
                            if (isColoring)
                            {
                                if (bits[bitIndex + 3] > 0 && bits[bitIndex + 3] < 255)
                                    bits[bitIndex + 3] = 255;
                            }
                            else
                            {
                                if (bits[bitIndex + 3] > 0)
                                {
                                    b = bits[bitIndex + 0]; g = bits[bitIndex + 1]; r = bits[bitIndex + 2];

                                    if (delCol == Color.Empty || (b == delCol_b && g == delCol_g && r == delCol_r))
                                    {
                                        bits[bitIndex + 3] = ((numUpDown <= 1) ? (byte)1 : numUpDown);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The row on the line for column j, which equals first_Y at the start
                        // column.
                        outerBitsIndex = (int)Math.Round(((next_Y - first_Y) * j +
                                         next_X * first_Y - first_X * next_Y) / (double)(next_X - first_X), MidpointRounding.AwayFromZero);

                        if (i == outerBitsIndex)
                        {
                            // Looking for the point matched with liner logic.
                            bitIndex = ((i * width + j) * srcIdx);
                            if (bitIndex + 3 <= bits.Length)
                            {
                                if (isColoring)
                                {
                                    if (bits[bitIndex + 3] > 0 && bits[bitIndex + 3] < 255)
                                        bits[bitIndex + 3] = 255;
                                }
                                else
                                {
                                    if (bits[bitIndex + 3] > 0)
                                    {
                                        b = bits[bitIndex + 0]; g = bits[bitIndex + 1]; r = bits[bitIndex + 2];

                                        if (delCol == Color.Empty || (b == delCol_b && g == delCol_g && r == delCol_r))
                                        {
                                            bits[bitIndex + 3] = ((numUpDown <= 1) ? (byte)1 : numUpDown);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The column on the line for row i.
                            outerBitsIndex = (int)Math.Round(((next_X - first_X) * i +
                                first_X * next_Y - next_X * first_Y) / (double)(next_Y - first_Y), MidpointRounding.AwayFromZero);
                            if (j == outerBitsIndex)
                            {
                                // Look for the matched point in line shape
                                bitIndex = ((i * width + j) * srcIdx);
                                if (bitIndex + 3 <= bits.Length)
                                {
                                    if (isColoring)
                                    {
                                        if (bits[bitIndex + 3] > 0 && bits[bitIndex + 3] < 255)
                                            bits[bitIndex + 3] = 255;
                                    }
                                    else
                                    {
                                        if (bits[bitIndex + 3] > 0)
                                        {
                                            b = bits[bitIndex + 0]; g = bits[bitIndex + 1]; r = bits[bitIndex + 2];

                                            if (delCol == Color.Empty || (b == delCol_b && g == delCol_g && r == delCol_r))
                                            {
                                                bits[bitIndex + 3] = ((numUpDown <= 1) ? (byte)1 : numUpDown);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draw the Colored BorderLine in Transparent from Right Top to Left Bottom
        /// </summary>
        /// <param name="editableBitmap">Editable Bitmap to display</param>
        /// <param name="delCol">Color</param>
        /// <param name="fromPos">The point where move from</param>
        /// <param name="toPos">The point where move to</param>
        /// <param name="isColoring">To color the Trnsparent. false for Erasing.</param>
        /// <param name="numUpDown">Opacity</param>
        public void DrawLineRT2LB(EditableBitmap editableBitmap, Color delCol, Point fromPos, Point toPos, bool isColoring, byte numUpDown)
        {
            width = editableBitmap.Bitmap.Width;
            int srcIdx = 4;
            bits = editableBitmap.Bits;

            int first_X, first_Y, next_X, next_Y, i, j, bitIndex, outerBitsIndex, b, g, r;
            int delCol_b = delCol.B;
            int delCol_g = delCol.G;
            int delCol_r = delCol.R;

            //右上から左下への線
            first_X = fromPos.X; first_Y = fromPos.Y; next_X = toPos.X; next_Y = toPos.Y;

            // Rows go down while columns go left. The dispatching methods send only strictly
            // leftward moves here.
            for (i = first_Y; i <= next_Y; i++)
            {
                for (j = first_X; j >= next_X; j--)
                {
                    // For a horizontal leftward move this row equals first_Y for every column, so
                    // the column formula with its zero divisor is never reached.
                    outerBitsIndex = (int)Math.Round(((next_Y - first_Y) * j +
                                                    next_X * first_Y - first_X * next_Y) / (double)(next_X - first_X), MidpointRounding.AwayFromZero);

                    if (i == outerBitsIndex)
                    {
                        // Looking for the point matched with liner logic.
                        bitIndex = ((i * width + j) * srcIdx);
                        if (bitIndex + 3 <= bits.Length)
                        {
                            if (isColoring)
                            {
                                if (bits[bitIndex + 3] > 0 && bits[bitIndex + 3] < 255)
                                    bits[bitIndex + 3] = 255;
                            }
                            else
                            {
                                if (bits[bitIndex + 3] > 0)
                                {
                                    b = bits[bitIndex + 0]; g = bits[bitIndex + 1]; r = bits[bitIndex + 2];

                                    if (delCol == Color.Empty || (b == delCol_b && g == delCol_g && r == delCol_r))
                                    {
                                        bits[bitIndex + 3] = ((numUpDown <= 1) ? (byte)1 : numUpDown);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        outerBitsIndex = (int)Math.Round(((next_X - first_X) * i +
                            first_X * next_Y - next_X * first_Y) / (double)(next_Y - first_Y), MidpointRounding.AwayFromZero);
                        if (j == outerBitsIndex)
                        {
                            // Look for the matched point in line shape
                            bitIndex = ((i * width + j) * srcIdx);
                            if (bitIndex + 3 <= bits.Length)
                            {
                                if (isColoring)
                                {
                                    if (bits[bitIndex + 3] > 0 && bits[bitIndex + 3] < 255)
                                        bits[bitIndex + 3] = 255;
                                }
                                else
                                {
                                    if (bits[bitIndex + 3] > 0)
                                    {
                                        b = bits[bitIndex + 0]; g = bits[bitIndex + 1]; r = bits[bitIndex + 2];

                                        if (delCol == Color.Empty || (b == delCol_b && g == delCol_g && r == delCol_r))
                                        {
                                            bits[bitIndex + 3] = ((numUpDown <= 1) ? (byte)1 : numUpDown);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draw the Colored BorderLine in Transparent from Left Bottom to Right Top
        /// </summary>
        /// <param name="editableBitmap">Editable Bitmap to display</param>
        /// <param name="delCol">Color</param>
        /// <param name="fromPos">The point where move from</param>
        /// <param name="toPos">The point where move to</param>
        /// <param name="isColoring">To color the Trnsparent. false for Erasing.</param>
        /// <param name="numUpDown">Opacity</param>
        public void DrawLineLB2RT(EditableBitmap editableBitmap, Color delCol, Point fromPos, Point toPos, bool isColoring, byte numUpDown)
        {
            width = editableBitmap.Bitmap.Width;
            int srcIdx = 4;
            bits = editableBitmap.Bits;

            int first_X, first_Y, next_X, next_Y, i, j, bitIndex, outerBitsIndex, b, g, r;
            int delCol_b = delCol.B;
            int delCol_g = delCol.G;
            int delCol_r = delCol.R;

            first_X = fromPos.X; first_Y = fromPos.Y; next_X = toPos.X; next_Y = toPos.Y;

            // Rows go up while columns go right. Vertical lines are handled directly by the first
            // branch.
            for (i = first_Y; i >= next_Y; i--)
            {
                for (j = first_X; j <= next_X; j++)
                {
                    if (first_X == next_X)
                    {
                        bitIndex = ((i * width + j) * srcIdx);
                        if (bitIndex + 3 <= bits.Length)
                        {
                            if (isColoring)
                            {
                                if (bits[bitIndex + 3] > 0 && bits[bitIndex + 3] < 255)
                                    bits[bitIndex + 3] = 255;
                            }
                            else
                            {
                                if (bits[bitIndex + 3] > 0)
                                {
                                    b = bits[bitIndex + 0]; g = bits[bitIndex + 1]; r = bits[bitIndex + 2];

                                    if (delCol == Color.Empty || (b == delCol_b && g == delCol_g && r == delCol_r))
                                    {
                                        bits[bitIndex + 3] = ((numUpDown <= 1) ? (byte)1 : numUpDown);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        outerBitsIndex = (int)Math.Round(((next_Y - first_Y) * j +
                                         next_X * first_Y - first_X * next_Y) / (double)(next_X - first_X), MidpointRounding.AwayFromZero);

                        if (i == outerBitsIndex)
                        {
                            // Looking for the point matched with liner logic.
                            bitIndex = ((i * width + j) * srcIdx);
                            if (bitIndex + 3 <= bits.Length)
                            {
                                if (isColoring)
                                {
                                    if (bits[bitIndex + 3] > 0 && bits[bitIndex + 3] < 255)
                                        bits[bitIndex + 3] = 255;
                                }
                                else
                                {
                                    if (bits[bitIndex + 3] > 0)
                                    {
                                        b = bits[bitIndex + 0]; g = bits[bitIndex + 1]; r = bits[bitIndex + 2];

                                        if (delCol == Color.Empty || (b == delCol_b && g == delCol_g && r == delCol_r))
                                        {
                                            bits[bitIndex + 3] = ((numUpDown <= 1) ? (byte)1 : numUpDown);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            outerBitsIndex = (int)Math.Round(((next_X - first_X) * i +
                                first_X * next_Y - next_X * first_Y) / (double)(next_Y - first_Y), MidpointRounding.AwayFromZero);
                            if (j == outerBitsIndex)
                            {
                                // Look for the matched point in line shape
                                bitIndex = ((i * width + j) * srcIdx);
                                if (bitIndex + 3 <= bits.Length)
                                {
                                    if (isColoring)
                                    {
                                        if (bits[bitIndex + 3] > 0 && bits[bitIndex + 3] < 255)
                                            bits[bitIndex + 3] = 255;
                                    }
                                    else
                                    {
                                        if (bits[bitIndex + 3] > 0)
                                        {
                                            b = bits[bitIndex + 0]; g = bits[bitIndex + 1]; r = bits[bitIndex + 2];

                                            if (delCol == Color.Empty || (b == delCol_b && g == delCol_g && r == delCol_r))
                                            {
                                                bits[bitIndex + 3] = ((numUpDown <= 1) ? (byte)1 : numUpDown);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draw the Colored BorderLine in Transparent from Right Bottom to Left Top
        /// </summary>
        /// <param name="editableBitmap">Editable Bitmap to display</param>
        /// <param name="delCol">Color</param>
        /// <param name="fromPos">The point where move from</param>
        /// <param name="toPos">The point where move to</param>
        /// <param name="isColoring">To color the Trnsparent. false for Erasing.</param>
        /// <param name="numUpDown">Opacity</param>
        public void DrawLineRB2LT(EditableBitmap editableBitmap, Color delCol, Point fromPos, Point toPos, bool isColoring, byte numUpDown)
        {
            width = editableBitmap.Bitmap.Width;
            int srcIdx = 4;
            bits = editableBitmap.Bits;

            int first_X, first_Y, next_X, next_Y, i, j, bitIndex, outerBitsIndex, b, g, r;
            int delCol_b = delCol.B;
            int delCol_g = delCol.G;
            int delCol_r = delCol.R;

            first_X = fromPos.X; first_Y = fromPos.Y; next_X = toPos.X; next_Y = toPos.Y;

            // Both coordinates strictly decrease, so both line formulas have nonzero divisors.
            for (i = first_Y; i >= next_Y; i--)
            {
                for (j = first_X; j >= next_X; j--)
                {
                    outerBitsIndex = (int)Math.Round(((next_Y - first_Y) * j +
                                                    next_X * first_Y - first_X * next_Y) / (double)(next_X - first_X), MidpointRounding.AwayFromZero);

                    if (i == outerBitsIndex)
                    {
                        // Looking for the point matched with liner logic.
                        bitIndex = ((i * width + j) * srcIdx);
                        if (bitIndex + 3 <= bits.Length)
                        {
                            if (isColoring)
                            {
                                if (bits[bitIndex + 3] > 0 && bits[bitIndex + 3] < 255)
                                    bits[bitIndex + 3] = 255;
                            }
                            else
                            {
                                if (bits[bitIndex + 3] > 0)
                                {
                                    b = bits[bitIndex + 0]; g = bits[bitIndex + 1]; r = bits[bitIndex + 2];

                                    if (delCol == Color.Empty || (b == delCol_b && g == delCol_g && r == delCol_r))
                                    {
                                        bits[bitIndex + 3] = ((numUpDown <= 1) ? (byte)1 : numUpDown);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        outerBitsIndex = (int)Math.Round(((next_X - first_X) * i +
                            first_X * next_Y - next_X * first_Y) / (double)(next_Y - first_Y), MidpointRounding.AwayFromZero);
                        if (j == outerBitsIndex)
                        {
                            // Look for the matched point in line shape
                            bitIndex = ((i * width + j) * srcIdx);
                            if (bitIndex + 3 <= bits.Length)
                            {
                                if (isColoring)
                                {
                                    if (bits[bitIndex + 3] > 0 && bits[bitIndex + 3] < 255)
                                        bits[bitIndex + 3] = 255;
                                }
                                else
                                {
                                    if (bits[bitIndex + 3] > 0)
                                    {
                                        b = bits[bitIndex + 0]; g = bits[bitIndex + 1]; r = bits[bitIndex + 2];

                                        if (delCol == Color.Empty || (b == delCol_b && g == delCol_g && r == delCol_r))
                                        {
                                            bits[bitIndex + 3] = ((numUpDown <= 1) ? (byte)1 : numUpDown);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draw Non-transparent Picture into Transparent Picture
        /// </summary>
        /// <param name="editableBitmap">Editable Bits</param>
        /// <param name="brushSize">Circle Size</param>
        /// <param name="fromPos">From</param>
        /// <param name="toPos">To</param>
        public void MakeTrans2Colored(EditableBitmap editableBitmap, int brushSize, Point fromPos, Point toPos)
        {
            // The size and the array come from the image passed in. The brush is stamped only at
            // fromPos and at toPos.
            width = editableBitmap.Bitmap.Width;
            height = editableBitmap.Bitmap.Height;
            int srcIdx = 4;

            bits = editableBitmap.Bits;

            int i, j;
            int startWidth;
            int rad = brushSize / 2;
            int eHeight, startHeight, eWidth, bitIndex, bitIndexVal;

            //マウスを押したとき
            startHeight = (fromPos.Y - rad > 0) ? (fromPos.Y - rad) : 0;
            eHeight = (fromPos.Y + rad < height) ? (fromPos.Y + rad) : height;
            startWidth = (fromPos.X - rad > 0) ? (fromPos.X - rad) : 0;
            eWidth = (fromPos.X + rad < width) ? (fromPos.X + rad) : width;

            for (i = startHeight; i < eHeight; i++)
            {
                for (j = startWidth; j < eWidth; j++)
                {
                    // Strict circle test, as in MakeTransparent.
                    if ((fromPos.X - j) * (fromPos.X - j) + (fromPos.Y - i) * (fromPos.Y - i) < rad * rad)
                    {
                        bitIndex = ((i * width + j) * srcIdx) + 3;
                        bitIndexVal = bits[bitIndex];

                        // Only translucent pixels become opaque. Cleared pixels (0) and pixels
                        // that are already opaque are left as they are.
                        if (bitIndexVal > 0 && bitIndexVal < 255)
                        {
                            bits[bitIndex] = 255;
                        }
                    }
                }
            }

            // Second stamp, at the release point.
            startHeight = (toPos.Y - rad > 0) ? (toPos.Y - rad) : 0;
            eHeight = (toPos.Y + rad < height) ? (toPos.Y + rad) : height;
            startWidth = (toPos.X - rad > 0) ? (toPos.X - rad) : 0;
            eWidth = (toPos.X + rad < width) ? (toPos.X + rad) : width;

            for (i = startHeight; i < eHeight; i++)
            {
                for (j = startWidth; j < eWidth; j++)
                {
                    if ((toPos.X - j) * (toPos.X - j) + (toPos.Y - i) * (toPos.Y - i) < rad * rad)
                    {
                        bitIndex = ((i * width + j) * srcIdx) + 3;

                        bitIndexVal = bits[bitIndex];

                        if (bitIndexVal > 0 && bitIndexVal < 255)
                        {
                            bits[bitIndex] = 255;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Make the dots of the given Color under the brush translucent
        /// </summary>
        /// <param name="bmp">Editable4 image</param>
        /// <param name="delCol">Color</param>
        /// <param name="brushSize">Circle Size</param>
        /// <param name="fromPos">From</param>
        /// <param name="toPos">To</param>
        /// <param name="numUpDown">Opacity</param>
        public void ColorTransparent(EditableBitmap bmp, Color delCol, int brushSize, Point fromPos, Point toPos, byte numUpDown)
        {
            // Works on the image passed in, which need not be the working bitmap.
            width = bmp.Bitmap.Width;
            height = bmp.Bitmap.Height;
            int srcIdx = 4;

            bits = bmp.Bits;

            // Pixels must match these channels exactly. No colour distance is used in this tool.
            int delCol_b = delCol.B;
            int delCol_g = delCol.G;
            int delCol_r = delCol.R;

            int i, j;
            int eHeight, startHeight, eWidth, startWidth;
            int rad = brushSize / 2;
            int bitIndexVal, b, g, r;

            //マウスを押したとき
            startHeight = (fromPos.Y - rad > 0) ? (fromPos.Y - rad) : 0;
            eHeight = (fromPos.Y + rad < height) ? (fromPos.Y + rad) : height;
            startWidth = (fromPos.X - rad > 0) ? (fromPos.X - rad) : 0;
            eWidth = (fromPos.X + rad < width) ? (fromPos.X + rad) : width;

            for (i = startHeight; i < eHeight; i++)
            {
                for (j = startWidth; j < eWidth; j++)
                {
                    if ((fromPos.X - j) * (fromPos.X - j) + (fromPos.Y - i) * (fromPos.Y - i) < rad * rad)
                    {
                        b = bits[((i * width + j) * srcIdx) + 0];
                        g = bits[((i * width + j) * srcIdx) + 1];
                        r = bits[((i * width + j) * srcIdx) + 2];
                        bitIndexVal = bits[((i * width + j) * srcIdx) + 3];

                        // Only visible pixels of exactly delCol change, and their alpha is clamped
                        // to at least 1.
                        if (b == delCol_b && g == delCol_g && r == delCol_r && bitIndexVal > 0)
                        {
                            bits[((i * width + j) * srcIdx) + 3] = ((numUpDown <= 1) ? (byte)1 : numUpDown);
                        }
                    }
                }
            }

            //マウスから放れた時
            startHeight = (toPos.Y - rad > 0) ? (toPos.Y - rad) : 0;
            // Second stamp, at the release point.
            eHeight = (toPos.Y + rad < height) ? (toPos.Y + rad) : height;
            startWidth = (toPos.X - rad > 0) ? (toPos.X - rad) : 0;
            eWidth = (toPos.X + rad < width) ? (toPos.X + rad) : width;

            for (i = startHeight; i < eHeight; i++)
            {
                for (j = startWidth; j < eWidth; j++)
                {
                    if ((toPos.X - j) * (toPos.X - j) + (toPos.Y - i) * (toPos.Y - i) < rad * rad)
                    {
                        b = bits[((i * width + j) * srcIdx) + 0];
                        g = bits[((i * width + j) * srcIdx) + 1];
                        r = bits[((i * width + j) * srcIdx) + 2];
                        bitIndexVal = bits[((i * width + j) * srcIdx) + 3];

                        if (b == delCol_b && g == delCol_g && r == delCol_r && bitIndexVal > 0)
                        {
                            bits[((i * width + j) * srcIdx) + 3] = ((numUpDown <= 1) ? (byte)1 : numUpDown);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Remain only specific Color and delete othe Color 
        /// </summary>
        /// <param name="leaveCol">Color</param>
        /// <param name="brushSize">Circle Size</param>
        /// <param name="fromPos">From</param>
        /// <param name="toPos">To</param>
        /// <param name="ColDistance">Threashold Value for color Distance</param>
        /// <param name="numUpDown">Opacity</param>
        public void TransparentExceptColor(Color leaveCol, int brushSize, Point fromPos, Point toPos, double ColDistance, byte numUpDown)
        {
            // Brush form of DrawExceptTransLine on the working bitmap, stamped at fromPos and at
            // toPos.
            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;
            int srcIdx = 4;

            bits = bitmap.Bits;

            int i, j;
            int startHeight, eHeight, startWidth, eWidth, blue, green, red;
            int rad = brushSize / 2;
            // Channels of the colour to keep.
            int leaveCol_b = leaveCol.B;
            int leaveCol_g = leaveCol.G;
            int leaveCol_r = leaveCol.R;

            //マウスを押したとき
            startHeight = (fromPos.Y - rad > 0) ? (fromPos.Y - rad) : 0;
            eHeight = (fromPos.Y + rad < height) ? (fromPos.Y + rad) : height;
            startWidth = (fromPos.X - rad > 0) ? (fromPos.X - rad) : 0;
            eWidth = (fromPos.X + rad < width) ? (fromPos.X + rad) : width;

            for (i = startHeight; i < eHeight; i++)
            {
                for (j = startWidth; j < eWidth; j++)
                {
                    if ((fromPos.X - j) * (fromPos.X - j) + (fromPos.Y - i) * (fromPos.Y - i) < rad * rad)
                    {
                        blue = bits[((i * width + j) * srcIdx) + 0];
                        green = bits[((i * width + j) * srcIdx) + 1];
                        red = bits[((i * width + j) * srcIdx) + 2];

                        // Visible pixels farther than ColDistance from leaveCol in L*a*b* get the
                        // clamped opacity. A ColDistance of 0 fades every visible pixel whose Lab
                        // distance from leaveCol is above zero.
                        if (LabDistanceFromRGBColor(red, green, blue, leaveCol_r, leaveCol_g, leaveCol_b) > (ColDistance)
                            && bits[((i * width + j) * srcIdx) + 3] > 0)
                        {
                            bits[((i * width + j) * srcIdx) + 3] = ((numUpDown <= 1) ? (byte)1 : numUpDown);
                        }
                    }
                }
            }

            //マウスから放れた時
            startHeight = (toPos.Y - rad > 0) ? (toPos.Y - rad) : 0;
            // Second stamp, at the release point.
            eHeight = (toPos.Y + rad < height) ? (toPos.Y + rad) : height;
            startWidth = (toPos.X - rad > 0) ? (toPos.X - rad) : 0;
            eWidth = (toPos.X + rad < width) ? (toPos.X + rad) : width;

            for (i = startHeight; i < eHeight; i++)
            {
                for (j = startWidth; j < eWidth; j++)
                {
                    if ((toPos.X - j) * (toPos.X - j) + (toPos.Y - i) * (toPos.Y - i) < rad * rad)
                    {
                        blue = bits[((i * width + j) * srcIdx) + 0];
                        green = bits[((i * width + j) * srcIdx) + 1];
                        red = bits[((i * width + j) * srcIdx) + 2];

                        if (LabDistanceFromRGBColor(red, green, blue, leaveCol_r, leaveCol_g, leaveCol_b) > (ColDistance)
                            && bits[((i * width + j) * srcIdx) + 3] > 0)
                        {
                            bits[((i * width + j) * srcIdx) + 3] = ((numUpDown <= 1) ? (byte)1 : numUpDown);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 2色のCIE L*a*b*色空間上の距離を算出する
        /// </summary>
        public double LabDistanceFromRGBColor(int A_r, int A_g, int A_b, int B_r, int B_g, int B_b)
        {
            // Alpha is fixed at 255 because only the colour matters.
            Color colorA = Color.FromArgb(255, A_r, A_g, A_b);
            Color colorB = Color.FromArgb(255, B_r, B_g, B_b);

            // Each colour goes from sRGB to XYZ to L*a*b* through XyzColor.FromColor and
            // LabColor.FromXyz.
            FloodFiller.LabColor labA = new FloodFiller.LabColor(colorA);
            FloodFiller.LabColor labB = new FloodFiller.LabColor(colorB);

            //L*, a*, b*それぞれの差の二乗和の平方根を色の距離とする
            double lDis0 = Math.Pow(labB.L - labA.L, 2);
            double lDis1 = Math.Pow(labB.A - labA.A, 2);
            double lDis2 = Math.Pow(labB.B - labA.B, 2);

            // Plain Euclidean distance, as in CIE76. White against black gives L* 100 against 0,
            // with a* and b* near 0, so the distance is about 100.
            return Math.Sqrt(lDis0 + lDis1 + lDis2);
        }

        /// <summary>
        /// Pick the neighboring RGB values to set the additional color between the visible dot and the hidden dot.
        /// </summary>
        /// <param name="r"></param>
        /// <param name="g"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public byte[] GetSoftRGBusingHLS(int r, int g, int b)
        {
            float h, l, s;

            // Hue, saturation and lightness come back on the 0–240 scale.
            RGBToHLS(r, g, b, out h, out s, out l);

            // Lightness is divided by 1.5, and a saturation below 120 (half of the 0–240 range) is
            // moved two thirds of the way toward 240. Example: s = 60 becomes 60 + 180/1.5 = 180.
            float softRatio = 1.5f;
            // Lightness 180 becomes 120, which darkens the edge colour. The value only shrinks, so
            // it stays within 0–240.
            l = l / softRatio;

            if (s < 120)
            {
                s = s + (240 - s) / softRatio;
            }

            //色相、輝度、彩度
            //R,G,Bに変換
            HLSToRGB(h, s, l, out r, out g, out b);

            // HLSToRGB gives values from 0 to 255, so the byte casts do not wrap. The array is in
            // R, G, B order, which BorderlineSoften reverses when storing.
            return new byte[] { (byte)r, (byte)g, (byte)b };
        }


        /// <summary>
        /// Copy from System.Drawing.Bitmap Bitmap to BitmapSource
        /// </summary>
        /// <param name="bmp">System.Drawing.Bitmap Bitmap</param>
        public void Copy2EditableBitmap(System.Drawing.Bitmap bmp)
        {
            // Copies a GDI+ bitmap's pixels into the working bitmap's array, which must hold at
            // least width * height * 4 bytes.
            int bmpWidth = bmp.Width;
            int bmpHeight = bmp.Height;

            bits = bitmap.Bits;

            System.Drawing.Rectangle rect = new Rectangle(0, 0, bmpWidth, bmpHeight);

            // Locking with Format32bppArgb makes GDI+ hand back B, G, R, A bytes whatever the
            // source format is, which matches the layout used everywhere else here.
            System.Drawing.Imaging.BitmapData data = bmp.LockBits(rect,
                System.Drawing.Imaging.ImageLockMode.ReadOnly,
                System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            // A 32-bit row is already a multiple of 4 bytes, so the stride equals width * 4 and
            // one block copy covers every row.
            int ArraySize = bmpWidth * bmpHeight * 4;

            System.Runtime.InteropServices.Marshal.Copy(data.Scan0, bits, 0, ArraySize);

            // Releases the locked buffer. From here on the pixel data lives only in bits.
            bmp.UnlockBits(data);
        }

        /// <summary>
        /// Copy from System.Drawing.Bitmap Bitmap to BitmapSource
        /// </summary>
        /// <param name="bmp">System.Drawing.Bitmap Bitmap</param>
        public void Copy2BitmapOrg(System.Drawing.Bitmap bmp)
        {
            // The same copy as Copy2EditableBitmap, but into the original image's array.
            int bmpWidth = bmp.Width;
            int bmpHeight = bmp.Height;

            bits = bitmapOrg.Bits;

            System.Drawing.Rectangle rect = new Rectangle(0, 0, bmpWidth, bmpHeight);

            System.Drawing.Imaging.BitmapData data = bmp.LockBits(rect,
                System.Drawing.Imaging.ImageLockMode.ReadOnly,
                System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            int ArraySize = bmpWidth * bmpHeight * 4;

            System.Runtime.InteropServices.Marshal.Copy(data.Scan0, bits, 0, ArraySize);

            bmp.UnlockBits(data);
        }

        /// <summary>
        /// Copy from Bitmap to System.Drawing.Bitmap
        /// </summary>
        /// <returns>Bitmap Image</returns>
        public System.Drawing.Bitmap BitmapOrgCopy()
        {
            // Builds a new GDI+ bitmap from the original image's bytes. The caller owns the
            // returned bitmap.
            width = bitmapOrg.Bitmap.Width;
            height = bitmapOrg.Bitmap.Height;

            bits = bitmapOrg.Bits;

            System.Drawing.Size newImageSize = bitmapOrg.Bitmap.Size;

            // The width-and-height constructor creates a 32bpp ARGB bitmap, the same layout as the
            // source bytes.
            System.Drawing.Bitmap bitmapRet = new System.Drawing.Bitmap(width, height);

            System.Drawing.Imaging.BitmapData data = bitmapRet.LockBits(new Rectangle(System.Drawing.Point.Empty, newImageSize),
                System.Drawing.Imaging.ImageLockMode.WriteOnly,
                System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            // Copies bits.Length bytes, which must equal width * height * 4 to fill the locked
            // buffer exactly.
            System.Runtime.InteropServices.Marshal.Copy(bits, 0, data.Scan0, bits.Length);

            bitmapRet.UnlockBits(data);

            return bitmapRet;
        }

        //--------------------------------------------- bitmap fill ----------------------------
        List<ScanSpan> ranges = new List<ScanSpan>();
        /// <summary>
        /// Inner (black) border points in drawing order. SetBorder and SetBorderLine fill it, and
        /// RepairDotHole reads it.
        /// </summary>
        public List<Point> beforeDotBorder = new List<Point>();
        /// <summary>
        /// Outer (white) border points, filled by SetBorder alongside the inner list.
        /// </summary>
        public List<Point> afterDotBorder = new List<Point>();
        /// <summary>
        /// Alpha byte offsets of the pixels painted by the last FloodFill, cleared at the start of
        /// each fill. The start pixel of each span is recorded twice.
        /// </summary>
        public List<int> bmpTransIndex = new List<int>();
        /// <summary>
        /// Inner point of the last edge SetBorder found. Point.Empty means no edge yet, which makes
        /// SetBorder measure from fromPos.
        /// </summary>
        private Point lastInnerPoint = Point.Empty;
        /// <summary>
        /// Outer point of the last edge. It is only checked, together with lastInnerPoint, for
        /// being empty.
        /// </summary>
        private Point lastOuterPoint = Point.Empty;
        private Color tempWhitePixelColor = Color.Empty, tempBlackPixelColor = Color.Empty;

        /// <summary>
        /// Fill transparent the with the Clicked Color
        /// </summary>
        /// <param name="pt">Point</param>
        /// <param name="numUpDown">Opacity</param>
        public void FloodFill(Point pt, byte numUpDown)
        {
            // Sets the fields that DoHFill relies on. They must be loaded before the first DoHFill
            // call.
            srcIdx = 4;
            width = bitmap.Bitmap.Width;
            height = bitmap.Bitmap.Height;
            bmpStride = width * srcIdx;

            // Clears the span queue and the list of painted offsets left by the previous fill.
            ranges.Clear();
            bmpTransIndex.Clear();

            bits = bitmap.Bits;

            // A new flag array on every call, so nothing from an earlier fill counts as visited.
            matchedDots = new bool[bits.Length / 4];

            // Clicked Color
            int index = bmpStride * pt.Y + pt.X * srcIdx;

            //Save Color to match
            matchColor = new byte[] { bitmap.Bits[index + 0], bitmap.Bits[index + 1], bitmap.Bits[index + 2], bitmap.Bits[index + 3] };

            //return, if the clicked area is already transparent.
            if (bitmap.Bits[index + 3] == 0) return;

            // A numUpDown of 0 would clear the region, so it is clamped to 1.
            byte alp_val = (byte)((numUpDown <= 1) ? 1 : numUpDown);

            //Must not be 0
            fillColor = new byte[] { bitmap.Bits[index + 0], bitmap.Bits[index + 1], bitmap.Bits[index + 2], alp_val };

            // Fills the start pixel's row span and queues it. The start pixel matches matchColor
            // because matchColor was read from it.
            DoHFill(pt.X, pt.Y);

            // Spans are taken from the front of the list, so rows are handled in breadth-first
            // order. Each span checks the rows above and below it for matching pixels that are not
            // yet filled.
            while (ranges.Count > 0)
            {
                //ScanSpan is defined at the bottom of this class
                ScanSpan currentRange = ranges[0];
                ranges.RemoveAt(0);

                // These are per-pixel indexes into matchedDots (not byte offsets) for the rows
                // above and below, starting at the span's first column. Both move one step per
                // column at the end of the loop.
                int downPxIdx = width * (currentRange.Row + 1) + currentRange.StartX;
                // For row 0 this index is negative, but it is only read after the Row > 0 test
                // passes.
                int upPxIdx = width * (currentRange.Row - 1) + currentRange.StartX;

                int upY = currentRange.Row - 1;      //Above Y 
                int downY = currentRange.Row + 1;    // Below Y

                for (int i = currentRange.StartX; i <= currentRange.EndX; i++)
                {
                    // For row 0 this offset is negative too. The Row > 0 test comes first in the
                    // && chain, so no read happens.
                    int indexAt = bmpStride * upY + i * srcIdx;

                    // A matching, unfilled pixel above starts a new span. Once DoHFill marks that
                    // span, later columns of the current span skip it.
                    if (currentRange.Row > 0 &&                 //Top Row Area
                        (!matchedDots[upPxIdx] &&
                        bits[indexAt + 0] == matchColor[0] &&
                        bits[indexAt + 1] == matchColor[1] &&
                        bits[indexAt + 2] == matchColor[2] &&
                        bits[indexAt + 3] == matchColor[3]))
                    {
                        DoHFill(i, upY);
                    }

                    indexAt = bmpStride * downY + i * srcIdx;

                    // The bottom row is guarded the same way, by testing Row before any array
                    // read.
                    if (currentRange.Row < height - 1 &&     // Bottom Row Area
                        (!matchedDots[downPxIdx] &&
                        (bits[indexAt + 0] == matchColor[0] &&
                        bits[indexAt + 1] == matchColor[1] &&
                        bits[indexAt + 2] == matchColor[2] &&
                        bits[indexAt + 3] == matchColor[3])))
                    {
                        DoHFill(i, downY);
                    }
                    // Both pixel indexes move with the column so they stay aligned with i.
                    downPxIdx++; upPxIdx++;
                }
            }
        }

        /// <summary>
        /// Fill Transparent the Clicked Point
        /// </summary>
        /// <param name="x">Point x</param>
        /// <param name="y">Point y</param>
        private void DoHFill(int x, int y)
        {
            // The left walk stops at column 0, so the fill never wraps into the previous row. The
            // do-while paints the start pixel before any test, so the caller must have checked
            // that (x, y) matches matchColor and is not yet in matchedDots.
            const int g_x_start = 0;

            // firstX walks left from x. Afterwards it is moved back onto the leftmost filled
            // column.
            int firstX = x;
            int index = bmpStride * y + x * srcIdx;
            // Pixel index into matchedDots, kept apart from the byte offset.
            int tempIndex = width * y + x;

            // Each painted pixel is marked in matchedDots before the next test, so a pixel is
            // never painted or queued twice. This matters because fillColor can equal matchColor:
            // FloodFill keeps the clicked RGB, and only alpha may stay the same when numUpDown
            // already matches the clicked alpha.
            do   //Draw on Left direction from x
            {
                bits[index + 0] = fillColor[0];
                bits[index + 1] = fillColor[1];
                bits[index + 2] = fillColor[2];
                bits[index + 3] = fillColor[3];

                // Offset of the alpha byte, kept so callers can find every pixel this fill
                // changed.
                bmpTransIndex.Add(index + 3);
                matchedDots[tempIndex] = true;
                firstX--;
                tempIndex--;
                index -= srcIdx;
            } while (firstX >= g_x_start &&
                   (!matchedDots[tempIndex] &&
                    bits[index + 0] == matchColor[0] &&
                    bits[index + 1] == matchColor[1] &&
                    bits[index + 2] == matchColor[2] &&
                    bits[index + 3] == matchColor[3]));
                    
            // The loop exits one column past the last filled pixel, so firstX is moved back onto
            // that pixel.
            firstX++;
            // The right walk starts at x again and repaints it, so x is painted and recorded
            // twice.
            int finishX = x;
            index = bmpStride * y + x * srcIdx;
            tempIndex = width * y + x;

            do  //Draw on Right direction from x
            {
                bits[index + 0] = fillColor[0];
                bits[index + 1] = fillColor[1];
                bits[index + 2] = fillColor[2];
                bits[index + 3] = fillColor[3];

                bmpTransIndex.Add(index + 3);
                matchedDots[tempIndex] = true;
                finishX++;
                tempIndex++;
                index += srcIdx;
            } while (finishX < width &&
                   (!matchedDots[tempIndex] && 
                    bits[index + 0] == matchColor[0] &&
                    bits[index + 1] == matchColor[1] &&
                    bits[index + 2] == matchColor[2] &&
                    bits[index + 3] == matchColor[3]));

            // finishX also ends one column past the last filled pixel.
            finishX--;
            // Queues the inclusive span. With matching columns 3 to 7 on row y and a start at 5,
            // the left walk paints 5, 4, 3, the right walk paints 5, 6, 7, and the span is (3, 7,
            // y).
            ranges.Add(new ScanSpan(firstX, finishX, y));
        }

        /// <summary>
        /// Fill the Border Slimming
        /// </summary>
        /// <returns>OK/NO</returns>
        public bool BorderSlimming()
        {
            // Local width and height hide the shared fields, which this method leaves unchanged.
            int width = bitmap.Bitmap.Width;
            int height = bitmap.Bitmap.Height;

            System.Drawing.Size sz = bitmap.Bitmap.Size;

            // newBits starts as white with alpha 0. Alpha 0 in newBits means "not yet traced",
            // which the tracing scan relies on, and the copy back takes only traced pixels.
            byte[] newBits = new byte[(width * height) * 4];

            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    newBits[(i * width + j) * 4 + 0] = 255;
                    newBits[(i * width + j) * 4 + 1] = 255;
                    newBits[(i * width + j) * 4 + 2] = 255;
                    newBits[(i * width + j) * 4 + 3] = 0;
                }
            }

            // Working copy read from the GDI+ bitmap through LockBits, not from bitmap.Bits.
            byte[] bits = new byte[(width * height) * 4];

            // Locked read-only as 32bpp ARGB, so the bytes arrive in B, G, R, A order with no row
            // padding.
            var data = bitmap.Bitmap.LockBits(new System.Drawing.Rectangle(System.Drawing.Point.Empty, sz),
                        System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            System.Runtime.InteropServices.Marshal.Copy(data.Scan0, bits, 0, bits.Length);

            bitmap.Bitmap.UnlockBits(data);

            // Starts and ends one pixel in from each edge, so the left and right neighbour reads
            // below stay inside the row.
            for (int i = 1; i < height - 1; i++)
            {
                for (int j = 1; j < width - 1; j++)
                {
                    byte alpha = bits[(i * width + j) * 4 + 3];
                    int newBitsAlpha = newBits[(i * width + j) * 4 + 3];                    

                    // An opaque pixel that is not yet traced can start a border trace.
                    if (alpha == 255 && newBitsAlpha == 0)
                    {
                        // The left neighbour is not opaque, so this pixel is on a left edge and
                        // tracing starts in direction 0, whose first step is down.
                        if (bits[(i * width + j - 1) * 4 + 3] != 255)
                        {
                            // A trace that reaches the step limit abandons the whole pass before
                            // anything is written back.
                            if (!TracePoint_change(j, i, 0, bits, ref newBits, width, height))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // The right neighbour is not opaque, so this pixel is on a right edge
                            // and tracing starts in direction 4, whose first step is up.
                            if (bits[(i * width + j + 1) * 4 + 3] != 255)
                            {
                                if (!TracePoint_change(j, i, 4, bits, ref newBits, width, height))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            // Copies back all four bytes of every pixel a trace touched. Opaque border pixels keep
            // their colour. Marked pixels the trace crossed come back opaque white, because
            // newBits still holds its initial white there.
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    byte newBitsAlpha = newBits[(i * width + j) * 4 + 3];

                    if (newBitsAlpha != 0)
                    {
                        bits[(i * width + j) * 4 + 0] = newBits[(i * width + j) * 4 + 0];
                        bits[(i * width + j) * 4 + 1] = newBits[(i * width + j) * 4 + 1];
                        bits[(i * width + j) * 4 + 2] = newBits[(i * width + j) * 4 + 2];
                        bits[(i * width + j) * 4 + 3] = newBits[(i * width + j) * 4 + 3];
                    }
                }
            }

            // Any remaining marked pixels (alpha 1) are cleared to 0.
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    if (bits[(i * width + j) * 4 + 3] == 1)
                    {
                        bits[(i * width + j) * 4 + 3] = 0;
                    }
                }
            }

            // Written back through LockBits in the same layout it was read in.
            data = bitmap.Bitmap.LockBits(new System.Drawing.Rectangle(System.Drawing.Point.Empty, sz),
                System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            System.Runtime.InteropServices.Marshal.Copy(bits, 0, data.Scan0, bits.Length);

            bitmap.Bitmap.UnlockBits(data);

            // True once every trace has returned to its start within the step limit.
            return true;
        }

        /// <summary>
        /// Fill the Combined Photos
        /// </summary>
        /// <returns>OK/NO</returns>
        public bool CombinePhotos()
        {
            // The same scan as BorderSlimming, but with TracePoint, which gives traced opaque
            // pixels the Alpha value.
            int width = bitmap.Bitmap.Width;
            int height = bitmap.Bitmap.Height;

            System.Drawing.Size sz = bitmap.Bitmap.Size;

            // White with alpha 0 marks untraced pixels, so traced pixels stand out only while
            // Alpha is nonzero.
            byte[] newBits = new byte[(width * height) * 4];

            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    newBits[(i * width + j) * 4 + 0] = 255;
                    newBits[(i * width + j) * 4 + 1] = 255;
                    newBits[(i * width + j) * 4 + 2] = 255;
                    newBits[(i * width + j) * 4 + 3] = 0;
                }
            }

            byte[] bits = new byte[(width * height) * 4];

            var data = bitmap.Bitmap.LockBits(new System.Drawing.Rectangle(System.Drawing.Point.Empty, sz),
                        System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            System.Runtime.InteropServices.Marshal.Copy(data.Scan0, bits, 0, bits.Length);

            bitmap.Bitmap.UnlockBits(data);

            for (int i = 1; i < height - 1; i++)
            {
                for (int j = 1; j < width - 1; j++)
                {
                    byte alpha = bits[(i * width + j) * 4 + 3];
                    int newBitsAlpha = newBits[(i * width + j) * 4 + 3];

                    if (alpha == 255 && newBitsAlpha == 0)
                    {
                        // The start direction is chosen as in BorderSlimming: 0 for a left edge
                        // and 4 for a right edge.
                        if (bits[(i * width + j - 1) * 4 + 3] != 255)
                        {
                            if (!TracePoint(j, i, 0, bits, ref newBits, width, height))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            if (bits[(i * width + j + 1) * 4 + 3] != 255)
                            {
                                if (!TracePoint(j, i, 4, bits, ref newBits, width, height))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            // Only interior pixels are copied back, so the outer ring of the image keeps its
            // bytes.
            for (int i = 1; i < height - 1; i++)
            {
                for (int j = 1; j < width - 1; j++)
                {
                    byte newBitsAlpha = newBits[(i * width + j) * 4 + 3];

                    if (newBitsAlpha != 0)
                    {
                        bits[(i * width + j) * 4 + 3] = newBits[(i * width + j) * 4 + 3];
                        bits[(i * width + j) * 4 + 2] = newBits[(i * width + j) * 4 + 2];
                        bits[(i * width + j) * 4 + 1] = newBits[(i * width + j) * 4 + 1];
                        bits[(i * width + j) * 4 + 0] = newBits[(i * width + j) * 4 + 0];
                    }
                }
            }

            // Written back only while isAlfarized is true. TracePoint sets it on its first opaque
            // pixel and this method never resets it, so a true value left from an earlier call
            // also allows the write.
            if (isAlfarized)
            {
                data = bitmap.Bitmap.LockBits(new System.Drawing.Rectangle(System.Drawing.Point.Empty, sz),
                    System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                System.Runtime.InteropServices.Marshal.Copy(bits, 0, data.Scan0, bits.Length);

                bitmap.Bitmap.UnlockBits(data);
            }

            // Returns true even when nothing was written back.
            return true;
        }


        /// <summary>
        /// Set New Color while tracking Redraw the targeted area
        /// </summary>
        /// <param name="x">where start x</param>
        /// <param name="y">where start y</param>
        /// <param name="startPos">tracking direction - 0:Left(Up) to Right(Down)  6:Right(Down) to  Left(Up) 2:Up to down 4:Down to Up</param>
        /// <param name="oldbits">to be changed</param>
        /// <param name="newbits">to display</param>
        /// <param name="width">Picture Width</param>
        /// <param name="height">Picture Height</param>
        private bool TracePoint(int x, int y, int startPos, byte[] oldbits, ref byte[] newbits, int width, int height)
        {
            // Current position of the walk. The start pixel must be opaque, which both callers
            // check.
            int tempX = x;
            int tempY = y;

            //0:Left(Up) to Right(Down)  6:Right(Down) to  Left(Up) 2:Up to down 4:Down to Up
            const int maxSteps = 500000000;

            // At most maxSteps + 1 steps. Each step moves one pixel, or only turns at the image
            // edge, and then checks for the start.
            for (int i = 0; i <= maxSteps; i++) //To escape an endless loop after 500,000,000 steps
            {
                // In the code, direction 0 steps down, 2 right, 4 up and 6 left. After each step,
                // the new pixel picks the next direction: the walk turns clockwise on screen when
                // it lands on an opaque pixel and counter-clockwise otherwise, which keeps it on
                // the edge of the opaque region.
                switch (startPos)
                {
                    case 0:
                        // On the bottom row the walk cannot step down, so it only turns, judging
                        // by the current pixel.
                        if (tempY == height - 1)
                        {
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 2 : 6;
                        }
                        else
                        {
                            tempY++;
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 6 : 2;
                        }
                        break;
                    case 2:
                        if (tempX == width - 1)
                        {
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 4 : 0;
                        }
                        else
                        {
                            tempX++;
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 0 : 4;
                        }
                        break;
                    case 4:
                        if (tempY == 0)
                        {
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 6 : 2;
                        }
                        else
                        {
                            tempY--;
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 2 : 6;
                        }
                        break;
                    case 6:
                        if (tempX == 0)
                        {
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 0 : 4;
                        }
                        else
                        {
                            tempX--;
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 4 : 0;
                        }
                        break;
                }

                // Each opaque pixel visited is copied into newbits with its alpha set to
                // fillAlpha.
                if (oldbits[(tempY * width + tempX) * 4 + 3] == 255)
                {
                    newbits[(tempY * width + tempX) * 4 + 0] = oldbits[(tempY * width + tempX) * 4 + 0];
                    newbits[(tempY * width + tempX) * 4 + 1] = oldbits[(tempY * width + tempX) * 4 + 1];
                    newbits[(tempY * width + tempX) * 4 + 2] = oldbits[(tempY * width + tempX) * 4 + 2];
                    newbits[(tempY * width + tempX) * 4 + 3] = (byte)fillAlpha;
                    // Records that at least one pixel was traced. CombinePhotos writes back only
                    // when this is set.
                    isAlfarized = true;
                }

                //Must not be after escaping for loop
                if (tempX == x && tempY == y)
                {
                    return true;
                }
            }

            // ！ 始点に戻る前に上限回数に達した
            return false;
        }

        /// <summary>
        /// Set New Color while tracking Redraw the targeted area (with Color Flipper)
        /// </summary>
        /// <param name="x">where start x</param>
        /// <param name="y">where start y</param>
        /// <param name="startPos">tracking direction - 0:Left(Up) to Right(Down)  6:Right(Down) to  Left(Up) 2:Up to down 4:Down to Up</param>
        /// <param name="oldbits">to be changed</param>
        /// <param name="newbits">to display</param>
        /// <param name="width">Picture Width</param>
        /// <param name="height">Picture Height</param>
        private bool TracePoint_change(int x, int y, int startPos, byte[] oldbits, ref byte[] newbits, int width, int height)
        {
            // The same walk as TracePoint, but traced colours are kept fully opaque and marked
            // pixels are raised as well.
            int tempX = x;
            int tempY = y;

            //0:Left(Up) to Right(Down)  6:Right(Down) to  Left(Up) 2:Up to down 4:Down to Up
            bool isBackAtStart = false;
            const int maxSteps = 500000000;

            int i = 0;
            // i is declared outside the loop so that its final value shows whether the loop ran to
            // its limit.
            for (; i <= maxSteps; i++)
            {
                switch (startPos)
                {
                    case 0:
                        if (tempY == height - 1)
                        {
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 2 : 6;
                        }
                        else
                        {
                            tempY++;
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 6 : 2;
                        }
                        break;
                    case 2:
                        if (tempX == width - 1)
                        {
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 4 : 0;
                        }
                        else
                        {
                            tempX++;
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 0 : 4;
                        }
                        break;
                    case 4:
                        if (tempY == 0)
                        {
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 6 : 2;
                        }
                        else
                        {
                            tempY--;
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 2 : 6;
                        }
                        break;
                    case 6:
                        if (tempX == 0)
                        {
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 0 : 4;
                        }
                        else
                        {
                            tempX--;
                            startPos = oldbits[(tempY * width + tempX) * 4 + 3] == 255 ? 4 : 0;
                        }
                        break;
                }

                // On an opaque pixel, the walk stops without copying if the start has already been
                // reached. The start pixel is opaque, so reaching it always sets the flag, and the
                // walk ends on the first opaque pixel after coming back to the start.
                if (oldbits[(tempY * width + tempX) * 4 + 3] == 255)
                {
                    if (isBackAtStart)
                    {
                        break;
                    }

                    if (tempX == x && tempY == y)
                    {
                        isBackAtStart = true;
                    }

                    newbits[(tempY * width + tempX) * 4 + 0] = oldbits[(tempY * width + tempX) * 4 + 0];
                    newbits[(tempY * width + tempX) * 4 + 1] = oldbits[(tempY * width + tempX) * 4 + 1];
                    newbits[(tempY * width + tempX) * 4 + 2] = oldbits[(tempY * width + tempX) * 4 + 2];
                    // Traced opaque pixels keep their colour at alpha 255.
                    newbits[(tempY * width + tempX) * 4 + 3] = 255;
                }
                else if (oldbits[(tempY * width + tempX) * 4 + 3] == 1)
                {
                    // Marked pixels (alpha 1) that the walk crosses get alpha 255 in newbits,
                    // while their colour bytes stay at newbits' initial white.
                    newbits[(tempY * width + tempX) * 4 + 3] = 255;
                }
            }

            // i only goes past the cap when the loop ran out without the break at the start.
            if (i > maxSteps)
            {
                // ！ 始点に戻る前に上限回数に達した
                return false;
            }

            return true;
        }

        /// <summary>
        /// Make the marked (alpha 1) dots of the original picture white and transparent
        /// </summary>
        public void MakeWhiteTransparentBack()
        {
            // Works on bitmapOrg through the BitmapOrg property. Only pixels with alpha exactly 1
            // are changed.
            width = BitmapOrg.Bitmap.Width;
            height = BitmapOrg.Bitmap.Height;
            byte[] bits = BitmapOrg.Bits;

            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    // Marked pixels become white with alpha 0, the same cleared form that
                    // TransColor2White produces and that BorderSlimming's scratch array starts
                    // with.
                    if (bits[(i * width + j) * 4 + 3] == 1)
                    {
                        bits[(i * width + j) * 4 + 0] = 255;
                        bits[(i * width + j) * 4 + 1] = 255;
                        bits[(i * width + j) * 4 + 2] = 255;
                        bits[(i * width + j) * 4 + 3] = 0;
                    }
                }
            }
        }

        #region Color spaces
        /// <summary>
        /// High precision LAB Color
        /// </summary>
        public struct LabColor
        {
            /// <summary>
            /// Reference white X (D65)
            /// </summary>
            private const double WhiteX = 0.950456;

            /// <summary>
            /// Reference white Y (D65)
            /// </summary>
            private const double WhiteY = 1.0;

            /// <summary>
            /// Reference white Z (D65)
            /// </summary>
            private const double WhiteZ = 1.088754;

            /// <summary>
            /// L* component
            /// </summary>
            private double l;

            /// <summary>
            /// a* component
            /// </summary>
            private double a;

            /// <summary>
            /// b* component
            /// </summary>
            private double b;

            /// <summary>
            /// Gets L* component
            /// <returns> a value between 0 and 100, does not have a maximum</returns>
            /// </summary>
            public double L
            {
                get { return l; }
                set { l = value; }
            }

            /// <summary>
            /// Gets a* component
            /// <returns> a negative value indicates greenish colors, the maximum value of 100 indicates redish colors</returns>
            /// </summary>
            public double A
            {
                get { return a; }
                set { a = value; }
            }

            /// <summary>
            /// Gets b* component
            /// <returns> a negative value indicates bluish colors and the maximum value of 100 indicates yellwish colors</returns>
            /// </summary>
            public double B
            {
                get { return b; }
                set { b = value; }
            }

            /// <summary>
            /// Initializes a new instance of <see cref="LabColor"/> class.
            /// </summary>
            /// <param name="l">Lightness</param>
            /// <param name="a">Color hue between red and green</param>
            /// <param name="b">Color hue between blue and yeallow</param>
            public LabColor(double l, double a, double b)
            {
                this.l = l;
                this.a = a;
                this.b = b;
            }

            /// <summary>
            /// Initializes a new instance of <see cref="LabColor"/> class from a RGB value.
            /// </summary>
            /// <remarks>sRGB and D65 colourspace transform.</remarks>
            /// <param name="color">A <see cref="Color"/> color.</param>
            public LabColor(Color color)
            {
                // Goes through FromColor: sRGB to XYZ, then XYZ to L*a*b*.
                LabColor lab = FromColor(color);

                this.l = lab.L;
                this.a = lab.A;
                this.b = lab.B;
            }

            /// <summary>
            /// Initializes a new instance of <see cref="LabColor"/> class from a XYZ value.
            /// </summary>
            /// <param name="xyz">A <see cref="XyzColor"/> color.</param>
            public LabColor(XyzColor xyz)
            {
                LabColor lab = FromXyz(xyz);

                this.l = lab.L;
                this.a = lab.A;
                this.b = lab.B;
            }

            /// <summary>
            /// Convert to Color
            /// </summary>
            /// <returns></returns>
            public Color ToColor()
            {
                // Converts Lab to XYZ and then to sRGB. Channels outside 0 to 255 are clamped by
                // XyzColor.ToColor.
                return this.ToXyz().ToColor();
            }

            /// <summary>
            /// Convert to XyzColor
            /// </summary>
            /// <returns></returns>
            public XyzColor ToXyz()
            {
                // delta is 6/29, the CIE breakpoint between the cubic part and the linear part of
                // the inverse function, and 0.137931… is 4/29.
                double delta = 0.20689655172413793;

                // Inverse of the L* formula, so L* 100 gives fy = 1.
                double fy = (l + 16.0) / 116.0;
                double fx = fy + a / 500.0;
                double fz = fy - b / 200.0;

                // Above delta the value is cubed and scaled by the white point. Below it, the
                // linear form 3 · delta² · (f − 4/29) is used.
                double x = (fx > delta) ? WhiteX * Math.Pow(fx, 3.0) : (fx - 0.13793103448275862) * 3.0 * Math.Pow(delta, 2.0);
                double y = (fy > delta) ? WhiteY * Math.Pow(fy, 3.0) : (fy - 0.13793103448275862) * 3.0 * Math.Pow(delta, 2.0);
                double z = (fz > delta) ? WhiteZ * Math.Pow(fz, 3.0) : (fz - 0.13793103448275862) * 3.0 * Math.Pow(delta, 2.0);

                return new XyzColor(x, y, z);
            }

            /// <summary>
            /// Convert a <see cref="XyzColor"/> to the equivalent <see cref="LabColor"/> color.
            /// </summary>
            /// <param name="xyz">A <see cref="XyzColor"/> color.</param>
            /// <returns>A <see cref="LabColor"/> color.</returns>
            public static LabColor FromXyz(XyzColor xyz)
            {
                // L* comes from the Y ratio: white (Y = 1) gives 116 · 1 − 16 = 100, and black
                // gives 116 · 4/29 − 16 = 0.
                double L = 116.0 * PivotXyz(xyz.Y / WhiteY) - 16.0;
                // a* compares X with Y and b* compares Y with Z, each first divided by its white
                // value, so neutral greys give about 0 for both.
                double A = 500.0 * (PivotXyz(xyz.X / WhiteX) - PivotXyz(xyz.Y / WhiteY));
                double B = 200.0 * (PivotXyz(xyz.Y / WhiteY) - PivotXyz(xyz.Z / WhiteZ));

                return new LabColor(L, A, B);
            }

            /// <summary>
            /// XYZからLabへの変換に使う関数
            /// </summary>
            /// <param name="value">白色で正規化したX, Y, Zのいずれかの値</param>
            /// <returns>算出値</returns>
            private static double PivotXyz(double value)
            {
                double result;
                // 0.008856 is about (6/29)³, the point where the cube root and the linear part
                // meet.
                if (value > 0.008856)
                {
                    result = Math.Pow(value, 0.3333333333333333);
                }
                else
                {
                    //しきい値以下の場合は線形近似
                    result = 7.787 * value + 0.13793103448275862;
                }
                return result;
            }

            /// <summary>
            /// Convert a <see cref="Color"/> to the equivalent <see cref="LabColor"/> color.
            /// </summary>
            /// <param name="col">A <see cref="Color"/> color.</param>
            /// <returns>A <see cref="LabColor"/> color.</returns>
            public static LabColor FromColor(Color col)
            {
                // Converts sRGB to XYZ first, then XYZ to Lab.
                return FromXyz(XyzColor.FromColor(col));
            }

            /// <summary>
            /// Saves in a string
            /// </summary>
            /// <returns> In a string format CieLab(L*, a* b*)</returns>
            public override string ToString()
            {
                // Formats with the current culture, so the decimal separator follows the user's
                // settings.
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, "CIE Lab({0}, {1}, {2})",
                                    l.ToString(System.Globalization.CultureInfo.CurrentCulture),
                                    a.ToString(System.Globalization.CultureInfo.CurrentCulture),
                                    b.ToString(System.Globalization.CultureInfo.CurrentCulture));
            }
        }

        /// <summary>
        /// CIE XYZ Color
        /// </summary>
        public struct XyzColor
        {
            /// <summary>
            /// X, Y and Z tristimulus values. For sRGB input, Y runs from 0 to 1.
            /// </summary>
            private double x;
            private double y;
            private double z;

            /// <summary>
            /// X component
            /// </summary>
            public double X
            {
                get { return x; }
                set { x = value; }
            }

            /// <summary>
            /// Y component
            /// </summary>
            public double Y
            {
                get { return y; }
                set { y = value; }
            }

            /// <summary>
            /// Z component
            /// </summary>
            public double Z
            {
                get { return z; }
                set { z = value; }
            }

            public XyzColor(double x, double y, double z)
            {
                this.x = x;
                this.y = y;
                this.z = z;
            }

            public XyzColor(Color color)
            {
                // Delegates to FromColor.
                XyzColor xyz = FromColor(color);

                this.x = xyz.X;
                this.y = xyz.Y;
                this.z = xyz.Z;
            }

            public XyzColor(LabColor lab)
            {
                // Delegates to LabColor.ToXyz.
                XyzColor xyz = lab.ToXyz();

                this.x = xyz.X;
                this.y = xyz.Y;
                this.z = xyz.Z;
            }

            /// <summary>
            /// Convert a sRGB <see cref="Color"/> to <see cref="XyzColor"/>
            /// </summary>
            public static XyzColor FromColor(Color c)
            {
                //RGBの0-255を0-1に変換
                double desR = c.R / 255.0;
                // Byte channels scaled to the range 0 to 1.
                double desG = c.G / 255.0;
                double desB = c.B / 255.0;

                //RGB値をガンマ圧縮から線形に戻す (sRGB ⇒ linear RGB)
                double linR = (desR > 0.04045) ? Math.Pow((desR + 0.055) / 1.055, 2.4) : desR / 12.92;
                // Removes the sRGB gamma: a linear segment below 0.04045 and the 2.4 power curve
                // above it. A channel of 128 gives about 0.216.
                double linG = (desG > 0.04045) ? Math.Pow((desG + 0.055) / 1.055, 2.4) : desG / 12.92;
                double linB = (desB > 0.04045) ? Math.Pow((desB + 0.055) / 1.055, 2.4) : desB / 12.92;

                //linear RGB ⇒ XYZ
                double x = linR * 0.4124 + linG * 0.3576 + linB * 0.1805;
                // The Y weights sum to 1, so white, with all linear channels at 1, gives Y = 1 and
                // then L* 100.
                double y = linR * 0.2126 + linG * 0.7152 + linB * 0.0722;
                double z = linR * 0.0193 + linG * 0.1192 + linB * 0.9505;

                return new XyzColor(x, y, z);
            }

            /// <summary>
            /// Convert to sRGB <see cref="Color"/>
            /// </summary>
            public Color ToColor()
            {
                // Inverse matrix back to linear RGB. Colours outside what sRGB can show give
                // values outside 0 to 1, which ToChannel clamps.
                double r = 3.240479 * x - 1.53715 * y - 0.498535 * z;
                double g = -0.969256 * x + 1.875991 * y + 0.041556 * z;
                double b = 0.055648 * x - 0.204043 * y + 1.057311 * z;

                // Color.FromArgb with three arguments makes the colour fully opaque.
                return Color.FromArgb(ToChannel(r), ToChannel(g), ToChannel(b));
            }

            /// <summary>
            /// linear RGBの値をガンマ補正し、0-255階調に変換する
            /// </summary>
            private static int ToChannel(double c)
            {
                int result;
                // Re-applies the sRGB gamma: linear below 0.0031308 and the 1/2.4 power above.
                // Adding 0.5 before the cast rounds to the nearest value, so a linear 0.5 gives
                // 1.055 · 0.749 − 0.055 ≈ 0.735, times 255 is about 187.5, stored as 188.
                if (c <= 0.0031308)
                {
                    result = (int)(Clamp(c * 12.92) * 255.0 + 0.5);
                }
                else
                {
                    result = (int)(Clamp(1.055 * Math.Pow(c, 0.4166666666666667) - 0.055) * 255.0 + 0.5);
                }
                return result;
            }

            /// <summary>
            /// 値を0-1の範囲に収める
            /// </summary>
            private static double Clamp(double c)
            {
                double tC = c;
                // Values below 0 or above 1 are pinned to the nearer end, so the channel ends up
                // between 0 and 255.
                if (c < 0)
                {
                    tC = 0;
                }
                else if (c > 1)
                {
                    tC = 1;
                }

                return tC;
            }

            /// <summary>
            /// Convert to <see cref="LabColor"/>
            /// </summary>
            public LabColor ToLab()
            {
                // Goes through the LabColor(XyzColor) constructor, which calls FromXyz.
                return new LabColor(new XyzColor(x, y, z));
            }

            public override string ToString()
            {
                return string.Format(StringTables.StringTable.Gk(),
                                    x.ToString(System.Globalization.CultureInfo.CurrentCulture),
                                    y.ToString(System.Globalization.CultureInfo.CurrentCulture),
                                    z.ToString(System.Globalization.CultureInfo.CurrentCulture));
            }
        }
        #endregion

        #region value and members for the flood fills method

        /// <summary>
        /// Horizontal span filled by Flood Fill
        /// </summary>
        public struct ScanSpan
        {
            /// <summary>
            /// First filled column, inclusive.
            /// </summary>
            public int StartX;
            /// <summary>
            /// Last filled column, inclusive.
            /// </summary>
            public int EndX;
            /// <summary>
            /// Row of the span. FloodFill checks the rows just above and below it.
            /// </summary>
            public int Row;

            public ScanSpan(int startX, int endX, int row)
            {
                this.StartX = startX;
                this.EndX = endX;
                this.Row = row;
            }
        }

        /// <summary>
        /// One sample from the cross-line samplers: its position, where its bytes start, and the
        /// colour it had when sampled.
        /// </summary>
        public struct BorderPixel
        {
            public Point Position;
            /// <summary>
            /// Byte offset of the blue byte. Adding 3 reaches the alpha byte, as SetBorder does.
            /// </summary>
            public int Index;
            /// <summary>
            /// Colour read when the sample was taken, alpha included. SetBorder compares only its
            /// R, G and B.
            /// </summary>
            public Color PixelColor;

            public BorderPixel(Point pt, int idx, Color col)
            {
                this.Position = pt;
                this.Index = idx;
                this.PixelColor = col;
            }
        }

        #endregion
    }
}
