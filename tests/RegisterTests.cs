/*
 * Checks the start-up path through registration and the trial against the per-user registry key
 * Software\Microsoft\Office\Common\EchoTime. The constructor deletes that key, and xUnit builds a
 * new instance for each test, so every test starts as on a fresh machine. Stored reads one value
 * under that key.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PPTTOALL.Tests
{
    public class RegisterTests
    {
        /// <summary>A fresh start: no EchoTime key.</summary>
        public RegisterTests()
        {
            Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\Common", true).DeleteSubKeyTree("EchoTime", false);
        }

        static object Stored(string name)
        {
            return Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\Common\EchoTime").GetValue(name);
        }

        [Fact]
        public void AFreshStartOpensTheRegisterWindow()
        {
            Form first = null;
            Ui.Drive(Ui.Start, top =>
            {
                // Only the first window shown is kept, and every window is closed so that the run
                // can end.
                first = first ?? top;
                top.Close();
            });
            Assert.IsType<RegisterForm>(first);
            // A fresh start stores RegSN as an empty string.
            Assert.Equal("", Stored("RegSN"));
        }

        [Fact]
        public void AWrongOrAnEmptySerialIsRefused()
        {
            // The constructor removed the key that Stored reads, so REGintiz runs first to have it
            // in place.
            new RegisterClass().REGintiz();
            RegisterForm form = new RegisterForm();
            form.Show();
            TextBox serial = Ui.Find<TextBox>(form, t => !t.ReadOnly);
            Assert.Equal(Properties.Settings.Default.MachineSN, Ui.Find<TextBox>(form, t => t.ReadOnly).Text);
            foreach (string entered in new[] { "0123456789ABCDEFGHIJKLMN", "" })
            {
                serial.Text = entered;
                int dialogs = 0;
                Ui.Drive(() => Ui.Button(form, "注册").PerformClick(), top =>
                {
                    if (top != form)
                    {
                        dialogs++;
                        top.Close();
                    }
                });
                // Each attempt shows exactly one message window, stores nothing and opens no
                // MainForm; an empty entry is refused just like a wrong one.
                Assert.Equal(1, dialogs);
                Assert.Equal("", Stored("RegSN"));
                Assert.Empty(Application.OpenForms.OfType<MainForm>());
            }
            form.Close();
        }

        [Fact]
        public void TheTrialOpensTheMainWindowAndClosingItEndsTheProgram()
        {
            string title = null;
            Ui.Drive(Ui.Start, top =>
            {
                if (top is RegisterForm)
                {
                    Ui.Click(Ui.Button(top, "试用"));
                }
                else
                {
                    title = top.Text;
                    top.Close();
                }
            });
            Assert.Contains("试用版", title);
            // Closing the main window also closes the hidden register form, so no form stays open.
            Assert.Empty(Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void TheTrialIsRefusedOnceTheStoredDayCountIsOverFive()
        {
            new RegisterClass().REGintiz();
            // A stored count of 6 in System makes getLastDay return zero or less, so the trial
            // button shows the refusal message instead of opening MainForm.
            Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\Common\EchoTime", true).SetValue("System", "6");
            bool clicked = false;
            string refused = null;
            Ui.Drive(Ui.Start, top =>
            {
                if (top is RegisterForm)
                {
                    // The trial button is clicked only the first time the register form is handed
                    // over; after that the form is closed so that the run can end.
                    if (clicked)
                    {
                        top.Close();
                    }
                    else
                    {
                        clicked = true;
                        Ui.Click(Ui.Button(top, "试用"));
                    }
                }
                else
                {
                    refused = refused ?? top.GetType().Name;
                    top.Close();
                }
            });
            Assert.NotNull(refused);
            Assert.NotEqual(nameof(MainForm), refused);
        }
    }
}
