// Stand-in for the TaskbarNotifier skinned popup window: a borderless topmost window at the bottom right of
// the screen that draws its title and content text in their rectangles, on the background bitmap where one
// was set, and hides itself after the time to stay. It does not animate.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Garvolin
{
    public class TaskbarNotifier : Form
    {
        Bitmap backgroundBitmap;
        Bitmap closeBitmap;
        Point closeBitmapLocation;
        string titleText = "";
        string contentText = "";
        bool mouseOver;
        readonly Timer stayTimer = new Timer();

        public TaskbarNotifier()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = SystemColors.Info;
            Size = new Size(320, 180);
            stayTimer.Tick += delegate { if (!(KeepVisibleOnMousOver && mouseOver)) { stayTimer.Stop(); Hide(); } };
        }

        public Rectangle ContentRectangle { get; set; }
        public Rectangle TitleRectangle { get; set; }
        /// <summary>
        /// ContentClickable and ReShowOnMouseOver are only stored in this stub, and it raises no
        /// click events. The public TaskbarNotifier raises a content click when ContentClickable is
        /// set, and it shows itself again if the mouse comes back over it while it is hiding.
        /// </summary>
        public bool ContentClickable { get; set; }
        public bool CloseClickable { get; set; }
        public bool KeepVisibleOnMousOver { get; set; }
        public bool ReShowOnMouseOver { get; set; }

        public string TitleText
        {
            get { return titleText; }
            set { titleText = value; Invalidate(); }
        }

        public string ContentText
        {
            get { return contentText; }
            set { contentText = value; Invalidate(); }
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public void SetBackgroundBitmap(Bitmap bitmap, Color transparent)
        {
            bitmap.MakeTransparent(transparent);
            backgroundBitmap = bitmap;
            Size = bitmap.Size;
        }

        public void SetCloseBitmap(Bitmap bitmap, Color transparent, Point location)
        {
            bitmap.MakeTransparent(transparent);
            closeBitmap = bitmap;
            closeBitmapLocation = location;
        }

        public void Show(string title, string content, int timeToShow, int timeToStay, int timeToHide)
        {
            TitleText = title;
            ContentText = content;
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(screen.Right - Width, screen.Bottom - Height);
            Show();
            stayTimer.Stop();
            stayTimer.Interval = timeToStay;
            stayTimer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (backgroundBitmap != null)
                e.Graphics.DrawImage(backgroundBitmap, 0, 0);
            if (closeBitmap != null)
                e.Graphics.DrawImage(closeBitmap, closeBitmapLocation);
            e.Graphics.DrawString(titleText, Font, Brushes.Black, TitleRectangle);
            e.Graphics.DrawString(contentText, Font, Brushes.Black, ContentRectangle);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            mouseOver = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mouseOver = false;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (CloseClickable && closeBitmap != null && new Rectangle(closeBitmapLocation, closeBitmap.Size).Contains(e.Location))
                Hide();
            base.OnMouseUp(e);
        }
    }
}
