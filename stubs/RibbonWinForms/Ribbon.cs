// Stand-in for the RibbonWinForms package's ribbon, which no registry here serves: a strip docked at the top
// that shows each panel of its tabs as a group of buttons with their text and image. A click on an enabled
// button raises its Click, as PerformClick() does. Only the members that MosFit sets or calls are here.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonWindowMode { InsideWindow, NonClientAreaGlass, NonClientAreaCustomDrawn }
    public enum RibbonOrbStyle { Office_2007, Office_2010, Office_2013 }
    public enum RibbonElementSizeMode { None, DropDown, Compact, Medium, Large, Overflow }

    public class RibbonOrbDropDown : Control
    {
        public int BorderRoundness { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool DropDownButtonVisible { get; set; }
        public bool Visible { get; set; }
    }

    public class Ribbon : FlowLayoutPanel
    {
        public Ribbon()
        {
            Dock = DockStyle.Top;
            BackColor = SystemColors.ControlLight;
        }

        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        /// <summary>
        /// BorderMode, CaptionBarVisible, Minimized, OrbStyle, OrbVisible, RibbonTabFont and
        /// TabSpacing are only stored in this stub; the library's ribbon changes its look and
        /// layout by them.
        /// </summary>
        public RibbonWindowMode BorderMode { get; set; }
        public bool CaptionBarVisible { get; set; }
        public bool Minimized { get; set; }
        public RibbonOrbDropDown OrbDropDown { get; } = new RibbonOrbDropDown();
        public RibbonOrbStyle OrbStyle { get; set; }
        public bool OrbVisible { get; set; }
        public RibbonQuickAccessToolbar QuickAccessToolbar { get; } = new RibbonQuickAccessToolbar();
        public Font RibbonTabFont { get; set; }
        public int TabSpacing { get; set; }

        /// <summary>
        /// Groups are built once, when the control is created, so panels or buttons added later
        /// never appear. All tabs' panels sit side by side with no tab headers, whereas the
        /// library's ribbon shows only the selected tab's panels.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (RibbonTab tab in Tabs)
                foreach (RibbonPanel panel in tab.Panels)
                {
                    FlowLayoutPanel buttons = new FlowLayoutPanel() { Dock = DockStyle.Fill, WrapContents = false };
                    foreach (RibbonButton item in panel.Items)
                        buttons.Controls.Add(item.CreateButton(Height - 32));
                    GroupBox group = new GroupBox() { Text = panel.Text, Size = new Size(buttons.PreferredSize.Width + 8, Height - 8) };
                    group.Controls.Add(buttons);
                    Controls.Add(group);
                }
        }
    }

    public class RibbonTab
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<RibbonPanel> Panels { get; } = new List<RibbonPanel>();
    }

    public class RibbonPanel
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool ButtonMoreEnabled { get; set; }
        public bool ButtonMoreVisible { get; set; }
        public List<RibbonButton> Items { get; } = new List<RibbonButton>();
    }

    public class RibbonButton : Component
    {
        private bool enabled = true;
        private Button button;

        public string Name { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        public string AltKey { get; set; }
        public Size MaximumSize { get; set; }
        public Size MinimumSize { get; set; }
        public RibbonElementSizeMode MaxSizeMode { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }

        public event EventHandler Click;

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (button != null) button.Enabled = value;
            }
        }

        public void PerformClick()
        {
            if (Enabled) Click?.Invoke(this, EventArgs.Empty);
        }

        internal Button CreateButton(int height)
        {
            button = new Button()
            {
                Text = Text,
                Image = LargeImage ?? Image,
                TextImageRelation = TextImageRelation.ImageAboveText,
                FlatStyle = FlatStyle.Flat,
                Enabled = Enabled,
                AutoSize = true,
                Height = height
            };
            button.FlatAppearance.BorderSize = 0;
            button.Click += (sender, e) => PerformClick();
            return button;
        }
    }
}
