// Stand-in for a DockPanelSuite theme: DockPanelSuite 3.1.1 shows no window until DockPanel.Theme is
// set, and no theme package is served. This plain renderer paints pane captions and document tabs
// as boxes with their text, switches documents on a tab click, and lets the drag-docking calls run
// without drawing any guide.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace DockTheme
{
    public class PlainTheme : ThemeBase
    {
        public PlainTheme()
        {
            Factories f = new Factories();
            Skin = new DockPanelSkin();
            ColorPalette = new DockPanelColorPalette(f);
            Extender.DockPaneFactory = f;
            Extender.FloatWindowFactory = f;
            Extender.DockPaneCaptionFactory = f;
            Extender.DockPaneStripFactory = f;
            Extender.AutoHideStripFactory = f;
            Extender.AutoHideWindowFactory = f;
            Extender.DockWindowFactory = f;
            Extender.PaneIndicatorFactory = f;
            Extender.PanelIndicatorFactory = f;
            Extender.DockOutlineFactory = f;
            Extender.DockIndicatorFactory = f;
            Extender.DockPaneSplitterControlFactory = f;
            Extender.WindowSplitterControlFactory = f;
        }

        static void Box(Graphics g, Font font, Rectangle r, string text, bool active)
        {
            g.FillRectangle(active ? Brushes.LightSteelBlue : SystemBrushes.Control, r);
            g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            TextRenderer.DrawText(g, text, font, r, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        class Factories : IPaletteFactory, DockPanelExtender.IDockPaneFactory, DockPanelExtender.IFloatWindowFactory,
            DockPanelExtender.IDockPaneCaptionFactory, DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IAutoHideStripFactory,
            DockPanelExtender.IAutoHideWindowFactory, DockPanelExtender.IDockWindowFactory, DockPanelExtender.IPaneIndicatorFactory,
            DockPanelExtender.IPanelIndicatorFactory, DockPanelExtender.IDockOutlineFactory, DockPanelExtender.IDockIndicatorFactory,
            DockPanelExtender.IDockPaneSplitterControlFactory, DockPanelExtender.IWindowSplitterControlFactory
        {
            public void Initialize(DockPanelColorPalette palette) { }
            public DockPane CreateDockPane(IDockContent content, DockState visibleState, bool show) { return new Pane(content, visibleState, show); }
            public DockPane CreateDockPane(IDockContent content, FloatWindow floatWindow, bool show) { return new Pane(content, floatWindow, show); }
            public DockPane CreateDockPane(IDockContent content, DockPane previousPane, DockAlignment alignment, double proportion, bool show) { return new Pane(content, previousPane, alignment, proportion, show); }
            public DockPane CreateDockPane(IDockContent content, Rectangle floatWindowBounds, bool show) { return new Pane(content, floatWindowBounds, show); }
            public FloatWindow CreateFloatWindow(DockPanel dockPanel, DockPane pane) { return new Float(dockPanel, pane); }
            public FloatWindow CreateFloatWindow(DockPanel dockPanel, DockPane pane, Rectangle bounds) { return new Float(dockPanel, pane, bounds); }
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new Caption(pane); }
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new Strip(pane); }
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) { return new AutoHideStrip(panel); }
            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) { return new DockPanel.AutoHideWindowControl(panel); }
            public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState) { return new Window(dockPanel, dockState); }
            /// <summary>
            /// The pane indicator is always built with DockStyle.Fill, so a drop onto a pane can
            /// only add the content as a tab there; DockPanelSuite's own pane indicators also offer
            /// the pane's four sides.
            /// </summary>
            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) { return new Indicator(DockStyle.Fill); }
            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) { return new Indicator(style); }
            public DockOutlineBase CreateDockOutline() { return new Outline(); }
            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler dockDragHandler) { return new DockPanel.DockDragHandler.DockIndicator(dockDragHandler); }
            public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) { return new DockPane.SplitterControlBase(pane); }
            public SplitterBase CreateSplitterControl(ISplitterHost host) { return new SplitterBase(); }
        }

        class Pane : DockPane
        {
            public Pane(IDockContent c, DockState s, bool show) : base(c, s, show) { }
            public Pane(IDockContent c, FloatWindow w, bool show) : base(c, w, show) { }
            public Pane(IDockContent c, DockPane p, DockAlignment a, double r, bool show) : base(c, p, a, r, show) { }
            public Pane(IDockContent c, Rectangle b, bool show) : base(c, b, show) { }
        }

        class Float : FloatWindow
        {
            public Float(DockPanel d, DockPane p) : base(d, p) { }
            public Float(DockPanel d, DockPane p, Rectangle b) : base(d, p, b) { }
        }

        class Window : DockWindow
        {
            public Window(DockPanel d, DockState s) : base(d, s) { }
        }

        class Caption : DockPaneCaptionBase
        {
            public Caption(DockPane pane) : base(pane) { }
            protected override int MeasureHeight() { return Font.Height + 6; }
            protected override void OnPaint(PaintEventArgs e) { Box(e.Graphics, Font, ClientRectangle, DockPane.CaptionText, DockPane.IsActivated); }
        }

        class Strip : DockPaneStripBase
        {
            public Strip(DockPane pane) : base(pane) { }
            protected override int MeasureHeight() { return Font.Height + 8; }
            /// <summary>
            /// This does nothing, so tabs that run past the strip's width are never brought into
            /// view, unlike the strips of DockPanelSuite's themes.
            /// </summary>
            protected override void EnsureTabVisible(IDockContent content) { }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                int x = 0;
                for (int i = 0; i < Tabs.Count; i++)
                {
                    int w = TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText ?? "", Font).Width + 12;
                    if (Tabs[i] == tab) return new Rectangle(x, 0, w, Height);
                    x += w;
                }
                return Rectangle.Empty;
            }

            protected override int HitTest(Point point)
            {
                for (int i = 0; i < Tabs.Count; i++)
                    if (GetTabBounds(Tabs[i]).Contains(point)) return i;
                return -1;
            }

            public override GraphicsPath GetOutline(int index)
            {
                GraphicsPath path = new GraphicsPath();
                path.AddRectangle(RectangleToScreen(GetTabBounds(Tabs[index])));
                return path;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                foreach (Tab tab in Tabs)
                    Box(e.Graphics, Font, GetTabBounds(tab), tab.Content.DockHandler.TabText, tab.Content == DockPane.ActiveContent);
            }

            protected override void OnRefreshChanges() { Invalidate(); }
        }

        class AutoHideStrip : AutoHideStripBase
        {
            public AutoHideStrip(DockPanel panel) : base(panel) { }
            protected override int MeasureHeight() { return Font.Height + 6; }
            /// <summary>
            /// Auto-hide tabs have no bounds and no click finds one, so auto-hidden content cannot
            /// be brought out from this strip as it can in DockPanelSuite's themes.
            /// </summary>
            protected override IDockContent HitTest(Point point) { return null; }
            protected override Rectangle GetTabBounds(Tab tab) { return Rectangle.Empty; }

            // The strip lies over the whole panel and relies on a window region, which Mono does
            // not apply: it is kept empty so that it hides nothing.
            protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) { base.SetBoundsCore(x, y, 0, 0, specified); }
        }

        class Indicator : Control, DockPanel.IPaneIndicator, DockPanel.IPanelIndicator
        {
            readonly DockStyle style;
            public Indicator(DockStyle style) { this.style = style; Size = new Size(24, 24); }
            public DockStyle Status { get; set; }
            public DockStyle HitTest(Point pt) { return Visible && ClientRectangle.Contains(PointToClient(pt)) ? style : DockStyle.None; }

            public GraphicsPath DisplayingGraphicsPath
            {
                get { GraphicsPath p = new GraphicsPath(); p.AddRectangle(ClientRectangle); return p; }
            }
        }

        class Outline : DockOutlineBase
        {
            /// <summary>
            /// Both do nothing, so no outline of the drop place appears while a window is dragged,
            /// unlike DockPanelSuite's themes, which show one.
            /// </summary>
            protected override void OnShow() { }
            protected override void OnClose() { }
        }
    }
}
