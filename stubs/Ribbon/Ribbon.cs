// Stand-in for the WinForms Ribbon library, which no package registry serves. It holds only what
// frmMain uses: a plain ribbon docked at the top of its form that shows its tabs and the current
// tab's buttons, switches tabs on a click and raises a button's Click when it is clicked. A
// checked button is drawn pressed. The orb, the quick access toolbar and the themes are kept as
// settings only.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms
{
    public enum RibbonOrbStyle { Office_2010 }

    public enum RibbonTheme { Blue }

    public enum RibbonElementSizeMode { Compact }

    /// <summary>
    /// Empty here, so this is a plain Form, whereas the library's RibbonForm paints its ribbon into
    /// the window's caption area.
    /// </summary>
    public class RibbonForm : Form
    {
    }

    public class RibbonOrbDropDown
    {
        public int BorderRoundness { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool DropDownButtonVisible { get; set; }
        public bool Enabled { get; set; }
    }

    public class Ribbon : Control
    {
        private const int TabHeight = 24;
        private readonly List<RibbonTab> tabs = new List<RibbonTab>();
        private RibbonTab activeTab;

        public Ribbon()
        {
            this.Dock = DockStyle.Top;
            this.DoubleBuffered = true;
            this.OrbDropDown = new RibbonOrbDropDown();
            this.QuickAcessToolbar = new RibbonQuickAccessToolbar();
            this.RibbonTabFont = this.Font;
        }

        /// <summary>
        /// Only stored: nothing in this stub reads it, so the ribbon never collapses to its tab row
        /// as the library's does when Minimized is true.
        /// </summary>
        public bool Minimized { get; set; }
        public RibbonOrbDropDown OrbDropDown { get; private set; }
        public Image OrbImage { get; set; }
        public RibbonOrbStyle OrbStyle { get; set; }
        public bool OrbVisible { get; set; }
        public RibbonQuickAccessToolbar QuickAcessToolbar { get; private set; }
        public Font RibbonTabFont { get; set; }
        public Padding TabsMargin { get; set; }
        public RibbonTheme ThemeColor { get; set; }

        public List<RibbonTab> Tabs
        {
            get { return tabs; }
        }

        private RibbonTab ActiveTab
        {
            get { return activeTab ?? (tabs.Count > 0 ? tabs[0] : null); }
            set { activeTab = value; Invalidate(); }
        }

        /// <summary>
        /// The buttons of the active tab's panels, in order.
        /// </summary>
        private IEnumerable<RibbonButton> Buttons
        {
            get { return ActiveTab == null ? Enumerable.Empty<RibbonButton>() : ActiveTab.Panels.SelectMany(p => p.Items); }
        }

        /// <summary>
        /// Lays out the tab headers in a row along the top and the active tab's buttons beneath
        /// them, each as wide as its text or its MinimumSize.
        /// </summary>
        private void Arrange(Graphics g)
        {
            int x = TabsMargin.Left;
            foreach (RibbonTab tab in tabs)
            {
                int width = TextRenderer.MeasureText(g, tab.Text, RibbonTabFont).Width + 16;
                tab.Bounds = new Rectangle(x, 2, width, TabHeight - 2);
                x += width;
            }
            x = 4;
            foreach (RibbonButton button in Buttons)
            {
                int width = Math.Max(Math.Max(TextRenderer.MeasureText(g, button.Text, Font).Width + 12, 56), button.MinimumSize.Width);
                button.Bounds = new Rectangle(x, TabHeight + 4, width, Height - TabHeight - 8);
                button.Owner = this;
                x += width + 2;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Arrange(g);
            g.Clear(Color.FromArgb(223, 233, 245));
            g.FillRectangle(Brushes.White, 0, TabHeight, Width, Height - TabHeight);
            g.DrawLine(SystemPens.ControlDark, 0, TabHeight, Width, TabHeight);
            foreach (RibbonTab tab in tabs)
            {
                if (tab == ActiveTab)
                {
                    g.FillRectangle(Brushes.White, tab.Bounds.X, tab.Bounds.Y, tab.Bounds.Width, tab.Bounds.Height + 1);
                    g.DrawRectangle(SystemPens.ControlDark, tab.Bounds);
                }
                TextRenderer.DrawText(g, tab.Text, RibbonTabFont, tab.Bounds, Color.Black);
            }
            foreach (RibbonButton button in Buttons)
            {
                Rectangle b = button.Bounds;
                if (button.Checked)
                {
                    g.FillRectangle(Brushes.LightSkyBlue, b);
                    g.DrawRectangle(Pens.SteelBlue, b.X, b.Y, b.Width - 1, b.Height - 1);
                }
                if (button.Image != null)
                    g.DrawImage(button.Image, b.X + (b.Width - 32) / 2, b.Y + 6, 32, 32);
                TextRenderer.DrawText(g, button.Text, Font, new Rectangle(b.X, b.Y + 42, b.Width, b.Height - 42), Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (RibbonTab tab in tabs)
            {
                if (tab.Bounds.Contains(e.Location))
                {
                    ActiveTab = tab;
                    return;
                }
            }
            RibbonButton clicked = Buttons.FirstOrDefault(b => b.Bounds.Contains(e.Location));
            if (clicked != null)
                clicked.PerformClick();
        }
    }

    public class RibbonTab
    {
        private readonly List<RibbonPanel> panels = new List<RibbonPanel>();

        public string Text { get; set; }

        public List<RibbonPanel> Panels
        {
            get { return panels; }
        }

        internal Rectangle Bounds { get; set; }
    }

    public class RibbonPanel
    {
        private readonly List<RibbonButton> items = new List<RibbonButton>();

        public string Text { get; set; }

        public List<RibbonButton> Items
        {
            get { return items; }
        }
    }

    public class RibbonButton
    {
        private bool isChecked;

        public event EventHandler Click;

        public Image Image { get; set; }
        /// <summary>
        /// SmallImage and MaxSizeMode are only stored. OnPaint always draws Image at 32 by 32,
        /// whereas the library draws a Compact button with its small image.
        /// </summary>
        public Image SmallImage { get; set; }
        public string Text { get; set; }
        public string Value { get; set; }
        public Size MinimumSize { get; set; }
        public RibbonElementSizeMode MaxSizeMode { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                if (Owner != null)
                    Owner.Invalidate();
            }
        }

        internal Rectangle Bounds { get; set; }

        /// <summary>
        /// The ribbon that last drew this button, repainted when Checked changes.
        /// </summary>
        internal Ribbon Owner { get; set; }

        public void PerformClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }
}
