using System;
using System.IO;
using System.Windows.Forms;

namespace PPTTOALL
{
    public partial class MainForm : Com.Seezt.Skins.BasicForm
    {
        ImageSet imageSet;

        /// <summary>
        /// registered is false for a trial copy, and the title then says so.
        /// </summary>
        public MainForm(bool registered)
        {
            InitializeComponent();
            if (!registered)
            {
                this.Text += " 试用版";
            }
        }

        private void basicButton1_Click(object sender, EventArgs e)
        {
            imageSet = new ImageSet(this);
            imageSet.PushUpdate = new ImageSet.UpdateDataDelegate(UpdateImage);
            imageSet.ShowDialog();
        }

        /// <summary>
        /// Converts every listed presentation into path + its name, with the ratio, format and
        /// quality that the settings dialog has filled in.
        /// </summary>
        private void UpdateImage()
        {
            foreach (ListViewItem item in imageSet.listViewforimage.Items)
            {
                string folder = imageSet.path + Path.GetFileNameWithoutExtension(item.Text);
                ImageCore.Convert.convertcore(imageSet.path, item.Text, imageSet.format);
                // convertcore has already told the user of a presentation it could not open.
                if (Directory.Exists(folder))
                {
                    ImageCore.Convert.renamecore(folder, imageSet.format);
                    ImageCore.Convert.resizecore(folder, imageSet.ratio, imageSet.quality, imageSet.format);
                }
            }
        }
    }
}
