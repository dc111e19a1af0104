// Stand-in for Janus.Windows.ExplorerBar (Janus WinForms controls): a vertical list of groups, each
// a caption, its items as links, and, when Container is set, its container control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI;

namespace Janus.Windows.ExplorerBar
{
    public delegate void ItemEventHandler(object sender, ItemEventArgs e);

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(ExplorerBarItem item) { Item = item; }
        public ExplorerBarItem Item { get; }
    }

    public class ExplorerBar : Control, ISupportInitialize
    {
        public ExplorerBar()
        {
            BackColor = SystemColors.Window;
            Groups = new JanusCollection<ExplorerBarGroup>(g => { g.Bar = this; ShowGroup(g); });
        }

        public JanusCollection<ExplorerBarGroup> Groups { get; }

        public event ItemEventHandler ItemClick;

        protected internal virtual void OnItemClick(ItemEventArgs e) { ItemClick?.Invoke(this, e); }

        /// <summary>Adds the group's caption, links and container to the bar's controls.</summary>
        internal void ShowGroup(ExplorerBarGroup group)
        {
            Own(group.Header);
            foreach (ExplorerBarItem item in group.Items) Own(item.Link);
            if (group.ContainerControl != null) Own(group.ContainerControl);
            PerformLayout();
        }

        void Own(Control c) { if (c.Parent != this) Controls.Add(c); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int y = 4, width = Math.Max(0, ClientSize.Width - 8);
            foreach (ExplorerBarGroup g in Groups)
            {
                g.Header.Bounds = new Rectangle(4, y, width, 24);
                y += 26;
                foreach (ExplorerBarItem item in g.Items)
                {
                    item.Link.Bounds = new Rectangle(14, y, Math.Max(0, width - 10), 20);
                    y += 22;
                }
                ExplorerBarContainerControl c = g.ContainerControl;
                if (c != null)
                {
                    c.Visible = g.Container;
                    if (g.Container) { c.Bounds = new Rectangle(4, y, width, c.Height); y += c.Height + 2; }
                }
                y += 8;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ExplorerBarGroup
    {
        bool container;
        ExplorerBarContainerControl containerControl;

        public ExplorerBarGroup()
        {
            Header = new Label { TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
            Header.Font = new Font(Header.Font, FontStyle.Bold);
            Items = new JanusCollection<ExplorerBarItem>(i => { i.Group = this; Bar?.ShowGroup(this); });
        }

        internal Label Header { get; }
        internal ExplorerBar Bar { get; set; }

        public string Key { get; set; }
        public string Text { get { return Header.Text; } set { Header.Text = value; } }
        public JanusCollection<ExplorerBarItem> Items { get; }

        /// <summary>True: the group shows its ContainerControl below its items.</summary>
        public bool Container
        {
            get { return container; }
            set { container = value; Bar?.ShowGroup(this); }
        }

        public ExplorerBarContainerControl ContainerControl
        {
            get { return containerControl; }
            set { containerControl = value; Bar?.ShowGroup(this); }
        }
    }

    public class ExplorerBarItem
    {
        public ExplorerBarItem()
        {
            Link = new LinkLabel { UseMnemonic = false };
            Link.LinkClicked += (s, e) => PerformClick();
        }

        internal LinkLabel Link { get; }
        internal ExplorerBarGroup Group { get; set; }

        public string Key { get; set; }
        public string Text { get { return Link.Text; } set { Link.Text = value; } }

        /// <summary>Clicks the item as its link does: raises the ExplorerBar's ItemClick.</summary>
        public void PerformClick() { Group?.Bar?.OnItemClick(new ItemEventArgs(this)); }
    }

    public class ExplorerBarContainerControl : Panel { }
}
