// Stand-in for PowerPoint's interop (Microsoft.Office.Interop.PowerPoint and Microsoft.Office.Core).
// PowerPoint is a host program that can't run here: Open reads a .pptx (a zip) and takes its
// slides from the ppt/slides/slideN.xml entries and their shapes from each slide's shape tree; a
// file it can't read throws, as PowerPoint's Open does. Export writes a blank picture of the asked
// size in the format that the filter names, through a FileStream so that MONO_IOMAP maps the
// caller's backslashes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.Office.Core;

namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0
    }
}

namespace Microsoft.Office.Interop.PowerPoint
{
    public class Application
    {
        private readonly Presentations presentations = new Presentations();

        public Presentations Presentations
        {
            get { return presentations; }
        }

        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Presentations
    {
        public Presentation Open(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow)
        {
            List<Slide> slides = new List<Slide>();
            using (FileStream stream = new FileStream(FileName, FileMode.Open, FileAccess.Read))
            using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Read))
            {
                Regex slideName = new Regex(@"^ppt/slides/slide(\d+)\.xml$");
                foreach (ZipArchiveEntry entry in zip.Entries
                    .Where(e => slideName.IsMatch(e.FullName))
                    .OrderBy(e => int.Parse(slideName.Match(e.FullName).Groups[1].Value)))
                {
                    XmlDocument xml = new XmlDocument();
                    using (Stream slideStream = entry.Open())
                    {
                        xml.Load(slideStream);
                    }
                    List<Shape> shapes = new List<Shape>();
                    foreach (XmlNode node in xml.GetElementsByTagName("spTree", "http://schemas.openxmlformats.org/presentationml/2006/main"))
                    {
                        foreach (XmlNode child in node.ChildNodes)
                        {
                            if (child.LocalName != "nvGrpSpPr" && child.LocalName != "grpSpPr")
                            {
                                shapes.Add(new Shape());
                            }
                        }
                    }
                    slides.Add(new Slide(new Shapes(shapes)));
                }
            }
            return new Presentation(new Slides(slides));
        }
    }

    public class Presentation
    {
        private readonly Slides slides;

        internal Presentation(Slides slides)
        {
            this.slides = slides;
        }

        public Slides Slides
        {
            get { return slides; }
        }

        public void Close()
        {
        }
    }

    /// <summary>The slides of a presentation, numbered from 1.</summary>
    public class Slides
    {
        private readonly List<Slide> items;

        internal Slides(List<Slide> items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public Slide this[int index]
        {
            get { return items[index - 1]; }
        }
    }

    public class Slide
    {
        private readonly Shapes shapes;

        internal Slide(Shapes shapes)
        {
            this.shapes = shapes;
        }

        public Shapes Shapes
        {
            get { return shapes; }
        }

        /// <summary>Writes a blank scaleWidth by scaleHeight picture in the format filterName names.</summary>
        public void Export(string FileName, string FilterName, int ScaleWidth, int ScaleHeight)
        {
            ImageFormat format;
            switch (FilterName.ToUpperInvariant())
            {
                case "JPG": format = ImageFormat.Jpeg; break;
                case "GIF": format = ImageFormat.Gif; break;
                case "PNG": format = ImageFormat.Png; break;
                case "BMP": format = ImageFormat.Bmp; break;
                default: throw new ArgumentException("Unknown filter: " + FilterName);
            }
            using (Bitmap picture = new Bitmap(ScaleWidth, ScaleHeight))
            using (Graphics graphics = Graphics.FromImage(picture))
            using (FileStream stream = new FileStream(FileName, FileMode.Create))
            {
                graphics.Clear(Color.White);
                picture.Save(stream, format);
            }
        }
    }

    /// <summary>The shapes of a slide, numbered from 1.</summary>
    public class Shapes
    {
        private readonly List<Shape> items;

        internal Shapes(List<Shape> items)
        {
            this.items = items;
        }

        public Shape this[int index]
        {
            get { return items[index - 1]; }
        }
    }

    public class Shape
    {
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;
    }
}
