// Stand-in for Android.Graphics: colours, typefaces and bitmaps that know only their size
// (read from the PNG, JPEG or GIF header); scaling and cropping make a bitmap of the new size.
using System;
using System.Globalization;
using System.IO;

namespace Android.Graphics
{
    public struct Color : IEquatable<Color>
    {
        public Color(int r, int g, int b, int a = 255) { R = (byte)r; G = (byte)g; B = (byte)b; A = (byte)a; }

        public byte A { get; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }

        public static Color Black => new Color(0, 0, 0);
        public static Color White => new Color(255, 255, 255);

        public static Color Rgb(int red, int green, int blue) => new Color(red, green, blue);

        /// <summary>Reads #RGB, #RRGGBB or #AARRGGBB.</summary>
        public static Color ParseColor(string s)
        {
            // Android's Color.ParseColor takes #RRGGBB, #AARRGGBB or a colour name, and it throws
            // on #RGB. This one expands #RGB (so "#f0a" gives ff00aa) and takes no names.
            var hex = s.TrimStart('#');
            if (hex.Length == 3)
                hex = string.Concat(hex[0], hex[0], hex[1], hex[1], hex[2], hex[2]);
            var v = uint.Parse(hex, NumberStyles.HexNumber);
            return new Color((int)(v >> 16) & 255, (int)(v >> 8) & 255, (int)v & 255, hex.Length == 8 ? (int)(v >> 24) : 255);
        }

        public bool Equals(Color o) => A == o.A && R == o.R && G == o.G && B == o.B;
        public override bool Equals(object obj) => obj is Color c && Equals(c);
        public override int GetHashCode() => (A << 24) | (R << 16) | (G << 8) | B;
        public static bool operator ==(Color a, Color b) => a.Equals(b);
        public static bool operator !=(Color a, Color b) => !a.Equals(b);
        public override string ToString() => $"#{R:x2}{G:x2}{B:x2}";
    }

    public class Typeface : Java.Lang.Object
    {
        public static readonly Typeface Default = new Typeface();
        public static readonly Typeface DefaultBold = new Typeface();
    }

    public class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height) { Width = width; Height = height; }

        public int Width { get; }

        public int Height { get; }

        public bool IsRecycled { get; private set; }

        /// <summary>
        /// Only sets the flag, since this bitmap has no pixels to free.
        /// </summary>
        public void Recycle() => IsRecycled = true;

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height)
        {
            if (width <= 0 || height <= 0)
                throw new ArgumentException("width and height must be > 0");
            if (x < 0 || y < 0 || x + width > source.Width || y + height > source.Height)
                throw new ArgumentException("x + width must be <= bitmap.width() and y + height must be <= bitmap.height()");
            return new Bitmap(width, height);
        }

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            if (dstWidth <= 0 || dstHeight <= 0)
                throw new ArgumentException("width and height must be > 0");
            return new Bitmap(dstWidth, dstHeight);
        }
    }

    public static class BitmapFactory
    {
        /// <summary>Null where the data is no PNG, JPEG or GIF image, as on Android.</summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            var d = new ReadOnlySpan<byte>(data, offset, length);
            if (d.Length >= 24 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
                return new Bitmap(BigEndian(d, 16, 4), BigEndian(d, 20, 4));
            if (d.Length >= 10 && d[0] == 'G' && d[1] == 'I' && d[2] == 'F')
                return new Bitmap(d[6] | d[7] << 8, d[8] | d[9] << 8);
            if (d.Length >= 4 && d[0] == 0xFF && d[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < d.Length && d[i] == 0xFF)
                {
                    var marker = d[i + 1];
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                        return new Bitmap(BigEndian(d, i + 7, 2), BigEndian(d, i + 5, 2));
                    i += 2 + BigEndian(d, i + 2, 2);
                }
            }
            return null;
        }

        public static Bitmap DecodeStream(Stream stream)
        {
            using var copy = new MemoryStream();
            stream.CopyTo(copy);
            var bytes = copy.ToArray();
            return DecodeByteArray(bytes, 0, bytes.Length);
        }

        static int BigEndian(ReadOnlySpan<byte> d, int at, int count)
        {
            int v = 0;
            for (int i = 0; i < count; i++)
                v = v << 8 | d[at + i];
            return v;
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object { }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }

        public Bitmap Bitmap { get; }
    }
}
