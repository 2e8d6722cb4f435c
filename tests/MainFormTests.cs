/*
 * Drives the main window and its settings dialog end to end. OpenSettings clicks PPT转图片 on a trial
 * MainForm and hands the first ImageSet it receives to the test, failing if none appeared. The
 * tests fill the list, pick a size and a format by caption, set the folder and confirm. Others
 * check how dropping presentations and deleting list items behave.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.Seezt.Skins;
using Xunit;

namespace PPTTOALL.Tests
{
    public class MainFormTests
    {
        /// <summary>Clicks PPT转图片 on a trial main window and drives the settings dialog it opens once.</summary>
        static void OpenSettings(Action<ImageSet> drive)
        {
            MainForm main = new MainForm(false);
            main.Show();
            bool driven = false;
            // The flag limits drive to a single run even if an ImageSet turns up again.
            Ui.Drive(() => Ui.Button(main, "PPT转图片").PerformClick(), top =>
            {
                if (top is ImageSet && !driven)
                {
                    driven = true;
                    drive((ImageSet)top);
                }
            });
            Assert.True(driven);
            main.Close();
        }

        [Fact]
        public void ConfirmConvertsTheListedPresentationsAtTheChosenSizeAndFormat()
        {
            string folder = Ui.TempFolder();
            string deck = Ui.MakePptx(folder, "deck", 3);
            string output = Path.Combine(folder, "out");

            OpenSettings(set =>
            {
                set.listViewforimage.Items.Add(deck);
                Ui.Find<BasicRadioButton>(set, r => r.TextValue == "320 X 240").Checked = true;
                Ui.Find<BasicRadioButton>(set, r => r.TextValue == "转成PNG格式").Checked = true;
                Ui.Find<QQtextBox>(set, t => true).Text = output;
                Ui.Click(Ui.Button(set, "确定"));
            });

            // With three slides the names stay unpadded, unlike the ten-slide deck in
            // ConvertTests, but the extension is still lower-cased; the pictures go into a
            // subfolder named after the deck.
            Assert.Equal(new[] { "幻灯片1.png", "幻灯片2.png", "幻灯片3.png" }, Ui.Names(Path.Combine(output, "deck")));
            foreach (string file in Directory.GetFiles(Path.Combine(output, "deck")))
            {
                Ui.AssertPicture(file, ImageFormat.Png, new Size(320, 240));
            }
        }

        [Fact]
        public void ConfirmWithAnEmptyListClosesTheDialogAndKeepsTheFolderForTheNextOne()
        {
            string output = Path.Combine(Ui.TempFolder(), "out");

            OpenSettings(set =>
            {
                Ui.Find<QQtextBox>(set, t => true).Text = output;
                Ui.Click(Ui.Button(set, "确定"));
            });

            // An empty list converts nothing, so the chosen folder is never created.
            Assert.False(Directory.Exists(output));
            // A new dialog shows the folder that the last confirm used, now ending in a backslash.
            Assert.Equal(output + "\\", Ui.Find<QQtextBox>(new ImageSet(new MainForm(false)), t => true).Text);
        }

        [Fact]
        public void DroppingAddsEachPresentationOnceWhateverTheCaseOfItsExtensionAndLeavesOtherFilesOut()
        {
            ImageSet set = new ImageSet(new MainForm(false));
            string deck = Ui.MakePptx(Ui.TempFolder(), "deck", 1);
            // The drop holds deck twice, a text file and a name that does not exist on disk, so
            // only the names and the extension, in any case, decide what is added.
            DataObject files = new DataObject(DataFormats.FileDrop, new[] { deck, deck, "notes.txt", "SLIDES.PPTX" });
            // OnDragEnter and OnDragDrop are protected, so reflection raises them without a real
            // drag.
            MethodInfo raise = typeof(Control).GetMethod("OnDragEnter", BindingFlags.NonPublic | BindingFlags.Instance);
            DragEventArgs enter = new DragEventArgs(files, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);

            raise.Invoke(set.listViewforimage, new object[] { enter });
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(set.listViewforimage, new object[] { new DragEventArgs(files, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy) });

            Assert.Equal(DragDropEffects.Copy, enter.Effect);
            Assert.Null(set.listViewforimage.BackgroundImage);
            Assert.Equal(new[] { deck, "SLIDES.PPTX" }, set.listViewforimage.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void DeleteRemovesTheSelectedItems()
        {
            ImageSet set = new ImageSet(new MainForm(false));
            set.Show();
            set.listViewforimage.Items.Add("a.pptx");
            set.listViewforimage.Items.Add("b.pptx");
            set.listViewforimage.Items[0].Selected = true;

            // The 删除 entry of the list's context menu removes the selected items and keeps the
            // rest in order.
            set.listViewforimage.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "删除").PerformClick();

            Assert.Equal(new[] { "b.pptx" }, set.listViewforimage.Items.Cast<ListViewItem>().Select(i => i.Text));
            set.Close();
        }
    }
}
