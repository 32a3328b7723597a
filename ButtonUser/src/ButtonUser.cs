/*
 * A Windows Forms button that draws itself. Each mouse event records a hover, pressed or idle
 * state in buttonState and invalidates the control. OnPaint then fills the area with the parent's
 * back color and draws the fill and optional image for the current state. A disabled button
 * overrides any state. Finally the caption is drawn centered over a white shadow.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ButtonUser
{
    public partial class ButtonUser : Button
    {
        /// <summary>
        /// Paint state read by OnPaint. mouseLeave also marks the state after a release, so a
        /// released button draws idle even while the pointer is still over it.
        /// </summary>
        private enum ButtonState
        {
          mouseCancel = 0,//禁用时

          mouseEnter = 1,//鼠标进入时

          mouseDown =2,

          mouseLeave=3 //离开时

        }
        /// <summary>
        /// UserPaint makes OnPaint do all the drawing. The initial gradient matches the
        /// DefaultValue attribute, so the designer treats an unchanged color as default.
        /// </summary>
        public ButtonUser()
        {
            InitializeComponent();
            this.gradientColor = System.Drawing.Color.FromArgb(226, 251, 255);
            this.SetStyle(ControlStyles.UserPaint, true);//定义用户绘图
            this.Cursor = Cursors.Hand;
        }


        /// <summary>
        /// Starts as mouseCancel, the enum's zero value; an enabled button in that state falls to
        /// the idle branch of OnPaint.
        /// </summary>
        private ButtonState buttonState;

        private System.Drawing.Color gradientColor;

        /// <summary>

        /// 定义按钮背景渐变色

        /// </summary>
        [DefaultValue(typeof(System.Drawing.Color), "226, 251, 255")]
        [Description(" 定义按钮背景渐变色")]

        public System.Drawing.Color GradientColor
        {
            get { return gradientColor; }
            set
            {
                // The setter does not invalidate, so a new color appears only at the next repaint.
                if (!gradientColor.Equals(value))
                {
                    gradientColor = value;
                }
            }
        }
        /// <summary>
        /// Shown only in the pressed state, stretched to the full control size.
        /// </summary>
        private Image clickImage = null;


        /// <summary>
        /// 点击时的图像
        /// </summary>
        [DefaultValue(typeof(Image), null)]
        [Description("点击时的图像")]
        public Image ClickImage
        {
            get
            {
                return clickImage;
            }
            set
            {
                clickImage = value;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            buttonState = ButtonState.mouseEnter;
            // Queues a repaint so the new state's look appears.
            this.Invalidate();
            base.OnMouseEnter(e);
        }
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            buttonState = ButtonState.mouseDown;
            this.Invalidate();
            // The base Button raises Click on release, once a press.
            base.OnMouseDown(mevent);
        }
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            buttonState = ButtonState.mouseLeave;
            this.Invalidate();
            base.OnMouseUp(mevent);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            buttonState = ButtonState.mouseLeave;
            this.Invalidate();
            base.OnMouseLeave(e);
        }



        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Clears the clipped area first; the one-pixel margin left by ReturnRectangle keeps
            // this parent color unless an image covers it.
            using (Brush back = new SolidBrush(this.Parent.BackColor))
                pevent.Graphics.FillRectangle(back, pevent.ClipRectangle);
            if (this.Enabled == false)
            {
                // Stored so that after re-enabling, the button draws idle until the next mouse
                // event.
                buttonState = ButtonState.mouseCancel;
                DrawButton_mouseCancel(pevent.Graphics);

            }
            else
            {
                if (buttonState == ButtonState.mouseEnter)
                {
                   
                    DrawButton_mouseEnter(pevent.Graphics);
                }
                else if (buttonState == ButtonState.mouseDown)
                {


                    DrawButton_mouseDown(pevent.Graphics);
                }
                else
                {
                    DrawButton_mouseLeave(pevent.Graphics);
                }

            }

            
            DrawLine(pevent.Graphics);

            DrawString(pevent.Graphics);
        }





        private Rectangle ReturnRectangle()
        {
            // Insets one pixel on each side, e.g. a 75x23 button fills 73x21 at (1,1).
            return new System.Drawing.Rectangle(1, 1, this.Width - 2, this.Height - 2);
        }
        private Brush ReturnCancelBrush()
        {
            return new SolidBrush(System.Drawing.Color.FromArgb(230, 230, 230));

        }
        private Brush ReturnMoveBrush()
        {
            return new SolidBrush( gradientColor);

        }
        private Brush ReturnBrush()
        {
            // Runs white at the top to gradientColor at the bottom across the whole client area,
            // though only the inset rectangle is filled.
            return new LinearGradientBrush(ClientRectangle, Color.White, gradientColor, LinearGradientMode.Vertical);
        }
        private void DrawButton_mouseCancel(Graphics graphics)
        {
            using (Brush brush = ReturnCancelBrush())
                graphics.FillRectangle(brush, ReturnRectangle());
        }
        private void DrawButton_mouseLeave(Graphics graphics)
        {
            using (Brush brush = ReturnBrush())
                graphics.FillRectangle(brush, ReturnRectangle());
            if (this.BackgroundImage != null)
            {
                // Scaled one pixel past the control's size at the origin, so it covers the margin
                // too.
                using (Bitmap img_bit = new Bitmap(this.BackgroundImage, this.Width + 1, this.Height + 1))
                    graphics.DrawImage(img_bit, 0, 0);

            }
        }

        private void DrawButton_mouseEnter(Graphics graphics)
        {
            using (Brush brush = ReturnMoveBrush())
                graphics.FillRectangle(brush, ReturnRectangle());
            if (this.BackgroundImage != null)
            {

                // Shrunk by four and offset two, e.g. 71x19 at (2,2) on 75x23, leaving a one-pixel
                // ring of hover fill visible.
                using (Bitmap img_bit = new Bitmap(this.BackgroundImage, this.Width - 4, this.Height - 4))
                    graphics.DrawImage(img_bit, 2, 2);
            }
        
        }
        private void DrawButton_mouseDown(Graphics graphics)
        {
            using (Brush brush = ReturnCancelBrush())
                graphics.FillRectangle(brush, ReturnRectangle());
            if (clickImage != null)
            {

                using (Bitmap img_bit = new Bitmap(clickImage, this.Width, this.Height))
                    graphics.DrawImage(img_bit, 0, 0);
            }
        
        }
        private void DrawLine(System.Drawing.Graphics graphics)
        {
        }
        private void DrawString(System.Drawing.Graphics graphics)
        {

            //文字
            SizeF disp_size = graphics.MeasureString(this.Text, this.Font);
            // Centers the text with rounding, e.g. width 75 and text width 40.4 give x 17; height
            // 23 and text height 15 give y 4+1=5. The shadow point is one pixel right and down,
            // and it is drawn first so the caption lies over it.
            Point disp_point = new Point(System.Convert.ToInt16((this.Width - disp_size.Width) / 2), System.Convert.ToInt16((this.Height - disp_size.Height) / 2 + 1));
            Point disp_point2 = new Point(System.Convert.ToInt16((this.Width - disp_size.Width) / 2 + 1), System.Convert.ToInt16((this.Height - disp_size.Height) / 2 + 2));
            using (Brush shadow = new SolidBrush(Color.White))
                graphics.DrawString(this.Text, this.Font, shadow, disp_point2);
            using (Brush caption = new SolidBrush(this.ForeColor))
                graphics.DrawString(this.Text, this.Font, caption, disp_point);
        }
    }
}
