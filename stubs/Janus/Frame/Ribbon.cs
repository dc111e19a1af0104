// Stand-in for Janus.Windows.Ribbon (Janus WinForms controls): a ribbon drawn as a tab strip whose
// pages show the groups' commands as buttons, context menus built from commands, and a status bar.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI;

namespace Janus.Windows.Ribbon
{
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(CommandBase command) { Command = command; }
        public CommandBase Command { get; }
    }

    /// <summary>A command; the controls that show it follow Text, Enabled and Visible live.</summary>
    public abstract class CommandBase
    {
        string text;
        bool enabled = true, visible = true;
        event Action Changed;

        public string Key { get; set; }
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value; Changed?.Invoke(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed?.Invoke(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(); } }

        /// <summary>The group or context menu that holds the command.</summary>
        internal object Owner { get; set; }

        internal Ribbon Ribbon
        {
            get { return (Owner as RibbonGroup)?.Tab?.Ribbon ?? (Owner as RibbonContextMenu)?.Ribbon; }
        }

        /// <summary>Applies the command's state now and after every change.</summary>
        internal void Bind(Action<CommandBase> apply)
        {
            apply(this);
            Changed += () => apply(this);
        }
    }

    public class ButtonCommand : CommandBase
    {
        /// <summary>Presses the command as a click on its button or menu item does: raises the
        /// owning Ribbon's CommandClick, unless the command cannot be reached (disabled or hidden
        /// command, hidden group, disabled tab).</summary>
        public void PerformClick()
        {
            RibbonGroup group = Owner as RibbonGroup;
            bool reachable = Enabled && Visible
                && (group == null || group.Visible && (group.Tab == null || group.Tab.Enabled));
            if (reachable && Ribbon != null) Ribbon.OnCommandClick(new CommandEventArgs(this));
        }
    }

    public class SeparatorCommand : CommandBase { }

    public class TextBoxCommand : CommandBase { }

    public class StatusBarPanel : CommandBase { }

    /// <summary>The ribbon: a tab strip, one page per RibbonTab, docked at the top.</summary>
    public class Ribbon : Control, ISupportInitialize
    {
        readonly TabControl strip = new TabControl { Dock = DockStyle.Fill };

        public Ribbon()
        {
            Dock = DockStyle.Top;
            Height = 140;
            Controls.Add(strip);
            Tabs = new JanusCollection<RibbonTab>(t => { t.Ribbon = this; strip.TabPages.Add(t.Page); });
            ContextMenus = new JanusCollection<RibbonContextMenu>(m => m.Ribbon = this);
            // A disabled tab cannot be selected, by click or by code.
            strip.Selecting += (s, e) => { if (e.TabPage != null && !((RibbonTab)e.TabPage.Tag).Enabled) e.Cancel = true; };
        }

        public JanusCollection<RibbonTab> Tabs { get; }
        public JanusCollection<RibbonContextMenu> ContextMenus { get; }

        public RibbonTab SelectedTab
        {
            get { return strip.SelectedTab?.Tag as RibbonTab; }
            set { if (value != null && value.Ribbon == this && value.Enabled) strip.SelectedTab = value.Page; }
        }

        /// <summary>Raised for the commands of the tabs' groups and of the ContextMenus.</summary>
        public event CommandEventHandler CommandClick;

        protected internal virtual void OnCommandClick(CommandEventArgs e) { CommandClick?.Invoke(this, e); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RibbonTab
    {
        readonly FlowLayoutPanel body = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        bool enabled = true;

        public RibbonTab()
        {
            Page = new TabPage { Tag = this };
            Page.Controls.Add(body);
            Groups = new JanusCollection<RibbonGroup>(g => { g.Tab = this; body.Controls.Add(g.Box); });
        }

        internal TabPage Page { get; }
        internal Ribbon Ribbon { get; set; }

        public string Key { get; set; }
        public string Name { get; set; }
        public string Text { get { return Page.Text; } set { Page.Text = value; } }
        public JanusCollection<RibbonGroup> Groups { get; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Page.Enabled = value; }
        }

        public bool Selected { get { return Ribbon != null && Ribbon.SelectedTab == this; } }
    }

    /// <summary>A captioned box of command buttons, three to a column; a separator starts a new column.</summary>
    public class RibbonGroup
    {
        const int Top = 18, RowHeight = 26, Rows = 3;
        bool visible = true;

        public RibbonGroup()
        {
            Box = new GroupBox { Size = new Size(60, Top + Rows * RowHeight + 6), Margin = new Padding(2) };
            Commands = new JanusCollection<CommandBase>(AddCommand);
            Box.VisibleChanged += (s, e) => Arrange(); // undoes a hidden tab's autoscaling
        }

        internal GroupBox Box { get; }
        internal RibbonTab Tab { get; set; }

        public string Key { get; set; }
        public string Name { get; set; }
        public string Text { get { return Box.Text; } set { Box.Text = value; } }
        public bool Visible { get { return visible; } set { visible = value; Box.Visible = value; } }
        public JanusCollection<CommandBase> Commands { get; }

        void AddCommand(CommandBase command)
        {
            command.Owner = this;
            if (command is SeparatorCommand) { Arrange(); return; }
            var button = new Button { Tag = command };
            ButtonCommand clickable = command as ButtonCommand;
            if (clickable != null) button.Click += (s, e) => clickable.PerformClick();
            Box.Controls.Add(button);
            command.Bind(c => { button.Text = c.Text; button.Enabled = c.Enabled; button.Visible = c.Visible; Arrange(); });
        }

        void Arrange()
        {
            int x = 6, y = Top, column = 0;
            var inColumn = new List<Control>();
            Action endColumn = () =>
            {
                foreach (Control b in inColumn) b.Width = column;
                x += column + 2; y = Top; column = 0; inColumn.Clear();
            };
            foreach (CommandBase command in Commands)
            {
                Control button = null;
                foreach (Control c in Box.Controls) if (c.Tag == command) button = c;
                if (button == null) { if (column > 0) { endColumn(); x += 8; } continue; } // separator
                if (!command.Visible) continue;
                if (y + RowHeight > Top + Rows * RowHeight) endColumn();
                int width = TextRenderer.MeasureText(button.Text ?? "", button.Font).Width + 16;
                button.Bounds = new Rectangle(x, y, width, RowHeight - 2);
                column = Math.Max(column, width);
                inColumn.Add(button);
                y += RowHeight;
            }
            endColumn();
            Box.Width = Math.Max(60, x + 4);
        }
    }

    /// <summary>A context menu whose items are its commands; clicking one raises the Ribbon's CommandClick.</summary>
    public class RibbonContextMenu : ContextMenuStrip
    {
        public RibbonContextMenu() { Commands = new JanusCollection<CommandBase>(AddCommand); }
        public RibbonContextMenu(IContainer container) : this() { container.Add(this); }

        internal Ribbon Ribbon { get; set; }
        public JanusCollection<CommandBase> Commands { get; }

        void AddCommand(CommandBase command)
        {
            command.Owner = this;
            ToolStripItem item;
            if (command is SeparatorCommand) item = new ToolStripSeparator();
            else item = new ToolStripMenuItem { Tag = command };
            ButtonCommand clickable = command as ButtonCommand;
            if (clickable != null) item.Click += (s, e) => clickable.PerformClick();
            Items.Add(item);
            command.Bind(c => { if (item.Tag != null) item.Text = c.Text; item.Enabled = c.Enabled; item.Available = c.Visible; });
        }
    }

    /// <summary>A status strip docked at the bottom: left commands, a spring, right commands.</summary>
    public class RibbonStatusBar : StatusStrip, ISupportInitialize
    {
        readonly ToolStripStatusLabel spring = new ToolStripStatusLabel { Spring = true };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Items.Add(spring);
            LeftPanelCommands = new JanusCollection<CommandBase>(c => AddCommand(c, Items.IndexOf(spring)));
            RightPanelCommands = new JanusCollection<CommandBase>(c => AddCommand(c, Items.Count));
        }

        public JanusCollection<CommandBase> LeftPanelCommands { get; }
        public JanusCollection<CommandBase> RightPanelCommands { get; }

        void AddCommand(CommandBase command, int index)
        {
            ToolStripItem item;
            if (command is TextBoxCommand) item = new ToolStripTextBox { ReadOnly = true };
            else if (command is SeparatorCommand) item = new ToolStripSeparator();
            else item = new ToolStripStatusLabel();
            Items.Insert(index, item);
            command.Bind(c =>
            {
                item.Text = c.Text;
                item.Enabled = c.Enabled;
                item.Available = c.Visible;
                ToolStripControlHost host = item as ToolStripControlHost;
                if (host != null) host.Control.Visible = c.Visible; // Mono leaves the hosted box shown
            });
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
