/*
 * Builds the dockable navigation panel. The constructor fills the designer-created outlook bar
 * with three bands of icons, and wires each icon to a handler that creates a new form and shows it
 * in the main window's dock panel. Handlers reach that dock panel through wmain.pCurrentWin, so it
 * must be set before any icon is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 商达纸箱厂报价系统
{
    public partial class Memnue : WeifenLuo.WinFormsUI.Docking.DockContent
    {
      
        public Memnue()
        {
            // This must run first because it creates outlookBar1, which the following lines fill
            // with bands.
            InitializeComponent();
            IconPanel band1 = new IconPanel();
            IconPanel band2 = new IconPanel();
            IconPanel band3 = new IconPanel();
           
            outlookBar1.AddBand("基本资料", band1);
            outlookBar1.AddBand("报价", band2);
            outlookBar1.AddBand("其他", band3);
  
          
            // Image.FromFile resolves these relative names against the current working directory
            // and throws if a file is missing, which aborts construction of the panel.
            band1.AddIcon("客户资料", Image.FromFile("User_female.png"), new EventHandler(PanelEvent1));
            band1.AddIcon("供应商资料", Image.FromFile("User_male.png"), new EventHandler(PanelEvent2));
            band1.AddIcon("纸质资料", Image.FromFile("纸质资料.png"), new EventHandler(PanelEvent3));
            band1.AddIcon("楞型资料", Image.FromFile("Box.png"), new EventHandler(PanelEvent4));

            band2.AddIcon("公式资料", Image.FromFile("Map.png"), new EventHandler(PanelEvent5));
            band2.AddIcon("公式编辑", Image.FromFile("Stationery.png"), new EventHandler(PanelEvent8));
            band2.AddIcon("客户报价", Image.FromFile("Chat.png"), new EventHandler(PanelEvent6));
            band2.AddIcon("供应商报价", Image.FromFile("供应商.png"), new EventHandler(PanelEvent7));

            // Both icons in this band use PanelEvent8, as 公式编辑 does, so each of them opens a new
            // 公式编辑 form.
            band3.AddIcon("业务分析", Image.FromFile("Chart.png"), new EventHandler(PanelEvent8));
            band3.AddIcon("计算器", Image.FromFile("Computer.png"), new EventHandler(PanelEvent8));
  
            // Band 0 is the first one added, 基本资料, so that band is open when the panel appears.
            outlookBar1.SelectBand(0);
           
        }

        private void Memnue_Load(object sender, EventArgs e)
        {
          
        }
       
        /// <summary>
        /// Expects sender to be a Control whose Tag holds a PanelIcon. It shows that icon's Index,
        /// for example "#2", in a message box.
        /// </summary>
        public void PanelEvent(object sender, System.EventArgs e)
        {
            Control ctrl = (Control)sender;
            PanelIcon icon = ctrl.Tag as PanelIcon;

            MessageBox.Show("#" + icon.Index.ToString(), "Panel Event");
        }

        public void PanelEvent1(object sender, System.EventArgs e)
        {
            客户资料 f1 = new 客户资料();
            // Each click creates a fresh instance, so repeated clicks dock several copies of the
            // same form in the main window.
            f1.Show(wmain.pCurrentWin.dockPanel1);
        }

        public void PanelEvent2(object sender, System.EventArgs e)
        {
            供应商资料 f1 = new 供应商资料();
          
            f1.Show(wmain.pCurrentWin.dockPanel1);
        }

        public void PanelEvent3(object sender, System.EventArgs e)
        {
            纸质资料 f1 = new 纸质资料();
            f1.Show(wmain.pCurrentWin.dockPanel1);
        }

        public void PanelEvent4(object sender, System.EventArgs e)
        {
            楞型资料 f1 = new 楞型资料();

            f1.Show(wmain.pCurrentWin.dockPanel1);
        }

        public void PanelEvent5(object sender, System.EventArgs e)
        {
            公式资料 f1 = new 公式资料();
            f1.Show(wmain.pCurrentWin.dockPanel1);
        }
        public void PanelEvent6(object sender, System.EventArgs e)
        {
            客户报价 f1 = new 客户报价();
            f1.Show(wmain.pCurrentWin.dockPanel1);
        }

        public void PanelEvent7(object sender, System.EventArgs e)
        {
            供应商报价 f1 = new 供应商报价();
            f1.Show(wmain.pCurrentWin.dockPanel1);
        }
        public void PanelEvent8(object sender, System.EventArgs e)
        {
            公式编辑 f1 = new 公式编辑();
            f1.Show(wmain.pCurrentWin.dockPanel1);

        }
    }
}
