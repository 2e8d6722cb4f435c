using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

// The forms, the registry and the settings are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PPTTOALL.Tests
{
    static class Ui
    {
        /// <summary>
        /// Runs open, which shows a window or a dialog, while a timer inside its loop hands each
        /// tick to drive with the newest visible window. After 15 seconds, or once drive throws,
        /// every window is closed and the test fails, so that nothing hangs.
        /// </summary>
        public static void Drive(Action open, Action<Form> drive)
        {
            Exception failure = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 150 };
            timer.Tick += delegate
            {
                if (++ticks > 100)
                {
                    failure = failure ?? new TimeoutException("a window stayed open");
                }
                if (failure != null)
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Close();
                    }
                    return;
                }
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                try
                {
                    if (top != null)
                    {
                        drive(top);
                    }
                }
                catch (Exception e)
                {
                    failure = e;
                }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
            {
                throw new Exception("while driving the windows", failure);
            }
        }

        /// <summary>Program.Main, as the program starts.</summary>
        public static void Start()
        {
            typeof(RegisterForm).Assembly.EntryPoint.Invoke(null, null);
        }

        public static T Find<T>(Control root, Func<T, bool> match) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                T found = c as T;
                if (found != null && match(found))
                {
                    return found;
                }
                found = Find(c, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Clicks from the window's own loop, after the tick, so that the timer goes on ticking
        /// inside a dialog that the click opens.
        /// </summary>
        public static void Click(Button button)
        {
            button.BeginInvoke(new Action(button.PerformClick));
        }

        public static Com.Seezt.Skins.BasicButton Button(Control root, string caption)
        {
            return Find<Com.Seezt.Skins.BasicButton>(root, b => b.Texts == caption);
        }

        /// <summary>Writes a .pptx holding the given number of slides, each with one shape, or none on slide 1 when firstSlideEmpty.</summary>
        public static string MakePptx(string folder, string name, int slides, bool firstSlideEmpty = false)
        {
            string file = Path.Combine(folder, name + ".pptx");
            using (ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Create))
            {
                for (int i = 1; i <= slides; i++)
                {
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry("ppt/slides/slide" + i + ".xml").Open(), Encoding.UTF8))
                    {
                        w.Write("<p:sld xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\"><p:cSld><p:spTree>"
                            + "<p:nvGrpSpPr/><p:grpSpPr/>" + (i == 1 && firstSlideEmpty ? "" : "<p:sp/>") + "</p:spTree></p:cSld></p:sld>");
                    }
                }
            }
            return file;
        }

        public static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ppttoall-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Reads the picture through a stream, as the program does, and checks its format and size.</summary>
        public static void AssertPicture(string file, ImageFormat format, Size size)
        {
            using (Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(file))))
            {
                Assert.Equal(format, image.RawFormat);
                Assert.Equal(size, image.Size);
            }
        }

        public static string[] Names(string folder)
        {
            return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }
    }
}
