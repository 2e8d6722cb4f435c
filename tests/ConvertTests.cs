/*
 * Calls ImageCore.Convert directly on generated decks. convertcore writes one picture per slide
 * into a folder named after the deck, naming each 幻灯片 plus the slide number and the upper-case
 * format. renamecore then pads the numbers and lower-cases the extension. The failure tests show
 * that a deck that cannot be opened, or whose output folder cannot be made, is reported in a
 * window rather than thrown.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Xunit;

namespace PPTTOALL.Tests
{
    public class ConvertTests
    {
        [Fact]
        public void ConvertcoreExportsEverySlideAndRenamecorePadsTheNumbers()
        {
            string folder = Ui.TempFolder();
            string deck = Ui.MakePptx(folder, "deck", 10, true);
            string output = Path.Combine(folder, "deck");
            Directory.CreateDirectory(output);
            // The stale file must be gone afterwards, so convertcore empties an output folder that
            // already exists.
            File.WriteAllText(Path.Combine(output, "stale.txt"), "left by an earlier run");

            ImageCore.Convert.convertcore(folder + "/", deck, "BMP");
            // Ordinal order puts 幻灯片10 before 幻灯片2, so the expected names are sorted the same way;
            // once padded to 01 through 10, the plain order already matches.
            Assert.Equal(Enumerable.Range(1, 10).Select(i => "幻灯片" + i + ".BMP").OrderBy(n => n, System.StringComparer.Ordinal), Ui.Names(output));

            ImageCore.Convert.renamecore(output, "BMP");
            Assert.Equal(Enumerable.Range(1, 10).Select(i => "幻灯片" + i.ToString("D2") + ".bmp"), Ui.Names(output));
            Ui.AssertPicture(Path.Combine(output, "幻灯片07.bmp"), ImageFormat.Bmp, new Size(2000, 1500));
        }

        [Fact]
        public void APresentationThatCannotBeOpenedIsReportedAndLeavesNoFolder()
        {
            string folder = Ui.TempFolder();
            string broken = Path.Combine(folder, "broken.pptx");
            File.WriteAllText(broken, "not a presentation");
            string message = null;

            // The callback records which kind of window appeared and closes it; a null message
            // afterwards would mean nothing was shown.
            Ui.Drive(() => ImageCore.Convert.convertcore(folder + "/", broken, "JPG"), top =>
            {
                message = top.GetType().Name;
                top.Close();
            });

            Assert.NotNull(message);
            Assert.False(Directory.Exists(Path.Combine(folder, "broken")));
        }

        [Fact]
        public void AFailureAfterThePresentationOpensIsReported()
        {
            string folder = Ui.TempFolder();
            string deck = Ui.MakePptx(folder, "deck", 2);
            // A file named like the output folder keeps the folder from being made.
            File.WriteAllText(Path.Combine(folder, "deck"), "");
            string message = null;

            Ui.Drive(() => ImageCore.Convert.convertcore(folder + "/", deck, "JPG"), top =>
            {
                message = top.GetType().Name;
                top.Close();
            });

            Assert.NotNull(message);
        }
    }
}
