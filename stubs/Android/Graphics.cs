// Stands in for Android's Android.Graphics: bitmaps in memory and real 3×3 matrix math, with no drawing.
using System;

namespace Android.Graphics
{
    public class PointF
    {
        public PointF()
        {
        }

        public PointF(float x, float y)
        {
            Set(x, y);
        }

        public float X { get; set; }
        public float Y { get; set; }

        public void Set(float x, float y)
        {
            X = x;
            Y = y;
        }
    }

    public class RectF
    {
        public RectF(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }

        public float Width()
        {
            return Right - Left;
        }

        public float Height()
        {
            return Bottom - Top;
        }
    }

    public class Matrix
    {
        float[] values = { 1, 0, 0, 0, 1, 0, 0, 0, 1 };

        public void Set(Matrix src)
        {
            values = (float[])src.values.Clone();
        }

        public void SetScale(float sx, float sy)
        {
            values = new float[] { sx, 0, 0, 0, sy, 0, 0, 0, 1 };
        }

        public void PostTranslate(float dx, float dy)
        {
            Post(1, 0, dx, 0, 1, dy);
        }

        public void PostRotate(float degrees)
        {
            double radians = degrees * Math.PI / 180;
            float cos = (float)Math.Cos(radians), sin = (float)Math.Sin(radians);
            Post(cos, -sin, 0, sin, cos, 0);
        }

        public void PostScale(float sx, float sy, float px, float py)
        {
            Post(sx, 0, px - sx * px, 0, sy, py - sy * py);
        }

        /// <summary>this = [a b c; d e f; 0 0 1] × this</summary>
        void Post(float a, float b, float c, float d, float e, float f)
        {
            float[] m = values;
            values = new float[9];
            for (int k = 0; k < 3; k++)
            {
                values[k] = a * m[k] + b * m[3 + k] + c * m[6 + k];
                values[3 + k] = d * m[k] + e * m[3 + k] + f * m[6 + k];
                values[6 + k] = m[6 + k];
            }
        }

        public void GetValues(float[] values)
        {
            this.values.CopyTo(values, 0);
        }

        internal PointF Map(float x, float y)
        {
            return new PointF(values[0] * x + values[1] * y + values[2], values[3] * x + values[4] * y + values[5]);
        }

        /// <summary>Sets rect to the bounds of its four mapped corners.</summary>
        public void MapRect(RectF rect)
        {
            PointF[] corners = { Map(rect.Left, rect.Top), Map(rect.Right, rect.Top), Map(rect.Left, rect.Bottom), Map(rect.Right, rect.Bottom) };
            rect.Left = rect.Top = float.MaxValue;
            rect.Right = rect.Bottom = float.MinValue;
            foreach (var corner in corners)
            {
                rect.Left = Math.Min(rect.Left, corner.X);
                rect.Top = Math.Min(rect.Top, corner.Y);
                rect.Right = Math.Max(rect.Right, corner.X);
                rect.Bottom = Math.Max(rect.Bottom, corner.Y);
            }
        }
    }

    public class Bitmap
    {
        readonly int[] pixels;

        Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
            pixels = new int[width * height];
        }

        public int Width { get; }
        public int Height { get; }
        public bool IsRecycled { get; private set; }

        public sealed class Config
        {
            public static readonly Config Argb8888 = new Config();
        }

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            return new Bitmap(width, height);
        }

        /// <summary>Maps the centre of every source pixel through m into the mapped bounds; a quarter turn swaps width and height.</summary>
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            var bounds = new RectF(0, 0, width, height);
            m.MapRect(bounds);
            var result = new Bitmap((int)Math.Round(bounds.Width()), (int)Math.Round(bounds.Height()));
            // Each target pixel takes exactly one source pixel and filter is ignored; Android
            // blends neighbouring pixels when filter is true.
            for (int j = 0; j < height; j++)
                for (int i = 0; i < width; i++)
                {
                    PointF p = m.Map(i + 0.5f, j + 0.5f);
                    int tx = (int)Math.Floor(p.X - bounds.Left), ty = (int)Math.Floor(p.Y - bounds.Top);
                    if (tx >= 0 && ty >= 0 && tx < result.Width && ty < result.Height)
                        result.SetPixel(tx, ty, source.GetPixel(x + i, y + j));
                }
            return result;
        }

        public int GetPixel(int x, int y)
        {
            // An x past Width but still inside the array reads from the next row instead of
            // failing; Android throws IllegalArgumentException for any coordinate outside the
            // bitmap.
            return pixels[y * Width + x];
        }

        public void SetPixel(int x, int y, int color)
        {
            pixels[y * Width + x] = color;
        }

        public void Recycle()
        {
            // Only sets the flag, so pixels stay readable afterwards, while Android throws
            // IllegalStateException on GetPixel of a recycled bitmap.
            IsRecycled = true;
        }
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable
    {
        public abstract int IntrinsicWidth { get; }
        public abstract int IntrinsicHeight { get; }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; }
        public override int IntrinsicWidth => Bitmap.Width;
        public override int IntrinsicHeight => Bitmap.Height;
    }
}
