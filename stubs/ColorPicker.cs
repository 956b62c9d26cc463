// Stands in for LaMarvin's ColorPicker control (LaMarvin.Windows.Forms): a button that shows its Color;
// a click opens a ColorDialog.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LaMarvin.Windows.Forms
{
    public class ColorPicker : Button
    {
        public enum ColorPickerAppearance
        {
            Button
        }

        private Color mColor = Color.Black;

        public ColorPickerAppearance Appearance { get; set; }

        public event EventHandler ColorChanged;

        public Color Color
        {
            get { return mColor; }
            set
            {
                if (value == mColor) return;
                mColor = value;
                Invalidate();
                if (ColorChanged != null) ColorChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = mColor;
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    Color = dlg.Color;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            r.Inflate(-5, -5);
            using (SolidBrush b = new SolidBrush(mColor))
            {
                e.Graphics.FillRectangle(b, r);
            }
            e.Graphics.DrawRectangle(Pens.Black, r);
        }
    }
}
