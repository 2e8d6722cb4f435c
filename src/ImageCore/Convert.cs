/*
 * Turns a PowerPoint file into a folder of slide pictures and then processes that folder.
 * convertcore drives PowerPoint through COM to export each slide into a folder named after the
 * presentation inside path. renamecore pads the slide numbers in those file names with zeros so
 * they sort in order, and resizecore rescales and re-encodes every file in its folder. The last
 * two act on every file in the folder they are given, so they expect only exported pictures there.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace PPTTOALL.ImageCore
{
    class Convert
    {
        public static void convertcore(string path, string itempath, string imageformat)
        {
            Microsoft.Office.Interop.PowerPoint.Slide slide = null;
            Microsoft.Office.Interop.PowerPoint.Application ppApp = null;
            Microsoft.Office.Interop.PowerPoint.Presentation presentation = null;
            try
            {
                ppApp = new Microsoft.Office.Interop.PowerPoint.ApplicationClass();
                // path is joined to the file name with no separator added, so it must already end
                // with one; an old output folder is deleted with its contents so no stale slides
                // remain.
                if (Directory.Exists(path + Path.GetFileNameWithoutExtension(itempath)))
                {
                    Directory.Delete(path + Path.GetFileNameWithoutExtension(itempath), true);
                }
                // Opens the file read-only, untitled and without a window; if this fails,
                // presentation stays null and the finally shows the Office-version message.
                presentation = ppApp.Presentations.Open(itempath, MsoTriState.msoTrue, MsoTriState.msoTrue, MsoTriState.msoFalse);
                Directory.CreateDirectory(path + Path.GetFileNameWithoutExtension(itempath));
                // Slides are numbered from 1: slide 3 of deck.pptx exported as png becomes
                // deck\幻灯片3.png at 2000 by 1500 pixels.
                for (int i = 1; i <= presentation.Slides.Count; i++)
                {
                    slide = presentation.Slides[i];
                    slide.Export(path + Path.GetFileNameWithoutExtension(itempath) + "\\幻灯片" + i + "." + imageformat, imageformat, 2000, 1500);
                }


            }
            catch (Exception e)
            {
                // A failure once the presentation is open is reported here; the finally reports
                // one before it.
                if (presentation != null)
                {
                    MessageBox.Show(itempath + "\n" + e.Message);
                }
                return;
            }
            finally
            {
                if (presentation != null)
                {
                    presentation.Close();
                }
                else
                {
                    MessageBox.Show("当前office不支持转换pptx，请升级office版本至2007以上");
                }
                if (ppApp != null)
                {
                    ppApp.Quit();
                }
                // Runs after Quit on every path, including the early return from the catch.
                Common.KillPowerPointProcess();
            }
        }

        public static void renamecore(string path, string imageformat)
        {
            int i;
            string[] filenames = System.IO.Directory.GetFiles(path);
            int k = filenames.Length;
            // k1 is the number of digits in the file count: 12 files give "2", so "幻灯片7.png"
            // becomes "幻灯片07.png" and the names sort in slide order.
            string k1 = k.ToString().Length.ToString();
            //再对幻灯片文件进行重命名
            System.IO.DirectoryInfo dicInfo = new System.IO.DirectoryInfo(path);
            System.IO.FileInfo[] files = dicInfo.GetFiles();
            try
            {
                foreach (System.IO.FileInfo f in files)
                {
                    // Skips the three characters of the 幻灯片 prefix and parses the rest as the
                    // slide number; a name that does not fit throws, and the catch then stops the
                    // renaming of the remaining files.
                    i = System.Convert.ToInt32(System.IO.Path.GetFileNameWithoutExtension(f.FullName).Substring(3));
                    System.IO.File.Move(f.FullName, path + "\\幻灯片" + string.Format("{0, 0:D" + k1 + "}", i) + "." + imageformat.ToLower());
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(path + "\n" + e.Message);
            }

        }

        /// <summary>
        /// Scales every picture in path to ratio ("640 X 480" gives 640 by 480) and saves it again
        /// in imageformat; a JPG is saved with quality, from 0 to 100.
        /// </summary>
        public static void resizecore(string path, string ratio, string quality, string imageformat)
        {
            // Splits only on a capital X, so "640x480" does not parse.
            string[] size = ratio.Split('X');
            int width = System.Convert.ToInt32(size[0].Trim());
            int height = System.Convert.ToInt32(size[1].Trim());
            // Any name other than GIF, PNG or BMP keeps JPEG.
            ImageFormat format = ImageFormat.Jpeg;
            switch (imageformat.ToUpper())
            {
                case "GIF": format = ImageFormat.Gif; break;
                case "PNG": format = ImageFormat.Png; break;
                case "BMP": format = ImageFormat.Bmp; break;
            }
            EncoderParameters parameters = new EncoderParameters(1);
            parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, System.Convert.ToInt64(quality));
            // Picks the installed encoder whose format id matches, so the file is written in that
            // format whatever its extension is.
            ImageCodecInfo codec = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == format.Guid);
            foreach (string file in System.IO.Directory.GetFiles(path))
            {
                Bitmap scaled;
                // The picture is read into memory first, so its own file can be written over.
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(file)))
                using (Image image = Image.FromStream(ms))
                {
                    // Stretches the picture to exactly width by height, without keeping its aspect
                    // ratio.
                    scaled = new Bitmap(image, width, height);
                }
                using (scaled)
                using (FileStream fs = new FileStream(file, FileMode.Create))
                {
                    scaled.Save(fs, codec, format.Equals(ImageFormat.Jpeg) ? parameters : null);
                }
            }
        }

    }
}
