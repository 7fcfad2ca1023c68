// Stand-in for the outside Office-style Ribbon control library, written for BelvaVia (only the members the forms use).
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    /// <summary>
    /// A plain ribbon: one tab page per RibbonTab, on it one group box per RibbonPanel holding a row
    /// of real buttons and combo boxes for its items. Build it with Tabs.Add, tab.Panels.Add and
    /// panel.Items.Add, in any order.
    /// </summary>
    public class Ribbon : Control
    {
        readonly TabControl tbc = new TabControl();

        public Ribbon()
        {
            Tabs = new RibbonTabCollection(this);
            tbc.Dock = DockStyle.Fill;
            Controls.Add(tbc);
            Dock = DockStyle.Top;
            Height = 140;
        }

        public RibbonTabCollection Tabs { get; }

        internal void TabInserted(int piIndex, RibbonTab pTab) { tbc.TabPages.Insert(piIndex, pTab.Page); }
        internal void TabRemoved(RibbonTab pTab) { tbc.TabPages.Remove(pTab.Page); }

        public class RibbonTabCollection : Collection<RibbonTab>
        {
            readonly Ribbon owner;
            internal RibbonTabCollection(Ribbon pOwner) { owner = pOwner; }
            protected override void InsertItem(int index, RibbonTab item) { base.InsertItem(index, item); owner.TabInserted(index, item); }
            protected override void RemoveItem(int index) { owner.TabRemoved(this[index]); base.RemoveItem(index); }
            protected override void SetItem(int index, RibbonTab item) { RemoveItem(index); InsertItem(index, item); }
            protected override void ClearItems() { while (Count > 0) RemoveItem(Count - 1); }
        }
    }

    /// <summary>A ribbon page holding RibbonPanels side by side.</summary>
    public class RibbonTab : Component
    {
        internal readonly TabPage Page = new TabPage();
        readonly FlowLayoutPanel flp = new FlowLayoutPanel();

        public RibbonTab()
        {
            flp.Dock = DockStyle.Fill;
            flp.WrapContents = false;
            flp.AutoScroll = true;
            Page.Controls.Add(flp);
            Panels = new RibbonPanelCollection(this);
        }
        public RibbonTab(string text) : this() { Text = text; }

        public string Text { get { return Page.Text; } set { Page.Text = value; } }
        public RibbonPanelCollection Panels { get; }

        public class RibbonPanelCollection : Collection<RibbonPanel>
        {
            readonly RibbonTab owner;
            internal RibbonPanelCollection(RibbonTab pOwner) { owner = pOwner; }
            protected override void InsertItem(int index, RibbonPanel item)
            {
                base.InsertItem(index, item);
                owner.flp.Controls.Add(item.Box);
                owner.flp.Controls.SetChildIndex(item.Box, index);
            }
            protected override void RemoveItem(int index) { owner.flp.Controls.Remove(this[index].Box); base.RemoveItem(index); }
            protected override void SetItem(int index, RibbonPanel item) { RemoveItem(index); InsertItem(index, item); }
            protected override void ClearItems() { while (Count > 0) RemoveItem(Count - 1); }
        }
    }

    /// <summary>A titled group of ribbon items laid out in a row.</summary>
    public class RibbonPanel : Component
    {
        internal readonly GroupBox Box = new GroupBox();
        readonly FlowLayoutPanel flp = new FlowLayoutPanel();

        public RibbonPanel()
        {
            flp.Location = new Point(3, 16);
            flp.WrapContents = false;
            flp.AutoSize = true;
            flp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Box.AutoSize = true;
            Box.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Box.Controls.Add(flp);
            Items = new RibbonItemCollection();
            Items.Changed = Sync;
        }
        public RibbonPanel(string text) : this() { Text = text; }

        public string Text { get { return Box.Text; } set { Box.Text = value; } }
        public RibbonItemCollection Items { get; }

        void Sync()
        {
            flp.Controls.Clear();
            foreach (RibbonItem it in Items) flp.Controls.Add(it.ItemControl);
        }
    }

    /// <summary>Items of a RibbonPanel, or the drop-down entries of a RibbonComboBox.</summary>
    public class RibbonItemCollection : Collection<RibbonItem>
    {
        internal Action Changed;
        protected override void InsertItem(int index, RibbonItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, RibbonItem item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    /// <summary>Base of the ribbon items: a text, an image and a value.</summary>
    public abstract class RibbonItem : Component
    {
        string msText = "";
        Image mImage;

        public string Text { get { return msText; } set { msText = value ?? ""; ApplyLook(); } }
        public Image Image { get { return mImage; } set { mImage = value; ApplyLook(); } }
        public string Value { get; set; }

        /// <summary>The real control that shows this item on a panel.</summary>
        internal abstract Control ItemControl { get; }
        internal virtual void ApplyLook() { }

        public override string ToString() { return msText; }
    }

    /// <summary>A ribbon button: a click raises Click.</summary>
    public class RibbonButton : RibbonItem
    {
        Button but;

        public event EventHandler Click;

        public RibbonButton() { }
        public RibbonButton(string text) { Text = text; }

        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }

        internal override Control ItemControl
        {
            get
            {
                if (but == null)
                {
                    but = new Button { AutoSize = true, MinimumSize = new Size(56, 62), TextImageRelation = TextImageRelation.ImageAboveText, UseVisualStyleBackColor = true };
                    but.Click += (s, e) => PerformClick();
                    ApplyLook();
                }
                return but;
            }
        }

        internal override void ApplyLook()
        {
            if (but == null) return;
            but.Text = Text;
            but.Image = Image == null || Image.Height <= 40 ? Image : new Bitmap(Image, Image.Width * 40 / Image.Height, 40);
        }
    }

    /// <summary>
    /// A ribbon combo box: its entries are DropDownItems; SelectedItem is the chosen entry and
    /// SelectedValue its Value (null until one is chosen).
    /// </summary>
    public class RibbonComboBox : RibbonItem
    {
        readonly FlowLayoutPanel flp = new FlowLayoutPanel();
        readonly Label lbl = new Label();
        readonly ComboBox cmb = new ComboBox();

        public RibbonComboBox()
        {
            flp.FlowDirection = FlowDirection.TopDown;
            flp.AutoSize = true;
            flp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flp.WrapContents = false;
            lbl.AutoSize = true;
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb.Width = 150;
            flp.Controls.Add(lbl);
            flp.Controls.Add(cmb);
            DropDownItems = new RibbonItemCollection();
            DropDownItems.Changed = () =>
            {
                object o = cmb.SelectedItem;
                cmb.Items.Clear();
                foreach (RibbonItem it in DropDownItems) cmb.Items.Add(it);
                if (o != null && cmb.Items.Contains(o)) cmb.SelectedItem = o;
            };
        }
        public RibbonComboBox(string text) : this() { Text = text; }

        public RibbonItemCollection DropDownItems { get; }
        public RibbonItem SelectedItem { get { return cmb.SelectedItem as RibbonItem; } set { cmb.SelectedItem = value; } }
        public string SelectedValue { get { return SelectedItem?.Value; } }

        internal override Control ItemControl { get { return flp; } }
        internal override void ApplyLook() { lbl.Text = Text; }
    }
}
