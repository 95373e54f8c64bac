/*
 * Provides two owner-drawn WinForms controls: a flat button and a checkbox drawn as a toggle
 * switch. The button creates its pens, brushes and text format once in the constructor and reuses
 * them in its Paint handler, which draws over the base rendering. Mouse events set two flags:
 * hover picks the border pen and pressed picks the text brush. Each handler then repaints the
 * control. The toggle switch paints itself entirely and places its round knob according to
 * Checked.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace Paketbote {

    /// <summary>
    /// The paint code draws a white fill, a border and centred text over the whole client area.
    /// </summary>
    internal class custom_Button : Button {
        public override Cursor Cursor { get; set;} = Cursors.Hand;
        /// <summary>
        /// This is read only in the constructor, so the default of 4 sets the pen width, and later
        /// changes do not reach the existing pens.
        /// </summary>
        public int _borderThickness {get; set;} = 4;
        public custom_Button(string _text, Point _location, Size _size) {
            Text = _text;
            Location = _location;
            Size = _size;
            Font =  _normalFont;
            BackColor = _back;
            ForeColor = _fore;
            FlatAppearance.BorderColor = _border;
            FlatStyle = FlatStyle.Flat;
            Margin = _margin;
            Padding = _padding;
            // Inset alignment keeps the whole stroke inside the rectangle, so a border drawn at
            // the control's full size is not clipped on the right and bottom edges.
            _penBorder = new Pen(_border, _borderThickness);
            _penBorder.Alignment = PenAlignment.Inset;
            _penActiveBorder = new Pen(_activeBorder, _borderThickness);
            _penActiveBorder.Alignment = PenAlignment.Inset;
            _brushText = new SolidBrush(_fore);
            _brushTextActive = new SolidBrush(_activeBorder);
            _brushBack = new SolidBrush(_back);
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            // This rectangle is fixed at the size given to the constructor, and the paint code
            // uses it for both the fill and the border.
            _rectBorder = new Rectangle(0, 0, Width, Height);
            Paint += custom_Button_Paint;
        }

        private void custom_Button_Paint(object sender, PaintEventArgs e) {
            // Both branches fill the rectangle first, so the border and text always sit on top of
            // the white fill.
            if (_hover) {
                e.Graphics.FillRectangle(_brushBack, _rectBorder);
                e.Graphics.DrawRectangle(_penActiveBorder, _rectBorder);  
            } else {
                e.Graphics.FillRectangle(_brushBack, _rectBorder);
                e.Graphics.DrawRectangle(_penBorder, _rectBorder);
            }
            // When pressed, the text takes the orange used for the hover border.
            if (_active) { e.Graphics.DrawString(Text, Font, _brushTextActive, _rectBorder, stringFormat); } else { e.Graphics.DrawString(Text, Font, _brushText, _rectBorder, stringFormat); }
        }

        protected override void OnMouseEnter(EventArgs e) {
            base.OnMouseEnter(e);
            // Repaint at once, so the hover border shows and clears with the mouse.
            _hover = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e) {
            base.OnMouseLeave(e);
            _hover = false;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            _active = true;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);
            _active = false;
            Invalidate();
        }

        /// <summary>
        /// This only sets the flag, so the orange text appears at the next repaint.
        /// </summary>
        public void SetStateActive() {
            _active = true;
        }

        public void SetStateNormal() {
            _active = false;
        }

        /// <summary>
        /// These statics are shared by every instance, so all buttons use the same font and
        /// colours.
        /// </summary>
        static Font _normalFont = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Point, 0);
        static Color _back = Color.White;
        static Color _border = Color.FromArgb(64, 64, 64);
        static Color _activeBorder = Color.FromArgb(255, 152, 00);
        static Color _fore = Color.FromArgb(64, 64, 64);
        static Padding _margin = new Padding(0, 0, 0, 0);
        static Padding _padding = new Padding(3, 3, 3, 3);
        private bool _active;
        private bool _hover;
        private SolidBrush _brushText;
        private SolidBrush _brushBack;
        private SolidBrush _brushTextActive;
        private Pen _penBorder;
        private Pen _penActiveBorder;
        private Rectangle _rectBorder;
        private StringFormat stringFormat = new StringFormat();
    }

    public class custom_ToggleSwitch : CheckBox {
        public custom_ToggleSwitch() {
            // UserPaint with AllPaintingInWmPaint hands all drawing to OnPaint.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Padding = new Padding(6);
        }

        protected override void OnPaint(PaintEventArgs e) {
            Brush _background = new SolidBrush(Color.FromArgb(64, 64, 64));
            Brush _elipse = new SolidBrush(Color.FromArgb(255, 152, 00));
            OnPaintBackground(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Background
            using (var path = new GraphicsPath()) {
                // Padding.All is 6 here, so a control 30 px high gets h = 18. The track is then
                // two 18 px half circles, at x = 6 and at x = Width − 24, joined into a pill
                // shape.
                int inset = Padding.All;
                int h = Height - inset * 2;
                path.AddArc(inset, inset, h, h, 90, 180);
                path.AddArc(Width - h - inset, inset, h, h, -90, 180);
                path.CloseFigure();
                e.Graphics.FillPath(_background, path);
                //Toggle
                h = Height - 1;
                var toggle = Checked ? new Rectangle(Width - h - 1, 0, h, h) : new Rectangle(0, 0, h, h);
                e.Graphics.FillEllipse(_elipse, toggle);
            }
            _background.Dispose();
            _elipse.Dispose();
        }
    }
}
