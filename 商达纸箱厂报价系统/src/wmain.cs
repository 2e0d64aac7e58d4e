/*
 * Main window: the constructor publishes the instance through the static pCurrentWin, and on load
 * a Memnue is created and shown docked into dockPanel1.
 */
using System;
using System.Windows.Forms;

namespace 商达纸箱厂报价系统
{
    /// <summary>
    /// 主窗口：导航栏停靠在左边，各资料与报价窗口停靠在 dockPanel1 中。
    /// </summary>
    public partial class wmain : Form
    {
        public static wmain pCurrentWin;

        public wmain()
        {
            InitializeComponent();
            pCurrentWin = this;
        }

        private void wmain_Load(object sender, EventArgs e)
        {
            Memnue menu = new Memnue();
            menu.Show(this.dockPanel1);
        }
    }
}
