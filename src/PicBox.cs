using System.Drawing;
using System.Windows.Forms;

namespace MyCard
{
    /// <summary>
    ///     显示一张图片的控件，Border 为 true 时在四周画出边框
    /// </summary>
    public class PicBox : PictureBox
    {
        private bool _border;

        public bool Border
        {
            get => _border;
            set
            {
                _border = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (_border)
                ControlPaint.DrawBorder(pe.Graphics, ClientRectangle, Color.Blue, ButtonBorderStyle.Solid);
        }
    }
}
