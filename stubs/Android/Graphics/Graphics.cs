// Stand-in for Android.Graphics of Xamarin.Android: colours, rectangles, paint, typefaces, bitmaps
// that know their size (read from the PNG header) and a canvas that records what is drawn on it.
using System.Collections.Generic;

namespace Android.Graphics
{
    public struct Color
    {
        public Color(byte r, byte g, byte b, byte a) { R = r; G = g; B = b; A = a; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public byte A { get; }
        public int ToArgb() { return (A << 24) | (R << 16) | (G << 8) | B; }
        public override string ToString() { return "#" + ((uint)ToArgb()).ToString("X8"); }
    }

    public class Rect : Java.Lang.Object
    {
        public int Left, Top, Right, Bottom;
        public void Set(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public int Width() { return Right - Left; }
    }

    public class RectF : Java.Lang.Object
    {
        public RectF(Rect r) { Left = r.Left; Top = r.Top; Right = r.Right; Bottom = r.Bottom; }
        public float Left, Top, Right, Bottom;
        public override string ToString() { return $"({Left}, {Top}, {Right}, {Bottom})"; }
    }

    public class Paint : Java.Lang.Object
    {
        public Color Color { get; set; }
        public bool AntiAlias { get; set; }
    }

    public class Canvas : Java.Lang.Object
    {
        public List<string> Drawn { get; } = new List<string>();

        /// <summary>
        /// Records a line of text instead of drawing, so no pixels are painted.
        /// </summary>
        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint)
        {
            Drawn.Add($"round rect {rect} radii {rx} {ry} colour {paint.Color} antialias {paint.AntiAlias}");
        }
    }

    public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2 }

    public class Typeface : Java.Lang.Object
    {
        public string FamilyName { get; private set; }
        public TypefaceStyle Style { get; private set; }
        public static Typeface Create(string familyName, TypefaceStyle style) { return new Typeface { FamilyName = familyName, Style = style }; }
        public override string ToString() { return $"{FamilyName} {Style}"; }
    }

    public class Bitmap : Java.Lang.Object
    {
        public int Width { get; private set; }
        public int Height { get; private set; }

        internal static Bitmap OfSize(int width, int height) { return new Bitmap { Width = width, Height = height }; }

        /// <summary>
        /// Gives a bitmap of the new size with no pixels and ignores filter; the real one throws
        /// when the width or height is not above zero.
        /// </summary>
        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            if (src == null)
                throw new System.ArgumentNullException(nameof(src));
            return OfSize(dstWidth, dstHeight);
        }
    }

    public static class BitmapFactory
    {
        static readonly byte[] pngSignature = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };

        // Gives null, as Android does, for data it cannot decode; only PNG is read here.
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            if (data == null || length < 24)
                return null;
            for (int i = 0; i < pngSignature.Length; i++)
                if (data[offset + i] != pngSignature[i])
                    return null;
            return Bitmap.OfSize(ReadInt(data, offset + 16), ReadInt(data, offset + 20));
        }

        /// <summary>
        /// Reads the resource from the file path that Resources gives; the real one decodes it from
        /// the app package.
        /// </summary>
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id)
        {
            string path = res.GetFilePath(id);
            if (path == null || !System.IO.File.Exists(path))
                return null;
            byte[] data = System.IO.File.ReadAllBytes(path);
            return DecodeByteArray(data, 0, data.Length);
        }

        static int ReadInt(byte[] data, int at)
        {
            return (data[at] << 24) | (data[at + 1] << 16) | (data[at + 2] << 8) | data[at + 3];
        }
    }
}
