using System;
using System.Windows.Forms;

namespace MyCard
{
    internal static class Program
    {
        /// <summary>
        ///     应用程序的主入口点：打开放着钓鱼游戏的窗口
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            var form = new Form { Text = "钓鱼", AutoSize = true };
            form.Controls.Add(new GamePlace4Fishing());
            Application.Run(form);
        }
    }
}
