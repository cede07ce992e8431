/*
 * Straightens card images and lays a front and a back onto one A4-sized page.
 * MergerIdCardAtA4Paper drives the work. It first lightens dark areas along each image's edges
 * with FillBlackBorder. RedressIdCard then turns each image landscape, counts colour classes
 * through Deal in strips at the left and right edges, and from those counts decides whether the
 * image is a back and whether to turn it 180 degrees. MergerIdCardAtA4 finally draws the two
 * images at the top and bottom of a white page. Each step changes the bitmaps in place, and the
 * merge disposes both inputs, so callers cannot use them afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Motor.Communal
{
     /// <summary>
     /// 识别身份证
     /// </summary>
    public class IdCardImage
    {
        /// <summary>
        /// 矫正身份证
        /// </summary>
        /// <param name="bmp">身份证图片</param>
        /// <param name="isBack">是否反面</param>
        public static void RedressIdCard(Bitmap bmp, ref bool isBack)
        {
            #region 旧
            if (bmp == null)
            {
                throw new ArgumentNullException("bmp");
            }

            // Portrait images are turned 90 degrees clockwise first, so every later step,
            // including the size check, works on a landscape image; a 212x337 input becomes
            // 337x212.
            if (bmp.Height > bmp.Width) bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);

            // The size check comes after the rotation, so it tests the landscape shape. Anything
            // under 100 wide or 60 high throws, and isBack is then left as it was.
            if (bmp.Height < 60 || bmp.Width < 100)
            {
                throw new ArgumentException("图片过小");
            }

            //统计身份证左上角和右下角的颜色块数，左上角大，说明是反面，右下角大是反面，正反面取反
            ColorCount topLeft = new ColorCount(), bottomRight = new ColorCount(), left = new ColorCount(), right = new ColorCount();

            // Only two vertical strips are counted: columns below sw on the left and above swlen
            // on the right, inside a 15-pixel frame. For a 337x212 image sw is 84 and swlen 253,
            // so columns 15–83 and 254–322 and rows 15–197 count. topLeft also needs y below sh
            // (87) and bottomRight needs y above shlen (125).
            int sw = (int)(bmp.Width * 0.252);
            int sh = (int)(bmp.Height * 0.413);
            int shlen = bmp.Height - sh;
            int swlen = bmp.Width - sw;
            int border = 15;
            int rlen = bmp.Width - border;
            int blen = bmp.Height - border;

            // The ColorCount locals are captured variables, so the increments made in this
            // callback are still visible after Deal returns, even though ColorCount is a struct.
            Deal(bmp, (a, r, g, b, x, y) =>
            {
                //头像区域
                if ((x >= sw && x <= swlen) || x < border || y < border || x > rlen || y > blen)
                {
                    return;
                }

                // The tests form an else-if chain in the order red, black, blue, yellow, so a
                // pixel lands in at most one class per strip and a pixel matching none is not
                // counted. For example, r=200, g=90, b=80 counts as red because 200−90=110 and
                // 200−80=120 both exceed 85.
                if (x < sw)
                {
                    if (r > 100 && r - g > 85 && r - b > 85)
                    {
                        left.Red += 1;
                        if (y < sh) topLeft.Red += 1;
                    }
                    else if (r < 85 && g < 85 && b < 85)
                    {
                        left.Black += 1;
                        if (y < sh) topLeft.Black += 1;
                    }
                    else if (r < 100 && b > 145 && g > 180)
                    {
                        left.Blue += 1;
                        if (y < sh) topLeft.Blue += 1;
                    }
                    else if ((r > 200 && g > 160 && b < 100) ||
                             (r > 210 && g > 170 && g < 200 && b > 175 && b < 190) ||
                             (r > 180 && r - g > 40 && r - g < 80 && g - b > 15) ||
                            (r > 160 && r < 185 && g > 160 && g < 180 && r - b > 12 && r - b < 30 && g - b > 10))
                    {
                        left.Yellow += 1;
                        if (y < sh) topLeft.Yellow += 1;
                    }
                }
                else
                {
                    // The right strip repeats the left strip's colour tests, so a threshold
                    // changed in one branch must also change in the other to keep the strips
                    // comparable.
                    if (r > 100 && r - g > 85 && r - b > 85)
                    {
                        right.Red += 1;
                        if (y > shlen) bottomRight.Red += 1;
                    }
                    else if (r < 85 && g < 85 && b < 85)
                    {
                        right.Black += 1;
                        if (y > shlen) bottomRight.Black += 1;
                    }
                    else if (r < 100 && b > 145 && g > 180)
                    {
                        right.Blue += 1;
                        if (y > shlen) bottomRight.Blue += 1;
                    }
                    else if ((r > 200 && g > 160 && b < 100) ||
                             (r > 210 && g > 170 && g < 200 && b > 175 && b < 190) ||
                             (r > 180 && r - g > 40 && r - g < 80 && g - b > 15) ||
                            (r > 160 && r < 185 && g > 160 && g < 180 && r - b > 12 && r - b < 30 && g - b > 10))
                    {
                        right.Yellow += 1;
                        if (y > shlen) bottomRight.Yellow += 1;
                    }
                }
            });

            // isBack is overwritten here, so its incoming value never affects the result once the
            // input checks have passed.
            isBack = false;
            // Thresholds scale with image size. scaledThreshold is 1024 times the mean of Height/212
            // and Width/337; a 337x212 image gives 1024, a 674x424 image gives 2048. fixedThreshold
            // stays at 1024.
            var fixedThreshold = 1024;
            double scaledThreshold = Math.Ceiling(fixedThreshold * (bmp.Height / 212.0 + bmp.Width / 337.0) / 2);
            bool needRotate = false;
            // The image is a back, and needs no turn, when the top-left region has many red
            // pixels, few black ones and under 341 yellow ones (1024/3 with integer division), and
            // the opposite corner has fewer than 1024 red pixels.
            if (topLeft.Red > scaledThreshold && topLeft.Black < scaledThreshold && topLeft.Yellow < fixedThreshold / 3 && bottomRight.Red < fixedThreshold)
            {
                isBack = true;
            }
            else if (bottomRight.Red > scaledThreshold && bottomRight.Black < scaledThreshold && bottomRight.Yellow < fixedThreshold / 3 && topLeft.Red < fixedThreshold)
            {
                // The mirrored pattern, with the red block in the bottom-right corner, means an
                // upside-down back, so it is also marked for the 180-degree turn.
                isBack = true;
                needRotate = true;
            }
            else
            {
                // Otherwise the image is treated as a front. Any one of three strip tests marks it
                // for turning: heavy black on the left with under half of scaledThreshold on the
                // right, more than 1024 yellow pixels on the left, or a left-minus-right black
                // difference above 1024. Each test only sets needRotate, so their order does not
                // change the outcome.
                if (left.Black > scaledThreshold && right.Black < scaledThreshold / 2)
                {
                    needRotate = true;
                }
                else if (left.Yellow > fixedThreshold)//逆时针90度旋转验证
                {
                    needRotate = true;
                }
                else if (left.Black - right.Black > fixedThreshold)//垂直反转验证
                {
                    needRotate = true;
                }
            }

            // Two 90-degree clockwise turns make 180 degrees, applied in place, so the caller's
            // bitmap comes back reoriented.
            if (needRotate)
            {
                bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);//顺时钟90度
                bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);//旋转两次90度，相当于180度
            }
            #endregion
        }

        /// <summary>
        /// 合并两张身份证图片到一张A4上
        /// </summary>
        /// <param name="bmp1">图片1</param>
        /// <param name="bmp2">图片2</param>
        /// <returns>合并后的A4图片</returns>
        public static Bitmap MergerIdCardAtA4Paper(Bitmap bmp1, Bitmap bmp2)
        {
            if (bmp1 == null)
            {
                throw new ArgumentNullException("bmp1");
            }

            if (bmp2 == null)
            {
                throw new ArgumentNullException("bmp2");
            }

            // Dark edge areas are painted light before classification, so they no longer add to
            // the black counts that RedressIdCard relies on.
            FillBlackBorder(bmp1);
            FillBlackBorder(bmp2);
            bool isBack = false;
            Bitmap front = null, back = null;
            // Each RedressIdCard call also turns its bitmap in place, so both images are oriented
            // before they are merged.
            RedressIdCard(bmp1, ref isBack);
            if (isBack)
            {
                back = bmp1;
                front = bmp2;
            }

            RedressIdCard(bmp2, ref isBack);
            // The final roles follow bmp2's result: if bmp2 reads as a back it takes the back
            // slot; otherwise bmp1 takes it, and the other image becomes the front.
            if (isBack)
            {
                back = bmp2;
                front = bmp1;
            }
            else
            {
                back = bmp1;
                front = bmp2;
            }
            
            // The merge disposes both bitmaps, so bmp1 and bmp2 cannot be used once this returns.
            return MergerIdCardAtA4(front, back);

        }

        /// <summary>
        /// 合并两张身份证图片到一张A4上
        /// </summary>
        /// <param name="idcardFront">身份证正面图片</param>
        /// <param name="idcardBack">身份证反面图片</param>
        /// <returns>合并后的A4图片</returns>
        private static Bitmap MergerIdCardAtA4(Bitmap idcardFront, Bitmap idcardBack)
        {
            if (null == idcardFront && null == idcardBack)
            {
                throw new ArgumentNullException("idcardFront或idcardBack");
            }
            float cmIdCard = 9.06f, cwIdCard = 5.9f;//身份证长9.06cm，宽5.9cm
            // The page resolution comes from the front image, whose width is taken to span the
            // 9.06 cm card length. A 1070-pixel-wide front gives 1070 × 2.54 / 9.06 ≈ 300 dpi.
            // Anything under 100, such as a 300-pixel width (≈84 dpi), is raised to 105.
            float dpiIdCard = idcardFront.Width * 2.54f / cmIdCard;//当前图片像素与实际长度水平方向换算比例
            if (dpiIdCard < 100)
            {
                dpiIdCard = 105f;
            }
            float cmA4 = 21f, cwA4 = 29.7f;

            // At 300 dpi the canvas is about 2480 × 3507 pixels and each card slot about 1070 ×
            // 696. Both images are stretched into slots of that size whatever their own pixel
            // size.
            float imgW = cmA4 / 2.54f * dpiIdCard, imgH = cwA4 / 2.54f * dpiIdCard;

            float imgWidth = cmIdCard / 2.54f * dpiIdCard, imgHeight = cwIdCard / 2.54f * dpiIdCard,//展示身份证的图片
                  imgWidthExt = imgWidth, imgHeightExt = imgHeight;//展示头像的图片
            // The margin is the height left over after two slots, divided by 3.2, which makes the
            // gap between the cards larger than the top and bottom margins. At 300 dpi this is
            // (3507.9 − 2 × 696.9) / 3.2 ≈ 660 pixels; a negative result is clamped to zero.
            int padding = (int)((imgH - imgHeight - imgHeightExt) / 3.2);
            if (padding <= 0) padding = 0;

            Bitmap bitmap = new Bitmap((int)imgW, (int)imgH);//建立高品质新图片
            // Storing the derived dpi makes the page measure 21 × 29.7 cm at its recorded
            // resolution.
            bitmap.SetResolution(dpiIdCard, dpiIdCard);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);//清空画布并以白色背景色填充
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                // The front goes in the top slot, centred horizontally, with its whole source
                // rectangle scaled into the slot.
                if (null != idcardFront)
                {
                    //画正面图，展示头像的图片
                    graphics.DrawImage(idcardFront, new RectangleF((bitmap.Width - imgWidth) / 2f, padding, imgWidth, imgHeight),
                        new RectangleF(PointF.Empty, idcardFront.Size), GraphicsUnit.Pixel);
                }
                RectangleF rectTo = new RectangleF();
                rectTo.X = (bitmap.Width - imgWidthExt) / 2f;
                // The back's slot ends padding pixels above the bottom edge, mirroring the front's
                // top margin.
                rectTo.Y = bitmap.Height - padding - imgHeightExt;
                rectTo.Size = new SizeF(imgWidthExt, imgHeightExt);
                if (null != idcardBack)
                {
                    //画反面，展身份证的印图片
                    graphics.DrawImage(idcardBack, rectTo, new RectangleF(PointF.Empty, idcardBack.Size),
                        GraphicsUnit.Pixel);
                }
            }
            // Both inputs are disposed here; the returned page is a new bitmap owned by the
            // caller.
            if (null != idcardFront)
                idcardFront.Dispose();
            if (null != idcardBack)
                idcardBack.Dispose();
            return bitmap;
        }
        
        #region 除去身份证背景的一个部分
        /// <summary>
        /// Holds the per-region tallies of pixels matched to each colour class in RedressIdCard;
        /// every field starts at zero.
        /// </summary>
        struct ColorCount
        {
            public int Red;
            public int Black;
            public int Blue;
            public int Yellow;
        }

        /// <summary>
        /// 将身份证图片边框及边缘区域的黑色部分填充为浅色
        /// </summary>
        /// <param name="bmp">身份证图片</param>
        /// <param name="blackFlag">判定为黑色的亮度阈值</param>
        private static void FillBlackBorder(Bitmap bmp, int blackFlag = 0x55)
        {
            // Each edge is scanned inward over at most 48% of the image, so the left and right
            // scans, and the top and bottom scans, never meet in the middle.
            float paddingPercent = 0.48f;
            int maxX = bmp.Width;
            int maxY = bmp.Height;

            Rectangle rect = new Rectangle(0, 0, maxX, maxY);
            // Locking as Format24bppRgb gives three bytes per pixel in blue, green, red order
            // whatever the bitmap's own format, and the index arithmetic below relies on that. The
            // cr/cg/cb names do not follow that order, but every channel is treated the same way.
            System.Drawing.Imaging.BitmapData bData = bmp.LockBits(rect, System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            maxX = bData.Width;
            maxY = bData.Height;

            int stride = bData.Stride;//扫描行的长度
            int byteCount = bData.Stride * maxY;//整个图像的字节数
            byte[] data = new byte[byteCount];//声明接受位图数据的数组
            // Every edit goes to this managed copy, which is written back in one block at the end.
            Marshal.Copy(bData.Scan0, data, 0, byteCount);//将位图数据拷贝到数组中

            int cur1 = 0;
            int paddingY = (int)(maxY * paddingPercent), paddingX = (int)(maxX * paddingPercent),
                pMaxX = maxX - paddingX, pMaxY = maxY - paddingY;
            // These constants let the right and bottom scans run from the edge inward while x and
            // y still increase. With width 100, paddingX is 48, pMaxX 52 and oppPaddingX 151, so x
            // = 52…98 maps to columns 99 down to 53. With height 60, paddingY is 28, pMaxY 32 and
            // oppPaddingY 90, so y = 32…58 maps to rows 58 down to 32.
            int oppPaddingX = 2 * maxX - paddingX - 1, oppPaddingY = 2 * maxY - paddingY - 2;
            // 0xEB is the light grey painted over the frame and over dark pixels; the second pass
            // also uses it to recognise pixels that are already painted.
            byte b = 0xEB;
            // run_circle counts light stops in the current scan. A dark pixel leaves it unchanged,
            // a light pixel with dark neighbours adds one and removes one, and a light pixel with
            // light neighbours adds one. Once it passes 1, the scan from that edge ends.
            int run_circle = 0;

            //处理左右黑框
            for (int y = 0; y < maxY; y++)
            {
                run_circle = 0;
                for (int x = 0; x < maxX; x++)
                {
                    int ix = x;
                    cur1 = y * stride + ix * 3;
                    // The one-pixel outer ring is painted whatever its colour.
                    if (x == 0 || y == 0 || y == maxY - 1 || x == maxX - 1)//边框
                    {
                        data[cur1] = data[cur1 + 1] = data[cur1 + 2] = b;
                    }
                    else if (x == paddingX)
                    {
                        // At paddingX the left scan has used its share of the row and jumps to the
                        // right-hand scan; the loop's x++ then makes x equal pMaxX.
                        x = pMaxX - 1;
                        continue;
                    }
                    else
                    {
                        if (x >= pMaxX)
                        {
                            ix = oppPaddingX - x;
                        }
                        cur1 = y * stride + ix * 3;
                        // Darkness here is the channel average: with the default 0x55, a pixel
                        // averaging 85 or less is painted 0xEB.
                        var vcolor = (data[cur1] + data[cur1 + 1] + data[cur1 + 2]) / 3;
                        if (vcolor <= blackFlag)
                        {
                            data[cur1] = data[cur1 + 1] = data[cur1 + 2] = b;//修改
                        }
                        else
                        {
                            // For a light pixel, the neighbour on the interior side and the two
                            // pixels above are averaged. Reading y − 1 stays inside the image
                            // because row 0 always takes the border branch.
                            int cr = 0, cg = 0, cb = 0;
                            if (x >= pMaxX)
                            {
                                cur1 = y * stride + (ix - 1) * 3;
                                cr += data[cur1]; cg += data[cur1 + 1]; cb += data[cur1 + 2];

                                cur1 = (y - 1) * stride + ix * 3;
                                cr += data[cur1]; cg += data[cur1 + 1]; cb += data[cur1 + 2];

                                cur1 = (y - 1) * stride + (ix - 1) * 3;
                                cr += data[cur1]; cg += data[cur1 + 1]; cb += data[cur1 + 2];
                            }
                            else
                            {
                                cur1 = y * stride + (ix + 1) * 3;
                                cr += data[cur1]; cg += data[cur1 + 1]; cb += data[cur1 + 2];

                                cur1 = (y - 1) * stride + ix * 3;
                                cr += data[cur1]; cg += data[cur1 + 1]; cb += data[cur1 + 2];

                                cur1 = (y - 1) * stride + (ix + 1) * 3;
                                cr += data[cur1]; cg += data[cur1 + 1]; cb += data[cur1 + 2];
                            }
                            cr = cr / 3;
                            cg = cg / 3;
                            cb = cb / 3;
                            // A dark neighbour average is moved halfway to white; for example, 40
                            // becomes (40 + 255) / 2 = 147.
                            if ((cr + cg + cb) / 3 < blackFlag)
                            {
                                cr = (cr + 0xFF) / 2;
                                cg = (cg + 0xFF) / 2;
                                cb = (cb + 0xFF) / 2;

                                run_circle--;
                            }
                            data[cur1] = (byte)cr;
                            data[cur1 + 1] = (byte)cg;
                            data[cur1 + 2] = (byte)cb;
                            // The right-hand scan ends the row outright, while the left-hand scan
                            // instead jumps to the right side and resets the count.
                            if (x >= pMaxX)
                            {
                                run_circle++;
                                if (run_circle > 1) break;
                            }
                            else
                            {
                                run_circle++;
                                if (run_circle > 1)
                                {
                                    x = pMaxX - 1;
                                    run_circle = 0;
                                }
                            }
                        }
                    }
                }
            }

            //处理上下边框
            cur1 = 0;
            // The second pass repeats the scheme column by column for the top and bottom edges,
            // working on data the first pass has already changed.
            for (int x = 0; x < maxX; x++)
            {
                run_circle = 0;
                for (int y = 0; y < maxY; y++)
                {
                    int iy = y;
                    cur1 = iy * stride + x * 3;
                    if (x == 0 || y == 0 || y == maxY - 1 || x == maxX - 1)//边框
                    {
                        data[cur1] = data[cur1 + 1] = data[cur1 + 2] = b;
                    }
                    else if (y == paddingY)
                    {
                        y = pMaxY - 1;
                        continue;
                    }
                    else
                    {
                        if (y >= pMaxY)
                        {
                            iy = oppPaddingY - y;
                        }
                        cur1 = iy * stride + x * 3;
                        // Unlike the first pass, a pixel counts as dark only if every channel is
                        // at or below blackFlag, so a pixel with one bright channel is not
                        // painted.
                        var vcolor = data[cur1] <= blackFlag && data[cur1 + 1] <= blackFlag && data[cur1 + 2] <= blackFlag;
                        if (vcolor)
                        {
                            data[cur1] = data[cur1 + 1] = data[cur1 + 2] = b;//修改
                        }
                        else
                        {
                            // A pixel whose channels sum to 3 × 0xEB = 705, such as one painted by
                            // the first pass, is skipped and resets run_circle, so the scan
                            // carries on past it.
                            if (data[cur1] + data[cur1 + 1] + data[cur1 + 2] == b * 3)
                            {
                                run_circle = 0;
                                continue;
                            }
                            int cr = 0, cg = 0, cb = 0;
                            // Neighbours come from the row on the interior side (above for the
                            // bottom scan, below for the top scan) and from the column to the
                            // left. x − 1 stays inside the image because column 0 takes the border
                            // branch.
                            if (y >= pMaxY)
                            {
                                cur1 = (iy - 1) * stride + (x - 1) * 3;
                                cr += data[cur1]; cg += data[cur1 + 1]; cb += data[cur1 + 2];

                                cur1 = (iy - 1) * stride + x * 3;
                                cr += data[cur1]; cg += data[cur1 + 1]; cb += data[cur1 + 2];

                                cur1 = iy * stride + (x - 1) * 3;
                                cr += data[cur1]; cg += data[cur1 + 1]; cb += data[cur1 + 2];
                            }
                            else
                            {
                                cur1 = (iy + 1) * stride + x * 3;
                                cr += data[cur1]; cg += data[cur1 + 1]; cb += data[cur1 + 2];

                                cur1 = (iy + 1) * stride + (x - 1) * 3;
                                cr += data[cur1]; cg += data[cur1 + 1]; cb += data[cur1 + 2];

                                cur1 = iy * stride + (x - 1) * 3;
                                cr += data[cur1]; cg += data[cur1 + 1]; cb += data[cur1 + 2];
                            }
                            cr = cr / 3;
                            cg = cg / 3;
                            cb = cb / 3;
                            if ((cr + cg + cb) / 3 < blackFlag)
                            {
                                cr = (cr + 0xFF) / 2;
                                cg = (cg + 0xFF) / 2;
                                cb = (cb + 0xFF) / 2;

                                run_circle--;
                            }
                            data[cur1] = (byte)cr;
                            data[cur1 + 1] = (byte)cg;
                            data[cur1 + 2] = (byte)cb;

                            if (y >= pMaxY)
                            {
                                run_circle++;
                                if (run_circle > 1) break;
                            }
                            else
                            {
                                run_circle++;
                                if (run_circle > 1)
                                {
                                    y = pMaxY - 1;
                                    run_circle = 0;
                                }
                            }
                        }
                    }
                }
            }

            // Copying the array back before UnlockBits is what carries the edits into the bitmap;
            // without this copy they would be lost.
            Marshal.Copy(data, 0, bData.Scan0, byteCount);
            bmp.UnlockBits(bData);
        }
        #region 位图操作
        /// <summary>
        /// 针对位图操作一些数据
        /// </summary>
        /// <param name="bmp">位图图像</param>
        /// <param name="action">要操作的函数</param>
        private static unsafe void Deal(Bitmap bmp, Action<byte, byte, byte, byte, int, int> action)
        {
            if (bmp == null)
            {
                return;
            }

            Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            // Bytes per pixel follow the bitmap's own format. Channels are read in blue, green,
            // red order (plus alpha when there are four bytes) and passed to the callback as a, r,
            // g, b, followed by the column and row.
            int nPixelSize = Image.GetPixelFormatSize(bmp.PixelFormat) / 8;
            BitmapData bData = bmp.LockBits(rect, System.Drawing.Imaging.ImageLockMode.ReadOnly, bmp.PixelFormat);

            int maxX = bData.Width;
            int maxY = bData.Height;
            // nOffset skips the padding that rounds each row up to a multiple of four bytes. A
            // 337-pixel 24-bit row holds 1011 bytes in a 1012-byte stride, so one byte is skipped
            // per row.
            int nOffset = bData.Stride - bData.Width * nPixelSize;

            byte* pPixel = (byte*)bData.Scan0;//指定数据的指针
            // Alpha stays 0xFF for three-byte formats; with four bytes it is read again for every
            // pixel.
            byte colorA = 0xFF;
            for (int j = 0; j < maxY; ++j)
            {
                for (int i = 0; i < maxX; ++i)
                {
                    if (nPixelSize == 4)
                    {
                        colorA = pPixel[3];
                    }
                    action.Invoke(colorA, pPixel[2], pPixel[1], pPixel[0], i, j);
                    pPixel += nPixelSize;
                }
                pPixel += nOffset;
            }

            bmp.UnlockBits(bData);
        }

        #endregion
        #endregion
    }
}
