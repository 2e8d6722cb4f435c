#pragma warning disable 1591

namespace PPTTOALL
{
    partial class ImageSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageSet));
            this.label1 = new System.Windows.Forms.Label();
            this.basicButton1 = new Com.Seezt.Skins.BasicButton();
            this.qQtextBox1 = new Com.Seezt.Skins.QQtextBox();
            this.listViewforimage = new System.Windows.Forms.ListView();
            this.qqContextMenu1 = new Com.Seezt.Skins.QQContextMenu();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basicRadioButton1 = new Com.Seezt.Skins.BasicRadioButton();
            this.basicRadioButton2 = new Com.Seezt.Skins.BasicRadioButton();
            this.basicRadioButton3 = new Com.Seezt.Skins.BasicRadioButton();
            this.basicRadioButton4 = new Com.Seezt.Skins.BasicRadioButton();
            this.basicRadioButton5 = new Com.Seezt.Skins.BasicRadioButton();
            this.basicRadioButton6 = new Com.Seezt.Skins.BasicRadioButton();
            this.basicRadioButton7 = new Com.Seezt.Skins.BasicRadioButton();
            this.basicRadioButton8 = new Com.Seezt.Skins.BasicRadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.basicRadioButton9 = new Com.Seezt.Skins.BasicRadioButton();
            this.basicRadioButton10 = new Com.Seezt.Skins.BasicRadioButton();
            this.basicRadioButton11 = new Com.Seezt.Skins.BasicRadioButton();
            this.basicRadioButton12 = new Com.Seezt.Skins.BasicRadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.basicButton2 = new Com.Seezt.Skins.BasicButton();
            this.basicButton3 = new Com.Seezt.Skins.BasicButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.button1 = new System.Windows.Forms.Button();
            this.qqContextMenu1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(14, 290);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 26;
            this.label1.Text = "输出文件夹:";
            // 
            // basicButton1
            // 
            this.basicButton1.BackColor = System.Drawing.Color.Transparent;
            this.basicButton1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.basicButton1.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton1.Location = new System.Drawing.Point(263, 311);
            this.basicButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new System.Drawing.Size(61, 21);
            this.basicButton1.TabIndex = 27;
            this.basicButton1.Texts = "浏览";
            this.basicButton1.Click += new System.EventHandler(this.basicButton1_Click);
            // 
            // qQtextBox1
            // 
            this.qQtextBox1.BackColor = System.Drawing.Color.White;
            this.qQtextBox1.Icon = null;
            this.qQtextBox1.Location = new System.Drawing.Point(12, 311);
            this.qQtextBox1.Name = "qQtextBox1";
            this.qQtextBox1.Size = new System.Drawing.Size(245, 21);
            this.qQtextBox1.TabIndex = 28;
            // 
            // listViewforimage
            // 
            this.listViewforimage.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.listViewforimage.AllowDrop = true;
            this.listViewforimage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewforimage.BackgroundImage")));
            this.listViewforimage.BackgroundImageTiled = true;
            this.listViewforimage.ContextMenuStrip = this.qqContextMenu1;
            this.listViewforimage.Location = new System.Drawing.Point(12, 62);
            this.listViewforimage.Name = "listViewforimage";
            this.listViewforimage.Size = new System.Drawing.Size(312, 216);
            this.listViewforimage.TabIndex = 30;
            this.toolTip1.SetToolTip(this.listViewforimage, "请直接将您要转换的PPT文件\r\n拖入框中，支持选中多个后拖\r\n入，选中项目后，可以右键删\r\n除不要转换的项目。");
            this.listViewforimage.UseCompatibleStateImageBehavior = false;
            this.listViewforimage.View = System.Windows.Forms.View.List;
            this.listViewforimage.DragDrop += new System.Windows.Forms.DragEventHandler(this.Listview_DragDrop);
            this.listViewforimage.DragEnter += new System.Windows.Forms.DragEventHandler(this.Listview_DragEnter);
            // 
            // qqContextMenu1
            // 
            this.qqContextMenu1.BackColor = System.Drawing.Color.White;
            this.qqContextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.qqContextMenu1.Name = "qqContextMenu1";
            this.qqContextMenu1.Size = new System.Drawing.Size(101, 26);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // basicRadioButton1
            // 
            this.basicRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.basicRadioButton1.Checked = false;
            this.basicRadioButton1.Location = new System.Drawing.Point(11, 27);
            this.basicRadioButton1.MinimumSize = new System.Drawing.Size(15, 15);
            this.basicRadioButton1.Name = "basicRadioButton1";
            this.basicRadioButton1.Size = new System.Drawing.Size(95, 15);
            this.basicRadioButton1.TabIndex = 31;
            this.basicRadioButton1.TextValue = "960 X 720";
            // 
            // basicRadioButton2
            // 
            this.basicRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.basicRadioButton2.Checked = true;
            this.basicRadioButton2.Location = new System.Drawing.Point(11, 48);
            this.basicRadioButton2.MinimumSize = new System.Drawing.Size(15, 15);
            this.basicRadioButton2.Name = "basicRadioButton2";
            this.basicRadioButton2.Size = new System.Drawing.Size(95, 15);
            this.basicRadioButton2.TabIndex = 32;
            this.basicRadioButton2.TextValue = "640 X 480";
            // 
            // basicRadioButton3
            // 
            this.basicRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.basicRadioButton3.Checked = false;
            this.basicRadioButton3.Location = new System.Drawing.Point(11, 69);
            this.basicRadioButton3.MinimumSize = new System.Drawing.Size(15, 15);
            this.basicRadioButton3.Name = "basicRadioButton3";
            this.basicRadioButton3.Size = new System.Drawing.Size(95, 15);
            this.basicRadioButton3.TabIndex = 33;
            this.basicRadioButton3.TextValue = "480 X 360";
            // 
            // basicRadioButton4
            // 
            this.basicRadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.basicRadioButton4.Checked = false;
            this.basicRadioButton4.Location = new System.Drawing.Point(11, 90);
            this.basicRadioButton4.MinimumSize = new System.Drawing.Size(15, 15);
            this.basicRadioButton4.Name = "basicRadioButton4";
            this.basicRadioButton4.Size = new System.Drawing.Size(95, 15);
            this.basicRadioButton4.TabIndex = 34;
            this.basicRadioButton4.TextValue = "320 X 240";
            // 
            // basicRadioButton5
            // 
            this.basicRadioButton5.BackColor = System.Drawing.Color.Transparent;
            this.basicRadioButton5.Checked = false;
            this.basicRadioButton5.Location = new System.Drawing.Point(124, 26);
            this.basicRadioButton5.MinimumSize = new System.Drawing.Size(15, 15);
            this.basicRadioButton5.Name = "basicRadioButton5";
            this.basicRadioButton5.Size = new System.Drawing.Size(95, 15);
            this.basicRadioButton5.TabIndex = 35;
            this.basicRadioButton5.TextValue = "960 X 540";
            // 
            // basicRadioButton6
            // 
            this.basicRadioButton6.BackColor = System.Drawing.Color.Transparent;
            this.basicRadioButton6.Checked = false;
            this.basicRadioButton6.Location = new System.Drawing.Point(124, 48);
            this.basicRadioButton6.MinimumSize = new System.Drawing.Size(15, 15);
            this.basicRadioButton6.Name = "basicRadioButton6";
            this.basicRadioButton6.Size = new System.Drawing.Size(95, 15);
            this.basicRadioButton6.TabIndex = 36;
            this.basicRadioButton6.TextValue = "640 X 360";
            // 
            // basicRadioButton7
            // 
            this.basicRadioButton7.BackColor = System.Drawing.Color.Transparent;
            this.basicRadioButton7.Checked = false;
            this.basicRadioButton7.Location = new System.Drawing.Point(124, 69);
            this.basicRadioButton7.MinimumSize = new System.Drawing.Size(15, 15);
            this.basicRadioButton7.Name = "basicRadioButton7";
            this.basicRadioButton7.Size = new System.Drawing.Size(95, 15);
            this.basicRadioButton7.TabIndex = 37;
            this.basicRadioButton7.TextValue = "480 X 270";
            // 
            // basicRadioButton8
            // 
            this.basicRadioButton8.BackColor = System.Drawing.Color.Transparent;
            this.basicRadioButton8.Checked = false;
            this.basicRadioButton8.Location = new System.Drawing.Point(124, 90);
            this.basicRadioButton8.MinimumSize = new System.Drawing.Size(15, 15);
            this.basicRadioButton8.Name = "basicRadioButton8";
            this.basicRadioButton8.Size = new System.Drawing.Size(95, 15);
            this.basicRadioButton8.TabIndex = 38;
            this.basicRadioButton8.TextValue = "320 X 180";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.basicRadioButton1);
            this.groupBox1.Controls.Add(this.basicRadioButton2);
            this.groupBox1.Controls.Add(this.basicRadioButton5);
            this.groupBox1.Controls.Add(this.basicRadioButton3);
            this.groupBox1.Controls.Add(this.basicRadioButton4);
            this.groupBox1.Controls.Add(this.basicRadioButton6);
            this.groupBox1.Controls.Add(this.basicRadioButton8);
            this.groupBox1.Controls.Add(this.basicRadioButton7);
            this.groupBox1.Location = new System.Drawing.Point(342, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(248, 123);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Window;
            this.label3.Location = new System.Drawing.Point(121, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "屏幕比例16:9";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Window;
            this.label2.Location = new System.Drawing.Point(9, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "屏幕比例4:3";
            // 
            // basicRadioButton9
            // 
            this.basicRadioButton9.BackColor = System.Drawing.Color.Transparent;
            this.basicRadioButton9.Checked = true;
            this.basicRadioButton9.Location = new System.Drawing.Point(6, 28);
            this.basicRadioButton9.MinimumSize = new System.Drawing.Size(15, 15);
            this.basicRadioButton9.Name = "basicRadioButton9";
            this.basicRadioButton9.Size = new System.Drawing.Size(95, 15);
            this.basicRadioButton9.TabIndex = 40;
            this.basicRadioButton9.Tag = "JPG";
            this.basicRadioButton9.TextValue = "转成JPG格式";
            // 
            // basicRadioButton10
            // 
            this.basicRadioButton10.BackColor = System.Drawing.Color.Transparent;
            this.basicRadioButton10.Checked = false;
            this.basicRadioButton10.Location = new System.Drawing.Point(121, 28);
            this.basicRadioButton10.MinimumSize = new System.Drawing.Size(15, 15);
            this.basicRadioButton10.Name = "basicRadioButton10";
            this.basicRadioButton10.Size = new System.Drawing.Size(108, 15);
            this.basicRadioButton10.TabIndex = 41;
            this.basicRadioButton10.Tag = "GIF";
            this.basicRadioButton10.TextValue = "转成GIF格式";
            // 
            // basicRadioButton11
            // 
            this.basicRadioButton11.BackColor = System.Drawing.Color.Transparent;
            this.basicRadioButton11.Checked = false;
            this.basicRadioButton11.Location = new System.Drawing.Point(6, 49);
            this.basicRadioButton11.MinimumSize = new System.Drawing.Size(15, 15);
            this.basicRadioButton11.Name = "basicRadioButton11";
            this.basicRadioButton11.Size = new System.Drawing.Size(95, 15);
            this.basicRadioButton11.TabIndex = 42;
            this.basicRadioButton11.Tag = "PNG";
            this.basicRadioButton11.TextValue = "转成PNG格式";
            // 
            // basicRadioButton12
            // 
            this.basicRadioButton12.BackColor = System.Drawing.Color.Transparent;
            this.basicRadioButton12.Checked = false;
            this.basicRadioButton12.Location = new System.Drawing.Point(121, 49);
            this.basicRadioButton12.MinimumSize = new System.Drawing.Size(15, 15);
            this.basicRadioButton12.Name = "basicRadioButton12";
            this.basicRadioButton12.Size = new System.Drawing.Size(121, 15);
            this.basicRadioButton12.TabIndex = 43;
            this.basicRadioButton12.Tag = "BMP";
            this.basicRadioButton12.TextValue = "转成BMP格式";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.basicRadioButton12);
            this.groupBox2.Controls.Add(this.basicRadioButton11);
            this.groupBox2.Controls.Add(this.basicRadioButton9);
            this.groupBox2.Controls.Add(this.basicRadioButton10);
            this.groupBox2.Location = new System.Drawing.Point(342, 198);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(248, 80);
            this.groupBox2.TabIndex = 44;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "格式选择";
            // 
            // trackBar1
            // 
            this.trackBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(228)))), ((int)(((byte)(230)))));
            this.trackBar1.Location = new System.Drawing.Point(342, 300);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.trackBar1.Size = new System.Drawing.Size(248, 45);
            this.trackBar1.SmallChange = 10;
            this.trackBar1.TabIndex = 45;
            this.trackBar1.TickFrequency = 100;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBar1.Value = 90;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(348, 285);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 46;
            this.label4.Text = "图片质量";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(413, 285);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 47;
            this.label5.Text = "90";
            // 
            // basicButton2
            // 
            this.basicButton2.BackColor = System.Drawing.Color.Transparent;
            this.basicButton2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.basicButton2.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton2.Location = new System.Drawing.Point(437, 370);
            this.basicButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.basicButton2.Name = "basicButton2";
            this.basicButton2.Size = new System.Drawing.Size(69, 21);
            this.basicButton2.TabIndex = 48;
            this.basicButton2.Texts = "确定";
            this.basicButton2.Click += new System.EventHandler(this.basicButton2_Click);
            // 
            // basicButton3
            // 
            this.basicButton3.BackColor = System.Drawing.Color.Transparent;
            this.basicButton3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.basicButton3.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton3.Location = new System.Drawing.Point(515, 370);
            this.basicButton3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.basicButton3.Name = "basicButton3";
            this.basicButton3.Size = new System.Drawing.Size(69, 21);
            this.basicButton3.TabIndex = 49;
            this.basicButton3.Texts = "取消";
            this.basicButton3.Click += new System.EventHandler(this.basicButton3_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(299, 253);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 25);
            this.button1.TabIndex = 50;
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ImageSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(75)))), ((int)(((byte)(80)))));
            this.ClientSize = new System.Drawing.Size(603, 399);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.listViewforimage);
            this.Controls.Add(this.qQtextBox1);
            this.Controls.Add(this.basicButton1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.basicButton3);
            this.Controls.Add(this.basicButton2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageSet";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图片转换设置";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.basicButton2, 0);
            this.Controls.SetChildIndex(this.basicButton3, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.basicButton1, 0);
            this.Controls.SetChildIndex(this.qQtextBox1, 0);
            this.Controls.SetChildIndex(this.listViewforimage, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.trackBar1, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.qqContextMenu1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Com.Seezt.Skins.BasicButton basicButton1;
        private Com.Seezt.Skins.QQtextBox qQtextBox1;
        private Com.Seezt.Skins.BasicRadioButton basicRadioButton1;
        private Com.Seezt.Skins.BasicRadioButton basicRadioButton2;
        private Com.Seezt.Skins.BasicRadioButton basicRadioButton3;
        private Com.Seezt.Skins.BasicRadioButton basicRadioButton4;
        private Com.Seezt.Skins.BasicRadioButton basicRadioButton5;
        private Com.Seezt.Skins.BasicRadioButton basicRadioButton6;
        private Com.Seezt.Skins.BasicRadioButton basicRadioButton7;
        private Com.Seezt.Skins.BasicRadioButton basicRadioButton8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Com.Seezt.Skins.BasicRadioButton basicRadioButton9;
        private Com.Seezt.Skins.BasicRadioButton basicRadioButton10;
        private Com.Seezt.Skins.BasicRadioButton basicRadioButton11;
        private Com.Seezt.Skins.BasicRadioButton basicRadioButton12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Com.Seezt.Skins.BasicButton basicButton2;
        private Com.Seezt.Skins.BasicButton basicButton3;
        private Com.Seezt.Skins.QQContextMenu qqContextMenu1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        public System.Windows.Forms.ListView listViewforimage;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button button1;
    }
}

#pragma warning restore 1591
