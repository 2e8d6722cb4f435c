using System;
using System.Windows.Forms;

namespace PPTTOALL
{
    public partial class RegisterForm : Com.Seezt.Skins.BasicForm
    {
        RegisterClass rc = new RegisterClass();

        public RegisterForm()
        {
            InitializeComponent();
            // ifRegist has already stored the machine code in the settings.
            this.qQtextBox1.Text = PPTTOALL.Properties.Settings.Default.MachineSN;
        }

        private void basicButton1_Click(object sender, EventArgs e)
        {
            if (rc.RegistIt(qQtextBox2.Text, rc.getRNum(qQtextBox1.Text)))
            {
                MessageBox.Show("注册成功");
                OpenMain(true);
            }
            else
            {
                MessageBox.Show("注册码错误");
            }
        }

        private void basicButton2_Click(object sender, EventArgs e)
        {
            if (rc.getLastDay() > 0)
            {
                OpenMain(false);
            }
            else
            {
                MessageBox.Show("试用期已过");
            }
        }

        /// <summary>
        /// This window hides behind the main window and closes with it, which ends the program.
        /// </summary>
        private void OpenMain(bool registered)
        {
            MainForm frMain = new MainForm(registered);
            frMain.FormClosed += delegate { this.Close(); };
            this.Hide();
            frMain.Show();
        }
    }
}
