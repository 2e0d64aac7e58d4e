/*
 * Extends the tab control so it paints its own tab headers. InitializeComponent switches the
 * control to owner-drawn fixed-size tabs and attaches the draw handler. The handler then fills
 * each tab's rectangle with one fixed color and writes the page text in black at the rectangle's
 * top-left corner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SDtabcontrol
{
    public class sdtabcontrol : TabControl
    {
        private System.ComponentModel.IContainer components = null;

        public sdtabcontrol()
        {
            InitializeComponent();
        }

        public sdtabcontrol(IContainer container)
        {
            // Registers the control with the supplied container so it is disposed along with it; a
            // null container throws here, before initialization runs.
            container.Add(this);

            InitializeComponent();
        }

        public virtual void DrawBackground()
        {
        }

        private void tabInfo_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Brush BackBrush;
            Brush FontBrush = new SolidBrush(Color.Black);
            Font ItemFont = new Font("宋体", 10);
            // Header bounds for the tab being painted; the same index also selects the page whose
            // text is drawn below.
            Rectangle TempRect = GetTabRect(e.Index);
            Color mycolor = Color.FromArgb(0xDB, 0xDB, 0xAA);

            switch (e.Index)
            {
                case 0:
                    BackBrush = new SolidBrush(mycolor);
                    break;
                case 1:
                    BackBrush = new SolidBrush(mycolor);
                    break;
                default:
                    BackBrush = new SolidBrush(mycolor);
                    break;
            }

            e.Graphics.FillRectangle(BackBrush, TempRect);
            e.Graphics.DrawString(TabPages[e.Index].Text, ItemFont, FontBrush, TempRect.Location);

            // The brushes and font are created anew on every paint call, so they are released here
            // each time.
            BackBrush.Dispose();
            FontBrush.Dispose();
            ItemFont.Dispose();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, not when called from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabInfo_DrawItem);
        }
    }


}
