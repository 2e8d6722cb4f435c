/*
 * Collects the settings for turning PPT/PPTX files into images, along with the list of files to
 * convert. Files enter listViewforimage by drag-and-drop or through a multi-select open dialog,
 * and the context menu removes selected entries. On confirm, the checked resolution, the checked
 * format, the slider quality and the output folder are copied into public string fields, and the
 * folder is saved to user settings. PushUpdate is then called only if the list holds files, so a
 * handler assigned to it can read those fields and the public list.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Com.Seezt;

namespace PPTTOALL
{
    public partial class ImageSet : Com.Seezt.Skins.BasicForm
    {
        MainForm frMain;

        /// <summary>
        /// Must be assigned before confirm is pressed with a non-empty list, because
        /// basicButton2_Click invokes it directly.
        /// </summary>
        public ImageSet.UpdateDataDelegate PushUpdate;

        public delegate void UpdateDataDelegate();

        public ImageSet(MainForm fr)
        {
            frMain = fr;
            InitializeComponent();

            // Pre-fills the output folder with the one saved on the last confirm.
            this.qQtextBox1.Text = PPTTOALL.Properties.Settings.Default.imagePath;
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            label5.Text = trackBar1.Value.ToString();
        }

        /// <summary>
        /// These stay empty strings until confirm. ratio takes the checked radio's display text
        /// (e.g. "640 X 480"), and format takes its Tag (e.g. "JPG").
        /// </summary>
        public string ratio = "";
        public string format = "";
        public string quality = "";
        public string path = "";
        private void basicButton2_Click(object sender, EventArgs e)
        {
            // Each checked radio overwrites ratio, so if several were checked, the last one in
            // Controls order would win.
            foreach (Control c in groupBox1.Controls)
            {
                if (c is Com.Seezt.Skins.BasicRadioButton && (c as Com.Seezt.Skins.BasicRadioButton).Checked)
                {
                    ratio = (c as Com.Seezt.Skins.BasicRadioButton).TextValue;
                }

            }

            foreach (Control c in groupBox2.Controls)
            {
                if (c is Com.Seezt.Skins.BasicRadioButton && (c as Com.Seezt.Skins.BasicRadioButton).Checked)
                {
                    format = (c as Com.Seezt.Skins.BasicRadioButton).Tag.ToString();
                }
            }

            // Slider value 0–100, defaulting to 90, stored as text.
            quality = trackBar1.Value.ToString();

            // Ensures the saved and returned path ends with a backslash, e.g. "D:\out" becomes
            // "D:\out\"; empty text becomes "\".
            if (!qQtextBox1.Text.EndsWith(@"\"))
            {
                qQtextBox1.Text += @"\";
            }

            PPTTOALL.Properties.Settings.Default.imagePath = qQtextBox1.Text;
            PPTTOALL.Properties.Settings.Default.Save();

            path = qQtextBox1.Text;

            // With an empty list, the dialog closes without notifying.
            if (this.listViewforimage.Items.Count != 0)
            {
                PushUpdate();
            }
            this.Close();
        }

        private void basicButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared duplicate flag for the drop and open-dialog handlers; each handler resets it to
        /// true after every file.
        /// </summary>
        bool add = true;

        private void Listview_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                // Removes the hint background as soon as files are dragged over the list.
                listViewforimage.BackgroundImage = null;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void Listview_DragDrop(object sender, DragEventArgs e)
        {
            // A file is a duplicate only if its full path text exactly matches an existing item's
            // text.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            foreach (string file in files)
            {
                for (int i = 0; i < listViewforimage.Items.Count; i++)
                {
                    if (file == this.listViewforimage.Items[i].Text)
                    {
                        add = false;

                    }
                }

                // Only ".ppt" and ".pptx" files are accepted here, in any case, as in the browse
                // dialog; other dropped files are ignored.
                if (Path.GetExtension(file).ToLower() == ".ppt" || Path.GetExtension(file).ToLower() == ".pptx")
                {
                    if (add == true)
                    {
                        listViewforimage.Items.Add(file);
                    }
                }
                // Reset so the next dropped file is judged on its own.
                add = true;
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.listViewforimage.SelectedItems.Count == 0)
            {
                return;
            }
            else
            {
                foreach (ListViewItem item in this.listViewforimage.SelectedItems)
                {
                    this.listViewforimage.Items.Remove(item);
                }
            }
        }

        private void basicButton1_Click(object sender, EventArgs e)
        {

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                qQtextBox1.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // Files from this dialog are limited only by this filter, not by the extension check
            // used for drops.
            dialog.Filter = "PPT文档|*.PPT;*.PPTX";
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;
            dialog.Multiselect = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                dialog.DefaultExt = ".ppt|.pptx";

                foreach (string file in dialog.FileNames)
                {
                    try
                    {
                        for (int i = 0; i < listViewforimage.Items.Count; i++)
                        {
                            if (file == this.listViewforimage.Items[i].Text)
                            {
                                add = false;

                            }
                        }
                        if (add == true)
                        {
                            listViewforimage.Items.Add(file);
                        }
                        add = true;

                        // The hint background is cleared for each selected file, whether or not it
                        // was added.
                        this.listViewforimage.BackgroundImage = null;

                    }
                    catch (Exception)
                    {

                    }
                }

            }
        }
    }
}
