/*
 * An Outlook-style navigation bar built from panels. OutlookBar keeps headers and bands as
 * parallel lists, so index i names one group in both. Every add, resize, height change or
 * selection goes through Arrange, which recomputes all positions from selectedBand. IconPanel
 * stacks PanelIcon controls, which draw their own image and caption, inside a scrolling group
 * panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace 商达纸箱厂报价系统
{
    /// <summary>
    /// 导航栏：每个分组一个标题按钮和一个面板。选中分组之前（含）的标题排在上面，其余排在下面，
    /// 中间显示选中分组的面板。
    /// </summary>
    public class OutlookBar : Panel
    {
        private readonly List<Button> headers = new List<Button>();
        private readonly List<Control> bands = new List<Control>();
        private int buttonHeight = 25;
        /// <summary>
        /// selectedBand starts at 0. An out-of-range value leaves every header in place and hides
        /// every band.
        /// </summary>
        private int selectedBand;

        public int ButtonHeight
        {
            get { return buttonHeight; }
            set { buttonHeight = value; Arrange(); }
        }

        /// <summary>
        /// 可在任何分组加入之前设置，分组加入后才生效。
        /// </summary>
        public int SelectedBand
        {
            get { return selectedBand; }
            set { SelectBand(value); }
        }

        public void AddBand(string caption, Control panel)
        {
            Button header = new Button();
            int index = headers.Count;
            header.Text = caption;
            header.FlatStyle = FlatStyle.Flat;
            // index is a fresh local per call, so each header's handler selects its own group.
            header.Click += delegate { SelectBand(index); };
            headers.Add(header);
            bands.Add(panel);
            Controls.Add(header);
            Controls.Add(panel);
            Arrange();
        }

        public void SelectBand(int index)
        {
            selectedBand = index;
            Arrange();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            Arrange();
        }

        private void Arrange()
        {
            int n = headers.Count;
            for (int i = 0; i < n; i++)
            {
                // For example, with 3 groups, 25-pixel headers, Height 200 and group 1 selected,
                // the header tops are 0, 25 and 175. The selected panel then goes at 50 with
                // height 200 - 75 = 125.
                int top = i <= selectedBand ? i * buttonHeight : Height - (n - i) * buttonHeight;
                headers[i].SetBounds(0, top, Width, buttonHeight);
                bands[i].Visible = i == selectedBand;
            }
            if (selectedBand >= 0 && selectedBand < n)
            {
                // Math.Max keeps the panel height at zero or more when the bar is shorter than all
                // its headers together.
                bands[selectedBand].SetBounds(0, (selectedBand + 1) * buttonHeight, Width, Math.Max(0, Height - n * buttonHeight));
            }
        }
    }

    /// <summary>
    /// 分组面板：图标自上而下排列，每个图标图片在上、文字在下。
    /// </summary>
    public class IconPanel : Panel
    {
        public IconPanel()
        {
            AutoScroll = true;
        }

        public PanelIcon AddIcon(string caption, Image image, EventHandler onClickEvent)
        {
            // The new icon's index is the current child count, so the panel is expected to hold
            // nothing but its icons.
            PanelIcon icon = new PanelIcon(Controls.Count, caption, image);
            // The top is Index times the icon's own height, so icons stack evenly when all of them
            // share one height.
            icon.SetBounds(0, icon.Index * icon.Height, Width, icon.Height);
            icon.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            icon.Click += onClickEvent;
            Controls.Add(icon);
            return icon;
        }
    }

    /// <summary>
    /// 分组中的一个图标；Index 为其在分组中的位置，从 0 起。它的 Tag 就是它自己，点击时作为 sender 传给处理方法。
    /// </summary>
    public class PanelIcon : Control
    {
        public int Index { get; private set; }
        private readonly Image image;

        public PanelIcon(int index, string caption, Image image)
        {
            Index = index;
            Text = caption;
            this.image = image;
            // Tag points to the icon itself, so a handler can read Tag as well as sender.
            Tag = this;
            // For example, a 32-pixel image with a 12-pixel font gives height 60: 4 above the
            // image, 4 between image and text, a 16-pixel text box, and room to spare.
            Height = image.Height + Font.Height + 16;
            Cursor = Cursors.Hand;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawImage(image, (Width - image.Width) / 2, 4, image.Width, image.Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, image.Height + 8, Width, Font.Height + 4), ForeColor, TextFormatFlags.HorizontalCenter);
        }
    }
}
