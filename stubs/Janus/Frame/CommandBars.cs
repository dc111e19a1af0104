// Stand-in for Janus.Windows.UI.CommandBars (Janus WinForms controls): a command manager whose
// command bars are tool strips held in rebar panels; clicks and shortcut keys raise CommandClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI;

namespace Janus.Windows.UI.CommandBars
{
    public enum CommandType { Command, Separator }

    public enum CommandStyle { Default, Image, Text, TextImage }

    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(UICommand command) { Command = command; }
        public UICommand Command { get; }
    }

    /// <summary>Only its Key is set by the designer.</summary>
    public class UIContextMenu
    {
        public string Key { get; set; }
    }

    /// <summary>A command. The manager's Commands define Text, Icon, Visible...; a bar's command
    /// refers to one of them by Key.</summary>
    public class UICommand
    {
        string text;
        Icon icon;
        InheritableBoolean visible;
        CommandType type;

        public UICommand(string key)
        {
            Key = key;
            ImageIndex = -1;
            Commands = new JanusCollection<UICommand>(c => OnChanged());
        }

        public string Key { get; set; }
        public string Name { get; set; }
        public string ToolTipText { get; set; }
        public int ImageIndex { get; set; }
        public CommandStyle CommandStyle { get; set; }
        /// <summary>Pressing it in the manager's container form raises CommandClick, also when hidden.</summary>
        public Shortcut Shortcut { get; set; }
        public string Text { get { return text; } set { text = value; OnChanged(); } }
        public Icon Icon { get { return icon; } set { icon = value; OnChanged(); } }
        public InheritableBoolean Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public CommandType CommandType { get { return type; } set { type = value; OnChanged(); } }
        /// <summary>Sub-commands, shown as a drop-down.</summary>
        public JanusCollection<UICommand> Commands { get; }

        internal event EventHandler Changed;

        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class UICommandManager : Component, ISupportInitialize
    {
        Control container;

        public UICommandManager()
        {
            Commands = new JanusCollection<UICommand>(c => { c.Changed += (s, e) => ShowCommands(); ShowCommands(); });
            CommandBars = new JanusCollection<UICommandBar>(b => b.CommandManager = this);
        }

        public UICommandManager(IContainer container) : this() { container.Add(this); }

        public JanusCollection<UICommand> Commands { get; }
        public JanusCollection<UICommandBar> CommandBars { get; }
        public UIRebar TopRebar { get; set; }
        public UIRebar BottomRebar { get; set; }
        public UIRebar LeftRebar { get; set; }
        public UIRebar RightRebar { get; set; }
        public CommandStyle CommandsStyle { get; set; }
        public UIContextMenu EditContextMenu { get; } = new UIContextMenu();
        public InheritableBoolean AllowClose { get; set; }
        public InheritableBoolean AllowCustomize { get; set; }
        public InheritableBoolean ShowCustomizeButton { get; set; }
        public bool AlwaysShowFullMenus { get; set; }
        public bool LockCommandBars { get; set; }
        public bool ShowQuickCustomizeMenu { get; set; }
        public Guid Id { get; set; }
        /// <summary>
        /// Only stored here; the bars keep the standard tool strip look whatever scheme is set,
        /// unlike Janus, which colours its command bars by the scheme.
        /// </summary>
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public Janus.Windows.Common.VisualStyleManager VisualStyleManager { get; set; }

        /// <summary>The form whose key presses are matched against the commands' shortcuts.</summary>
        public Control ContainerControl
        {
            get { return container; }
            set
            {
                if (container != null) container.KeyDown -= ContainerKeyDown;
                container = value;
                if (container != null) container.KeyDown += ContainerKeyDown;
            }
        }

        public event CommandEventHandler CommandClick;

        protected internal virtual void OnCommandClick(CommandEventArgs e) { CommandClick?.Invoke(this, e); }

        internal UICommand Find(string key)
        {
            foreach (UICommand c in Commands) if (c.Key == key) return c;
            return null;
        }

        void ContainerKeyDown(object sender, KeyEventArgs e)
        {
            foreach (UICommand c in Commands)
            {
                if (c.Shortcut == Shortcut.None || (Keys)c.Shortcut != e.KeyData) continue;
                e.Handled = true;
                OnCommandClick(new CommandEventArgs(c));
                return;
            }
        }

        void ShowCommands() { foreach (UICommandBar bar in CommandBars) bar.ShowCommands(); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ShowCommands(); }
    }

    /// <summary>A panel docked at a side of the form, holding command bars.</summary>
    public class UIRebar : Panel, ISupportInitialize
    {
        public UIRebar() { CommandBars = new JanusCollection<UICommandBar>(b => { if (b.Parent != this) Controls.Add(b); }); }

        public JanusCollection<UICommandBar> CommandBars { get; }
        public UICommandManager CommandManager { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A tool strip showing its commands as the manager defines them.</summary>
    public class UICommandBar : ToolStrip, ISupportInitialize
    {
        UICommandManager manager;

        public UICommandBar()
        {
            Dock = DockStyle.Top;
            GripStyle = ToolStripGripStyle.Hidden;
            Commands = new JanusCollection<UICommand>(c => { c.Changed += (s, e) => ShowCommands(); ShowCommands(); });
        }

        public JanusCollection<UICommand> Commands { get; }
        public string Key { get; set; }
        public bool FullRow { get; set; }
        public int RowIndex { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }

        public UICommandManager CommandManager
        {
            get { return manager; }
            set { manager = value; ShowCommands(); }
        }

        internal void ShowCommands()
        {
            Items.Clear();
            foreach (UICommand c in Commands) Items.Add(MakeItem(c, false));
        }

        ToolStripItem MakeItem(UICommand command, bool inMenu)
        {
            UICommand def = manager?.Find(command.Key) ?? command;
            if (command.CommandType == CommandType.Separator || def.CommandType == CommandType.Separator)
                return new ToolStripSeparator();
            ToolStripItem item = inMenu ? new ToolStripMenuItem()
                : def.Commands.Count > 0 ? new ToolStripDropDownButton() : (ToolStripItem)new ToolStripButton();
            var drop = item as ToolStripDropDownItem;
            if (drop != null) foreach (UICommand sub in def.Commands) drop.DropDownItems.Add(MakeItem(sub, true));
            if (def.Commands.Count == 0) item.Click += (s, e) => manager?.OnCommandClick(new CommandEventArgs(def));
            item.Text = def.Text;
            item.ToolTipText = def.ToolTipText;
            item.Image = def.Icon?.ToBitmap();
            CommandStyle style = def.CommandStyle != CommandStyle.Default ? def.CommandStyle
                : manager != null ? manager.CommandsStyle : CommandStyle.TextImage;
            item.DisplayStyle = item.Image == null || style == CommandStyle.Text ? ToolStripItemDisplayStyle.Text
                : style == CommandStyle.Image ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            item.Available = command.Visible != InheritableBoolean.False && def.Visible != InheritableBoolean.False;
            return item;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
