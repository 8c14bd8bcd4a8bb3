// Stand-in for HALCON's .NET library (HalconDotNet): only the members this program calls,
// images held as System.Drawing bitmaps, XLD contours as point lists, windows drawn with GDI+.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace HalconDotNet
{
    /// <summary>An iconic object. Here it holds a bitmap (an image), XLD contours, or nothing.</summary>
    public class HObject : IDisposable
    {
        public HObject() { }

        /// <summary>Takes ownership of the bitmap.</summary>
        internal HObject(Bitmap bitmap) { Bitmap = bitmap; }

        /// <summary>The pixels of the object, or null when it holds no image.</summary>
        internal Bitmap Bitmap { get; set; }

        /// <summary>The contours of the object, each a polyline of (column, row) points in image
        /// coordinates, or null when it holds no contours.</summary>
        internal PointF[][] Contours { get; set; }

        public bool IsInitialized() { return Bitmap != null || Contours != null; }

        public void Dispose()
        {
            Bitmap?.Dispose();
            Bitmap = null;
            Contours = null;
        }
    }

    public class HImage : HObject
    {
        public HImage() { }

        /// <summary>Takes ownership of the bitmap.</summary>
        internal HImage(Bitmap bitmap) : base(bitmap) { }

        /// <summary>Loads the file into a new bitmap (the file is not kept open). Throws if the
        /// file is missing or is not an image.</summary>
        public void ReadImage(string fileName)
        {
            Bitmap loaded = ImageFile.Read(fileName);
            Dispose();
            Bitmap = loaded;
        }

        /// <summary>Width and height of the image in pixels.</summary>
        public void GetImageSize(out int width, out int height)
        {
            if (Bitmap == null) throw new InvalidOperationException("The image is not initialized");
            width = Bitmap.Width;
            height = Bitmap.Height;
        }

        /// <summary>A copy of the image with pixels of its own.</summary>
        public HImage CopyImage()
        {
            if (!IsInitialized()) throw new InvalidOperationException("The image is not initialized");
            return new HImage(new Bitmap(Bitmap));
        }

        /// <summary>Writes the image as "bmp", "jpg"/"jpeg", "png" or "tiff"/"tif". fillColor is
        /// ignored (the images have no undefined pixels). A path without extension gets the
        /// format's extension.</summary>
        public void WriteImage(string format, int fillColor, string fileName)
        {
            ImageFile.Write(this, format, fileName);
        }

        /// <summary>Replaces this image with a copy of what the window shows: image, objects and
        /// text, at the window's size.</summary>
        public void DumpWindowImage(HWindow windowHandle)
        {
            if (windowHandle == null) throw new ArgumentNullException(nameof(windowHandle));
            Bitmap dump = windowHandle.Render(windowHandle.Width, windowHandle.Height);
            Dispose();
            Bitmap = dump;
        }
    }

    public static class HOperatorSet
    {
        public static void ReadImage(out HObject image, string fileName)
        {
            image = null;
            var result = new HImage();
            result.ReadImage(fileName);
            image = result;
        }

        public static void WriteImage(HObject image, string format, int fillColor, string fileName)
        {
            ImageFile.Write(image, format, fileName);
        }

        /// <summary>A cross of two bars of length size, centred at (row, column) and turned by
        /// angle (radians, counter-clockwise).</summary>
        public static void GenCrossContourXld(out HObject cross, double row, double column, double size, double angle)
        {
            float dc = (float)(Math.Cos(angle) * size / 2), dr = (float)(Math.Sin(angle) * size / 2);
            PointF centre = new PointF((float)column, (float)row);
            cross = new HObject
            {
                Contours = new[]
                {
                    new[] { new PointF(centre.X - dc, centre.Y + dr), new PointF(centre.X + dc, centre.Y - dr) },
                    new[] { new PointF(centre.X - dr, centre.Y - dc), new PointF(centre.X + dr, centre.Y + dc) },
                }
            };
        }

        /// <summary>An arc of the circle at (row, column) from startPhi to endPhi (radians,
        /// counter-clockwise for "positive", clockwise for "negative"), its points at most
        /// resolution pixels apart.</summary>
        public static void GenCircleContourXld(out HObject contCircle, double row, double column, double radius,
            double startPhi, double endPhi, string pointOrder, double resolution)
        {
            double sweep = endPhi - startPhi;
            if (pointOrder == "negative" && sweep > 0) sweep -= 2 * Math.PI;
            else if (pointOrder != "negative" && sweep < 0) sweep += 2 * Math.PI;
            int steps = Math.Max(4, (int)Math.Ceiling(Math.Abs(sweep) * radius / Math.Max(resolution, 0.01)));
            var points = new PointF[steps + 1];
            for (int i = 0; i <= steps; i++)
            {
                double phi = startPhi + sweep * i / steps;
                points[i] = new PointF((float)(column + radius * Math.Cos(phi)), (float)(row - radius * Math.Sin(phi)));
            }
            contCircle = new HObject { Contours = new[] { points } };
        }
    }

    internal static class ImageFile
    {
        public static Bitmap Read(string path)
        {
            if (path == null) throw new ArgumentNullException(nameof(path));
            if (!File.Exists(path))
                throw new FileNotFoundException("Image file not found: " + path, path);

            byte[] data = File.ReadAllBytes(path);
            try
            {
                using (var stream = new MemoryStream(data))
                using (var img = Image.FromStream(stream))
                    return new Bitmap(img);
            }
            catch (Exception ex)
            {
                throw new IOException("Not a readable image file: " + path, ex);
            }
        }

        public static void Write(HObject image, string format, string fileName)
        {
            if (image == null || image.Bitmap == null)
                throw new ArgumentException("The image is not initialized.", nameof(image));
            if (fileName == null) throw new ArgumentNullException(nameof(fileName));

            ImageFormat imageFormat;
            string ext;
            switch (format)
            {
                case "bmp": imageFormat = ImageFormat.Bmp; ext = ".bmp"; break;
                case "jpg":
                case "jpeg": imageFormat = ImageFormat.Jpeg; ext = ".jpg"; break;
                case "png": imageFormat = ImageFormat.Png; ext = ".png"; break;
                case "tif":
                case "tiff": imageFormat = ImageFormat.Tiff; ext = ".tif"; break;
                default: throw new ArgumentException("Unsupported image format: " + format, nameof(format));
            }
            if (!Path.HasExtension(fileName)) fileName += ext;

            if (imageFormat == ImageFormat.Png || imageFormat == ImageFormat.Tiff)
            {
                image.Bitmap.Save(fileName, imageFormat);
                return;
            }
            // BMP and JPEG are written without alpha.
            using (var rgb = new Bitmap(image.Bitmap.Width, image.Bitmap.Height, PixelFormat.Format24bppRgb))
            {
                using (var g = Graphics.FromImage(rgb))
                {
                    g.Clear(Color.Black);
                    g.DrawImage(image.Bitmap, 0, 0, image.Bitmap.Width, image.Bitmap.Height);
                }
                rgb.Save(fileName, imageFormat);
            }
        }
    }

    /// <summary>A text drawn in a window. Row and Column are window pixels (top-left of the
    /// text); Size is the font height in pixels.</summary>
    internal sealed class WindowText
    {
        public int Row { get; internal set; }
        public int Column { get; internal set; }
        public Color Color { get; internal set; }
        public int Size { get; internal set; }
        public string Font { get; internal set; }
        public string Text { get; internal set; }
        public override string ToString() { return Text; }
    }

    /// <summary>An object drawn in a window, in image coordinates.</summary>
    internal sealed class WindowObject
    {
        public HObject Object { get; internal set; }
        public Color Color { get; internal set; }
    }

    /// <summary>A drawing surface: the image shown (fitted, aspect ratio kept, centred on black),
    /// objects over it, and texts on top. Thread-safe; raises Changed after each change.</summary>
    public class HWindow
    {
        readonly object sync = new object();
        HImage image;
        readonly List<WindowObject> objects = new List<WindowObject>();
        readonly List<WindowText> texts = new List<WindowText>();
        int width = 640, height = 480;

        internal event EventHandler Changed;

        /// <summary>Window size in pixels (set by the control that shows it).</summary>
        internal int Width { get { return width; } }
        internal int Height { get { return height; } }

        internal void SetWindowExtents(int newWidth, int newHeight)
        {
            if (newWidth <= 0 || newHeight <= 0) return;
            lock (sync) { width = newWidth; height = newHeight; }
            OnChanged();
        }

        /// <summary>The image shown (a copy owned by the window), or null.</summary>
        internal HImage Image { get { lock (sync) return image; } }

        internal IReadOnlyList<WindowText> Texts { get { lock (sync) return texts.ToArray(); } }

        internal IReadOnlyList<WindowObject> Objects { get { lock (sync) return objects.ToArray(); } }

        /// <summary>Shows a copy of the image; clears previous objects and texts. Null or an
        /// uninitialized object only clears.</summary>
        internal void DispImage(HObject newImage)
        {
            HImage copy = Copy(newImage);
            lock (sync)
            {
                ClearLocked();
                image = copy;
            }
            OnChanged();
        }

        /// <summary>Draws a copy of the object in image coordinates: an image as is, contours as
        /// lines in the colour.</summary>
        internal void DispObj(HObject obj, Color color)
        {
            if (obj == null || !obj.IsInitialized()) return;
            HObject copy = obj.Bitmap != null ? Copy(obj) : new HObject { Contours = obj.Contours };
            lock (sync) objects.Add(new WindowObject { Object = copy, Color = color });
            OnChanged();
        }

        internal void DispText(int row, int column, Color color, int size, string font, string text)
        {
            var t = new WindowText { Row = row, Column = column, Color = color, Size = size, Font = font, Text = text ?? "" };
            lock (sync) texts.Add(t);
            OnChanged();
        }

        /// <summary>Removes the image, objects and texts.</summary>
        internal void ClearWindow()
        {
            lock (sync) ClearLocked();
            OnChanged();
        }

        /// <summary>Draws the window contents into a new bitmap of the given size. Texts are
        /// scaled from window size to the bitmap size.</summary>
        internal Bitmap Render(int renderWidth, int renderHeight)
        {
            var bmp = new Bitmap(Math.Max(1, renderWidth), Math.Max(1, renderHeight), PixelFormat.Format24bppRgb);
            lock (sync)
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Black);
                    g.InterpolationMode = InterpolationMode.HighQualityBilinear;

                    // Image coordinates -> render coordinates.
                    float scale = 1f, offX = 0f, offY = 0f;
                    if (image != null && image.IsInitialized())
                    {
                        int iw = image.Bitmap.Width, ih = image.Bitmap.Height;
                        scale = Math.Min(bmp.Width / (float)iw, bmp.Height / (float)ih);
                        offX = (bmp.Width - iw * scale) / 2f;
                        offY = (bmp.Height - ih * scale) / 2f;
                        g.DrawImage(image.Bitmap, offX, offY, iw * scale, ih * scale);
                    }

                    var state = g.Save();
                    g.TranslateTransform(offX, offY);
                    g.ScaleTransform(scale, scale);
                    foreach (WindowObject o in objects)
                    {
                        Bitmap b = o.Object.Bitmap;
                        if (b != null)
                            g.DrawImage(b, 0, 0, b.Width, b.Height);
                        else
                            using (var pen = new Pen(o.Color, 1f / scale))
                                foreach (PointF[] line in o.Object.Contours)
                                    g.DrawLines(pen, line);
                    }
                    g.Restore(state);

                    state = g.Save();
                    g.ScaleTransform(bmp.Width / (float)width, bmp.Height / (float)height);
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    foreach (WindowText t in texts)
                    {
                        using (Font f = MakeFont(t.Font, t.Size))
                        using (var brush = new SolidBrush(t.Color))
                            g.DrawString(t.Text, f, brush, t.Column, t.Row);
                    }
                    g.Restore(state);
                }
            }
            return bmp;
        }

        static Font MakeFont(string family, int size)
        {
            float px = size > 0 ? size : 12;
            try
            {
                return new Font(string.IsNullOrEmpty(family) ? FontFamily.GenericSansSerif.Name : family, px, GraphicsUnit.Pixel);
            }
            catch (ArgumentException)
            {
                return new Font(FontFamily.GenericSansSerif, px, GraphicsUnit.Pixel);
            }
        }

        static HImage Copy(HObject obj)
        {
            if (obj == null || obj.Bitmap == null) return null;
            return new HImage(new Bitmap(obj.Bitmap));
        }

        void ClearLocked()
        {
            image?.Dispose();
            image = null;
            foreach (WindowObject o in objects) o.Object.Dispose();
            objects.Clear();
            texts.Clear();
        }

        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Parses a HALCON-style colour: a name ("red", "green", "yellow", "dim gray",
        /// ...) or "#RRGGBB" / "#RRGGBBAA". Throws on anything else.</summary>
        internal static Color ParseColor(string color)
        {
            string s = (color ?? "").Trim();
            if (s.StartsWith("#") && (s.Length == 7 || s.Length == 9))
            {
                try
                {
                    int r = Convert.ToInt32(s.Substring(1, 2), 16);
                    int g = Convert.ToInt32(s.Substring(3, 2), 16);
                    int b = Convert.ToInt32(s.Substring(5, 2), 16);
                    int a = s.Length == 9 ? Convert.ToInt32(s.Substring(7, 2), 16) : 255;
                    return Color.FromArgb(a, r, g, b);
                }
                catch (FormatException) { }
            }
            else if (s.Length > 0)
            {
                string name = s.Replace(" ", "").ToLowerInvariant();
                foreach (KnownColor k in Enum.GetValues(typeof(KnownColor)))
                {
                    if (k.ToString().ToLowerInvariant() == name)
                    {
                        Color c = Color.FromKnownColor(k);
                        if (!c.IsSystemColor) return c;
                    }
                }
            }
            throw new ArgumentException("Unknown colour: " + color, nameof(color));
        }
    }

    /// <summary>A control that shows an HWindow.</summary>
    public class HWindowControl : UserControl
    {
        public HWindowControl()
        {
            HalconWindow = new HWindow();
            // No OptimizedDoubleBuffer: under Mono a double-buffered paint of this control never reaches the screen.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
            HalconWindow.Changed += HalconWindow_Changed;
        }

        public HWindow HalconWindow { get; }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            HalconWindow.SetWindowExtents(ClientSize.Width, ClientSize.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (ClientSize.Width <= 0 || ClientSize.Height <= 0) return;
            using (Bitmap bmp = HalconWindow.Render(ClientSize.Width, ClientSize.Height))
                e.Graphics.DrawImageUnscaled(bmp, 0, 0);
        }

        void HalconWindow_Changed(object sender, EventArgs e)
        {
            if (IsDisposed) return;
            if (IsHandleCreated && InvokeRequired)
            {
                try { BeginInvoke(new Action(Invalidate)); } catch (InvalidOperationException) { }
            }
            else
            {
                Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) HalconWindow.Changed -= HalconWindow_Changed;
            base.Dispose(disposing);
        }
    }
}
