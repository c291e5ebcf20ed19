using System.Drawing;
using System.Windows.Forms;

namespace TES
{
    /// <summary>
    /// 阴影窗口：无边框、不在任务栏，四边各比对话框大 ShadowWidth 像素，放在对话框后面
    /// </summary>
    public class ShadowForm : Form
    {
        private readonly Form dialog;
        private readonly int shadowWidth;

        public ShadowForm(Form dialog, int shadowWidth)
        {
            this.dialog = dialog;
            this.shadowWidth = shadowWidth;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Opacity = 0.6;
            // The shadow is shown during the dialog's Load: once the dialog shows, it goes on top.
            dialog.Shown += delegate { dialog.BringToFront(); };
        }

        /// <summary>
        /// 按对话框的大小重设阴影窗口并重画
        /// </summary>
        public void DrawShadow()
        {
            Size = new Size(dialog.Width + 2 * shadowWidth, dialog.Height + 2 * shadowWidth);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Rings from light at the edge to dark next to the dialog, which covers the middle.
            e.Graphics.Clear(Color.FromArgb(100, 100, 100));
            for (int i = 0; i < shadowWidth; i++)
            {
                int grey = 230 - i * 130 / shadowWidth;
                using (Pen pen = new Pen(Color.FromArgb(grey, grey, grey)))
                {
                    e.Graphics.DrawRectangle(pen, i, i, Width - 1 - 2 * i, Height - 1 - 2 * i);
                }
            }
        }
    }

    public class ShadowForm3 : ShadowForm
    {
        public ShadowForm3(Form3 dialog) : base(dialog, dialog.ShadowWidth) { }
    }

    public class ShadowForm8 : ShadowForm
    {
        public ShadowForm8(Form8 dialog) : base(dialog, dialog.ShadowWidth) { }
    }

    public class ShadowForm9 : ShadowForm
    {
        public ShadowForm9(Form9 dialog) : base(dialog, dialog.ShadowWidth) { }
    }
}
