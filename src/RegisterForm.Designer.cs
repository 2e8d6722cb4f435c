#pragma warning disable 1591

namespace PPTTOALL
{
    partial class RegisterForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.qQtextBox1 = new Com.Seezt.Skins.QQtextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.qQtextBox2 = new Com.Seezt.Skins.QQtextBox();
            this.basicButton1 = new Com.Seezt.Skins.BasicButton();
            this.basicButton2 = new Com.Seezt.Skins.BasicButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(14, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "机器码:";
            // 
            // qQtextBox1
            // 
            this.qQtextBox1.BackColor = System.Drawing.Color.White;
            this.qQtextBox1.Icon = null;
            this.qQtextBox1.Location = new System.Drawing.Point(70, 16);
            this.qQtextBox1.Name = "qQtextBox1";
            this.qQtextBox1.ReadOnly = true;
            this.qQtextBox1.Size = new System.Drawing.Size(250, 21);
            this.qQtextBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(14, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "注册码:";
            // 
            // qQtextBox2
            // 
            this.qQtextBox2.BackColor = System.Drawing.Color.White;
            this.qQtextBox2.Icon = null;
            this.qQtextBox2.Location = new System.Drawing.Point(70, 50);
            this.qQtextBox2.Name = "qQtextBox2";
            this.qQtextBox2.Size = new System.Drawing.Size(250, 21);
            this.qQtextBox2.TabIndex = 3;
            // 
            // basicButton1
            // 
            this.basicButton1.BackColor = System.Drawing.Color.Transparent;
            this.basicButton1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.basicButton1.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton1.Location = new System.Drawing.Point(172, 90);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new System.Drawing.Size(69, 21);
            this.basicButton1.TabIndex = 4;
            this.basicButton1.Texts = "注册";
            this.basicButton1.Click += new System.EventHandler(this.basicButton1_Click);
            // 
            // basicButton2
            // 
            this.basicButton2.BackColor = System.Drawing.Color.Transparent;
            this.basicButton2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.basicButton2.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton2.Location = new System.Drawing.Point(251, 90);
            this.basicButton2.Name = "basicButton2";
            this.basicButton2.Size = new System.Drawing.Size(69, 21);
            this.basicButton2.TabIndex = 5;
            this.basicButton2.Texts = "试用";
            this.basicButton2.Click += new System.EventHandler(this.basicButton2_Click);
            // 
            // RegisterForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(75)))), ((int)(((byte)(80)))));
            this.ClientSize = new System.Drawing.Size(340, 130);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.qQtextBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.qQtextBox2);
            this.Controls.Add(this.basicButton1);
            this.Controls.Add(this.basicButton2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegisterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Com.Seezt.Skins.QQtextBox qQtextBox1;
        private System.Windows.Forms.Label label2;
        private Com.Seezt.Skins.QQtextBox qQtextBox2;
        private Com.Seezt.Skins.BasicButton basicButton1;
        private Com.Seezt.Skins.BasicButton basicButton2;
    }
}

#pragma warning restore 1591
