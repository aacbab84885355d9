/*
 * A card that starts with image index 55 and reports mouse presses through its own CardMouseDown
 * event, raised before the base OnMouseDown handling runs.
 */
using System.Windows.Forms;

namespace MyCard
{
    /// <summary>
    ///     工作区内的卡片，可以用鼠标直接控制点选
    /// </summary>
    public class WorkareaCard : Card
    {
        //定义CardMouseDown事件
        private MouseEventHandler _CardMouseDown;

        /// <summary>
        ///     初始化WorkareaCard类 的新实例
        /// </summary>
        public WorkareaCard() : base(55)
        {
        }


        //CardMouseDown事件
        public event MouseEventHandler CardMouseDown
        {
            add { _CardMouseDown += value; }
            remove { _CardMouseDown -= value; }
        }


        //定义CardMouseDown事件可触发方法
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The null check skips raising the event when nobody has subscribed.
            if (_CardMouseDown != null)
            {
                _CardMouseDown(this, e);
            }
            base.OnMouseDown(e);
        }
    }
}
