// Stand-in for the outside Resco.Controls library (OutlookControls.ImageButton), which no
// package registry serves: a button that paints its gradient and text and raises Click,
// with only the members the login screen uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Resco.Controls.OutlookControls
{
    /// <summary>
    /// Direction in which a gradient is filled.
    /// </summary>
    public enum FillDirection
    {
        TopToBottom
    }

    /// <summary>
    /// Start and end colour of a gradient fill.
    /// </summary>
    public class GradientColor
    {
        private Color startColor;
        private Color endColor;
        private FillDirection direction;

        public GradientColor(Color startColor, Color endColor, FillDirection direction)
        {
            this.startColor = startColor;
            this.endColor = endColor;
            this.direction = direction;
        }

        /// <summary>
        /// Fills the rectangle with the gradient.
        /// </summary>
        internal void Fill(Graphics graphics, Rectangle rectangle)
        {
            if (rectangle.Width <= 0 || rectangle.Height <= 0)
            {
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(rectangle, startColor, endColor, LinearGradientMode.Vertical))
            {
                graphics.FillRectangle(brush, rectangle);
            }
        }
    }

    /// <summary>
    /// Button painting a gradient and its text; pressed or checked it uses the pressed colours.
    /// </summary>
    public class ImageButton : Control, ISupportInitialize
    {
        /// <summary>
        /// Look of the button.
        /// </summary>
        public enum ButtonType
        {
            Vista
        }

        private bool pressed;

        public ImageButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public ButtonType ButtonStyle { get; set; }

        public bool Checked { get; set; }

        public Color ForeColorPressed { get; set; }

        public GradientColor GradientColors { get; set; }

        public GradientColor GradientColorsPressed { get; set; }

        public Size MaxStretchImageSize { get; set; }

        public string TextDefault
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// Where the text starts; (-1, -1) centres it.
        /// </summary>
        public Point TextLocation { get; set; }

        /// <summary>
        /// Inflation of the painted face against the control's bounds.
        /// </summary>
        public Size VistaButtonInflate { get; set; }

        public void BeginInit() { }

        public void EndInit() { Invalidate(); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            bool down = pressed || Checked;
            Rectangle face = ClientRectangle;
            face.Inflate(VistaButtonInflate);
            GradientColor colors = down ? GradientColorsPressed : GradientColors;
            if (colors != null)
            {
                colors.Fill(e.Graphics, face);
            }
            if (face.Width > 0 && face.Height > 0)
            {
                ControlPaint.DrawBorder(e.Graphics, face, down ? ForeColorPressed : ForeColor, ButtonBorderStyle.Solid);
            }
            Color textColor = down ? ForeColorPressed : ForeColor;
            if (TextLocation.X < 0 || TextLocation.Y < 0)
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, textColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            else
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, TextLocation, textColor);
            }
            base.OnPaint(e);
        }
    }
}
