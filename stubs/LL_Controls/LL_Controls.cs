// Stand-in for the LL_Controls WinForms control set (not served by any registry): the switch,
// the number box and the split label that MetroUiDemo's panels use, with the enums they name.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace LL_Controls
{
    public enum TextInputType
    {
        Number
    }
}

namespace LL_Controls.Controls
{
    public enum SwitchType
    {
        Line
    }

    public enum KeyBoardType
    {
        Null,
        UCKeyBorderNum
    }

    /// <summary>
    /// An on/off switch: a click toggles Checked; the knob sits on the right, in TrueColor, when on.
    /// </summary>
    public class UCSwitch : UserControl
    {
        private bool isChecked;

        public UCSwitch()
        {
            DoubleBuffered = true;
            Texts = new string[0];
        }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                Invalidate();
                if (CheckedChanged != null)
                {
                    CheckedChanged(this, EventArgs.Empty);
                }
            }
        }

        public Color TrueColor { get; set; }
        public Color FalseColor { get; set; }
        public Color TrueTextColr { get; set; }
        public Color FalseTextColr { get; set; }
        public SwitchType SwitchType { get; set; }
        public string[] Texts { get; set; }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color color = isChecked ? TrueColor : FalseColor;
            int knob = Height - 1;
            using (Pen line = new Pen(color, 3))
            using (Brush fill = new SolidBrush(color))
            {
                e.Graphics.DrawLine(line, knob / 2, Height / 2, Width - knob / 2, Height / 2);
                e.Graphics.FillEllipse(fill, isChecked ? Width - knob - 1 : 0, 0, knob, knob);
            }
            int side = isChecked ? 0 : 1;
            if (Texts.Length > side)
            {
                TextRenderer.DrawText(e.Graphics, Texts[side], Font, ClientRectangle, isChecked ? TrueTextColr : FalseTextColr);
            }
        }
    }

    /// <summary>
    /// A text box for a number: Num follows the typed text within MinValue and MaxValue, and Text follows Num.
    /// </summary>
    public class UCNumTextBox : UserControl
    {
        private readonly TextBox textBox = new TextBox { Dock = DockStyle.Fill };
        private decimal num;

        public UCNumTextBox()
        {
            MaxValue = decimal.MaxValue;
            MinValue = decimal.MinValue;
            Controls.Add(textBox);
            textBox.Text = "0";
            textBox.TextChanged += textBox_TextChanged;
        }

        public decimal Increment { get; set; }
        public TextInputType InputType { get; set; }
        public bool IsNumCanInput { get; set; }
        public KeyBoardType KeyBoardType { get; set; }
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }

        public decimal Num
        {
            get { return num; }
            set
            {
                num = Math.Min(Math.Max(value, MinValue), MaxValue);
                textBox.Text = num.ToString(CultureInfo.InvariantCulture);
            }
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            decimal typed;
            if (!decimal.TryParse(textBox.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out typed))
            {
                return;
            }
            if (typed < MinValue || typed > MaxValue)
            {
                Num = typed;
            }
            else
            {
                num = typed;
            }
        }
    }

    /// <summary>
    /// A caption followed by a line in LineColor.
    /// </summary>
    public class UCSplitLabel : Label
    {
        public Color LineColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            int textWidth = TextRenderer.MeasureText(Text, Font).Width;
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(Padding.Left, 0), ForeColor);
            using (Pen line = new Pen(LineColor))
            {
                e.Graphics.DrawLine(line, Padding.Left + textWidth + 4, Height / 2, Width, Height / 2);
            }
        }
    }
}
