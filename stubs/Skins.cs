// Stand-in for the Seezt skin library (Com.Seezt.Skins), which no registry serves. Each control is
// a plain Windows Forms control with only the members that the program calls.
using System.Drawing;
using System.Windows.Forms;

namespace Com.Seezt.Skins
{
    /// <summary>A form that holds the tool tip which the designer code of its subclasses uses.</summary>
    public class BasicForm : Form
    {
        protected ToolTip toolTip1 = new ToolTip();
    }

    /// <summary>A button that paints its caption, Texts, itself, unclipped by the button's border.</summary>
    public class BasicButton : Button
    {
        private string texts = "";

        public string Texts
        {
            get { return texts; }
            set { texts = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, texts, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoClipping);
        }
    }

    /// <summary>A text box with a picture beside its text.</summary>
    public class QQtextBox : TextBox
    {
        public Image Icon { get; set; }
    }

    /// <summary>A radio button whose caption is TextValue; those in one container exclude each other.</summary>
    public class BasicRadioButton : RadioButton
    {
        public string TextValue
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    /// <summary>A context menu.</summary>
    public class QQContextMenu : ContextMenuStrip
    {
    }
}
