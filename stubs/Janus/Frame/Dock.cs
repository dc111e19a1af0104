// Stand-in for Janus.Windows.UI.Dock (Janus WinForms controls): panels docked by their Dock property
// in the manager's container, panel groups, and the Outlook-style navigator group (one child panel
// shown at a time, a row of buttons to pick it).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI;

namespace Janus.Windows.UI.Dock
{
    public enum PanelGroupStyle { Default, OutlookNavigator }

    public delegate void GroupSelectedPanelChangedEventHandler(object sender, GroupSelectedPanelChangedEventArgs e);

    public class GroupSelectedPanelChangedEventArgs : EventArgs
    {
        public GroupSelectedPanelChangedEventArgs(UIPanelBase selectedPanel) { SelectedPanel = selectedPanel; }
        public UIPanelBase SelectedPanel { get; }
    }

    /// <summary>Puts its panels into ContainerControl and raises the navigator groups' event.</summary>
    public class UIPanelManager : Component, ISupportInitialize
    {
        Control container;

        public UIPanelManager() { Panels = new JanusCollection<UIPanelBase>(p => { p.Manager = this; Attach(p); }); }
        public UIPanelManager(IContainer container) : this() { container.Add(this); }

        public JanusCollection<UIPanelBase> Panels { get; }

        public Control ContainerControl
        {
            get { return container; }
            set { container = value; foreach (UIPanelBase p in Panels) Attach(p); }
        }

        public event GroupSelectedPanelChangedEventHandler GroupSelectedPanelChanged;

        protected internal virtual void OnGroupSelectedPanelChanged(GroupSelectedPanelChangedEventArgs e)
        {
            GroupSelectedPanelChanged?.Invoke(this, e);
        }

        void Attach(UIPanelBase panel)
        {
            if (container == null) return;
            if (panel.Parent != container) container.Controls.Add(panel);
            panel.KeepDockOrder();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UIPanelBase : Control, ISupportInitialize
    {
        UIPanelManager manager;
        bool closed;

        protected override Size DefaultSize { get { return new Size(200, 200); } }

        internal UIPanelManager Manager { get { return manager ?? Group?.Manager; } set { manager = value; } }
        internal UIPanelGroup Group { get; set; }

        /// <summary>A closed panel is hidden; opening it shows it again.</summary>
        public bool Closed
        {
            get { return closed; }
            set { closed = value; UpdateVisible(); }
        }

        /// <summary>Opens the panel; inside a navigator group it also selects it (raising the
        /// manager's GroupSelectedPanelChanged).</summary>
        public void Activate()
        {
            Closed = false;
            Group?.Select(this, true);
        }

        internal void UpdateVisible() { Visible = !closed && (Group == null || Group.Shows(this)); }

        /// <summary>Docking goes by z-order: a Fill panel must be first so the others dock round it.</summary>
        internal void KeepDockOrder() { if (Dock == DockStyle.Fill && Parent != null) BringToFront(); }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            KeepDockOrder();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Group?.ShowTexts();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UIPanelGroup : UIPanelBase
    {
        const int ButtonHeight = 30;
        readonly Label header = new Label { Dock = DockStyle.Top, Height = 26, TextAlign = ContentAlignment.MiddleLeft, Visible = false };
        readonly Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 0, Visible = false };
        PanelGroupStyle style;
        UIPanelBase selected;

        public UIPanelGroup()
        {
            header.Font = new Font(header.Font, FontStyle.Bold);
            header.BackColor = SystemColors.ActiveCaption;
            header.ForeColor = SystemColors.ActiveCaptionText;
            Controls.Add(header);
            Controls.Add(buttons);
            Panels = new JanusCollection<UIPanelBase>(AddPanel);
        }

        public JanusCollection<UIPanelBase> Panels { get; }

        /// <summary>Default: the children are shown as docked. OutlookNavigator: one child at a
        /// time, filling the group, picked with the buttons at the bottom.</summary>
        public PanelGroupStyle GroupStyle
        {
            get { return style; }
            set
            {
                style = value;
                header.Visible = buttons.Visible = IsNavigator;
                foreach (UIPanelBase p in Panels) { if (IsNavigator) p.Dock = DockStyle.Fill; p.UpdateVisible(); }
                ShowTexts();
            }
        }

        /// <summary>The navigator's chosen panel. Setting it shows the panel without raising the event.</summary>
        public UIPanelBase SelectedPanel
        {
            get { return selected; }
            set { Select(value, false); }
        }

        bool IsNavigator { get { return style == PanelGroupStyle.OutlookNavigator; } }

        UIPanelBase Shown { get { return selected ?? (Panels.Count > 0 ? Panels[0] : null); } }

        internal bool Shows(UIPanelBase panel) { return !IsNavigator || panel == Shown; }

        internal void Select(UIPanelBase panel, bool raise)
        {
            selected = panel;
            foreach (UIPanelBase p in Panels) p.UpdateVisible();
            ShowTexts();
            if (raise && IsNavigator) Manager?.OnGroupSelectedPanelChanged(new GroupSelectedPanelChangedEventArgs(panel));
        }

        internal void ShowTexts()
        {
            header.Text = Shown?.Text;
            foreach (Control b in buttons.Controls) b.Text = ((Control)b.Tag).Text;
        }

        void AddPanel(UIPanelBase panel)
        {
            panel.Group = this;
            if (IsNavigator || panel.Dock == DockStyle.None) panel.Dock = DockStyle.Fill;
            Controls.Add(panel);
            panel.KeepDockOrder();
            var button = new Button { Dock = DockStyle.Top, Height = ButtonHeight, Tag = panel, UseMnemonic = false };
            button.Click += (s, e) => Select(panel, true);
            buttons.Controls.Add(button);
            button.BringToFront(); // docked Top: the first panel's button stays on top
            buttons.Height = buttons.Controls.Count * ButtonHeight;
            foreach (UIPanelBase p in Panels) p.UpdateVisible();
            ShowTexts();
        }
    }

    public class UIPanel : UIPanelBase
    {
        UIPanelInnerContainer inner;

        /// <summary>The panel's content, filling it.</summary>
        public UIPanelInnerContainer InnerContainer
        {
            get { return inner; }
            set
            {
                if (inner != null) Controls.Remove(inner);
                inner = value;
                if (inner == null) return;
                inner.Dock = DockStyle.Fill;
                if (inner.Parent != this) Controls.Add(inner);
            }
        }
    }

    public class UIPanelInnerContainer : Panel { }
}
