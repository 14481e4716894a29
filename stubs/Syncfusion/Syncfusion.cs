// Stand-in for the Syncfusion WinForms controls (a paid library that cannot be had here): only
// the types and members this program uses, built on Windows Forms. Properties that only style a
// control are kept and change nothing. What the forms rely on works: the number boxes read and
// write their value from their text, AutoComplete filters its rows as the user types, the ribbon
// shows each tab item as a tab page holding its tool strips.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Syncfusion.WinForms.Controls
{
    public class SfForm : Form
    {
        public FormStyleInfo Style { get; } = new FormStyleInfo();
        /// <summary>
        /// Stored only: false leaves the close button on the title bar in this stub, whereas
        /// Syncfusion's SfForm hides it.
        /// </summary>
        public bool CloseButtonVisible { get; set; } = true;

        /// <summary>
        /// The forms close their dialogs with Dispose(). Under Mono that leaves the owner disabled
        /// unless the modal form is closed first, as Windows does when the window goes away.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && Visible) Close();
            base.Dispose(disposing);
        }
    }

    public class FormStyleInfo
    {
        public TitleBarStyleInfo TitleBar { get; } = new TitleBarStyleInfo();
        public MdiChildStyleInfo MdiChild { get; } = new MdiChildStyleInfo();
    }

    public class TitleBarStyleInfo
    {
        public int Height { get; set; }
        public Color BackColor { get; set; }
        public Color IconBackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color CloseButtonForeColor { get; set; }
        public Color MaximizeButtonForeColor { get; set; }
        public Color MinimizeButtonForeColor { get; set; }
        public Color HelpButtonForeColor { get; set; }
        public HorizontalAlignment IconHorizontalAlignment { get; set; }
        public Font Font { get; set; }
        public HorizontalAlignment TextHorizontalAlignment { get; set; }
        public VerticalAlignment TextVerticalAlignment { get; set; }
    }

    public class MdiChildStyleInfo
    {
        public HorizontalAlignment IconHorizontalAlignment { get; set; }
        public VerticalAlignment IconVerticalAlignment { get; set; }
    }

    public class SfButton : Button
    {
        public ButtonStyleInfo Style { get; } = new ButtonStyleInfo();
    }

    public class ButtonStyleInfo
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }
}

namespace Syncfusion.Windows.Forms
{
    public enum VisualStyle { Default, Metro }
    public enum MetroColorScheme { Managed }
    public enum ScrollBarOffice2016ColorScheme { Colorful }
    public enum SizeGripperVisibility { Auto }

    public class MetroColorTable
    {
        public Color ArrowChecked { get; set; }
        public Color ArrowCheckedBorderColor { get; set; }
        public Color ArrowInActive { get; set; }
        public Color ArrowNormal { get; set; }
        public Color ArrowNormalBackGround { get; set; }
        public Color ArrowNormalBorderColor { get; set; }
        public Color ArrowPushed { get; set; }
        public Color ArrowPushedBackGround { get; set; }
        public Color ArrowPushedBorderColor { get; set; }
        public Color ScrollerBackground { get; set; }
        public Color ThumbChecked { get; set; }
        public Color ThumbCheckedBorderColor { get; set; }
        public Color ThumbInActive { get; set; }
        public Color ThumbNormal { get; set; }
        public Color ThumbNormalBorderColor { get; set; }
        public Color ThumbPushed { get; set; }
        public Color ThumbPushedBorder { get; set; }
        public Color ThumbPushedBorderColor { get; set; }
    }

    public class ScrollBarStyleInfo
    {
        public Color ArrowButtonBackColor { get; set; }
        public Color ArrowButtonBorderColor { get; set; }
        public Color ArrowButtonDisabledBackColor { get; set; }
        public Color ArrowButtonDisabledBorderColor { get; set; }
        public Color ArrowButtonHoverBackColor { get; set; }
        public Color ArrowButtonHoverBorderColor { get; set; }
        public Color ArrowButtonPressedBackColor { get; set; }
        public Color ArrowButtonPressedBorderColor { get; set; }
        public Color ScrollBarBackColor { get; set; }
        public Color ThumbBorderColor { get; set; }
        public Color ThumbColor { get; set; }
        public Color ThumbDisabledBorderColor { get; set; }
        public Color ThumbDisabledColor { get; set; }
        public Color ThumbHoverBorderColor { get; set; }
        public Color ThumbHoverColor { get; set; }
        public Color ThumbPressedBorderColor { get; set; }
        public Color ThumbPressedColor { get; set; }
    }

    public class ScrollersFrameStyleInfo
    {
        public ScrollBarStyleInfo HorizontalScrollBarStyle { get; } = new ScrollBarStyleInfo();
        public ScrollBarStyleInfo VerticalScrollBarStyle { get; } = new ScrollBarStyleInfo();
    }

    public class ScrollersFrame : Component
    {
        public ScrollersFrame(IContainer container) { container?.Add(this); }
        public object CustomRender { get; set; }
        public MetroColorScheme MetroColorScheme { get; set; }
        public Size MetroThumbSize { get; set; }
        public ScrollBarOffice2016ColorScheme Office2016ColorScheme { get; set; }
        public MetroColorTable ScrollMetroColorTable { get; set; }
        public MetroColorTable ScrollOffice2016BlackColorTable { get; set; }
        public MetroColorTable ScrollOffice2016ColorfulColorTable { get; set; }
        public MetroColorTable ScrollOffice2016DarkGrayColorTable { get; set; }
        public MetroColorTable ScrollOffice2016WhiteColorTable { get; set; }
        public bool ShowMetroArrowButton { get; set; }
        public SizeGripperVisibility SizeGripperVisibility { get; set; }
        public ScrollersFrameStyleInfo ThemeStyle { get; } = new ScrollersFrameStyleInfo();
    }
}

namespace Syncfusion.Windows.Forms.Tools
{
    using Syncfusion.Windows.Forms;

    public enum AutoLabelPosition { Left, Top }
    public enum CheckBoxAdvStyle { Default, Office2007, Office2010, Metro }
    public enum AutoCompleteModes { Suggest, Append, SuggestAppend, AutoSuggest, MultiSuggest, MultiSuggestExtended }
    public enum AutoCompleteStyle { Default }
    public enum RibbonHeaderImage { None }
    public enum RibbonStyle { Office2016 }
    public enum LauncherStyle { Office2016 }

    /// <summary>
    /// A label never lower than a line of its text in its font, whatever height the designer gave
    /// it; its width stays, so it does not run over the control beside it.
    /// </summary>
    public class AutoLabel : Label
    {
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, Math.Max(height, PreferredHeight), specified);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            SetBoundsCore(Left, Top, Width, Height, BoundsSpecified.Size);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            SetBoundsCore(Left, Top, Width, Height, BoundsSpecified.Size);
        }

        public int DX { get; set; }
        public int DY { get; set; }
        /// <summary>
        /// DX, DY, LabeledControl and Position are stored and ignored here, so the label stays
        /// where its own bounds put it. Syncfusion's AutoLabel moves itself beside the labeled
        /// control by these values.
        /// </summary>
        public Control LabeledControl { get; set; }
        public AutoLabelPosition Position { get; set; }
        public string ThemeName { get; set; }
    }

    public class TextBoxExt : TextBox, ISupportInitialize
    {
        public Size BeforeTouchSize { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text box whose IntegerValue is the whole number written in its text.</summary>
    public class IntegerTextBox : TextBox, ISupportInitialize
    {
        public Size BeforeTouchSize { get; set; }
        /// <summary>
        /// Ignored here: the IntegerValue setter writes plain digits, so 1500000 shows as 1500000,
        /// unlike Syncfusion's control, which shows the value with group separators.
        /// </summary>
        public string NumberGroupSeparator { get; set; }

        public long IntegerValue
        {
            get
            {
                string digits = new string(Text.Where(c => char.IsDigit(c) || c == '-').ToArray());
                long value;
                return long.TryParse(digits, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value) ? value : 0;
            }
            set { Text = value.ToString(CultureInfo.InvariantCulture); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text box whose DecimalValue is the amount written in its text after "Rp".</summary>
    public class CurrencyTextBox : TextBox, ISupportInitialize
    {
        public Size BeforeTouchSize { get; set; }
        public Color BackGroundColor { get; set; }
        public int CurrencyDecimalDigits { get; set; } = 2;

        public decimal DecimalValue
        {
            get
            {
                string s = Text.Replace("Rp", "").Trim();
                decimal value;
                return decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? value : 0;
            }
            // Always writes "Rp" with no space, followed by CurrencyDecimalDigits decimals in the
            // current culture. For example, 40000 gives "Rp40,000.00" under a culture with comma
            // groups. The getter strips only "Rp", so text with any other symbol reads as 0.
            // Syncfusion's control takes its symbol from its culture settings instead.
            set { Text = "Rp" + value.ToString("N" + CurrencyDecimalDigits, CultureInfo.CurrentCulture); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DomainUpDownExt : DomainUpDown, ISupportInitialize
    {
        /// <summary>
        /// Enter keeps the shown item, as the Windows control does; Mono's DomainUpDown takes it
        /// as a typed character and empties the text.
        /// </summary>
        public DomainUpDownExt()
        {
            Controls.OfType<TextBox>().Single().KeyPress += (s, e) =>
            {
                if (e.KeyChar != '\r') return;
                UserEdit = false;
                UpdateEditText();
            };
        }

        public Size BeforeTouchSize { get; set; }

        /// <summary>
        /// Setting the text to one of the items selects that item and raises SelectedItemChanged
        /// once, as the Windows control does; Mono's DomainUpDown only shows the text.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                int index = Items.IndexOf(value);
                if (index >= 0 && index != SelectedIndex) SelectedIndex = index;
                else base.Text = value;
            }
        }

        public Color BorderColor { get; set; }
        public string ThemeName { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckBoxAdv : CheckBox, ISupportInitialize
    {
        public Size BeforeTouchSize { get; set; }
        public CheckBoxAdvStyle Style { get; set; }
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AutoCompleteItemEventArgs : EventArgs
    {
        public AutoCompleteItemEventArgs(object[] itemArray) { ItemArray = itemArray; }
        public object[] ItemArray { get; }
    }

    public delegate void AutoCompleteItemEventHandler(object sender, AutoCompleteItemEventArgs args);

    public class AutoCompleteColumn
    {
        public bool Visible { get; set; } = true;
        public int MinColumnWidth { get; set; }
    }

    /// <summary>
    /// Suggests rows of DataSource (a DataTable or a list of objects) under a text box. Typing
    /// lists the rows whose visible columns hold the typed text; Up and Down move through them
    /// (AutoCompleteItemBrowsed), Enter or a double-click chooses one (AutoCompleteItemSelected),
    /// and the text box then shows the row's first visible column.
    /// </summary>
    public class AutoComplete : Component, ISupportInitialize
    {
        private TextBox textBox;
        private ListBox list;
        private readonly List<object[]> matches = new List<object[]>();
        private bool choosing;

        public AutoComplete(IContainer container) { container?.Add(this); }

        public object DataSource { get; set; }
        public List<AutoCompleteColumn> Columns { get; } = new List<AutoCompleteColumn>();
        public bool ShowColumnHeader { get; set; }
        public AutoCompleteStyle Style { get; set; }
        public string ThemeName { get; set; }
        public Font HeaderFont { get; set; }
        public Font ItemFont { get; set; }
        public Color MetroColor { get; set; }
        public Form ParentForm { get; set; }

        public event AutoCompleteItemEventHandler AutoCompleteItemSelected;
        public event AutoCompleteItemEventHandler AutoCompleteItemBrowsed;

        public void BeginInit() { }
        public void EndInit() { }

        public void RefreshColumns()
        {
            Columns.Clear();
            if (DataSource is DataTable table)
                foreach (DataColumn c in table.Columns) Columns.Add(new AutoCompleteColumn());
            else if (ElementType() is Type type)
                foreach (var p in type.GetProperties()) Columns.Add(new AutoCompleteColumn());
        }

        public void SetAutoComplete(Control control, AutoCompleteModes mode)
        {
            textBox = (TextBox)control;
            textBox.TextChanged += (s, e) => { if (!choosing) Suggest(); };
            textBox.KeyDown += TextBox_KeyDown;
        }

        private Type ElementType()
        {
            var items = DataSource as IEnumerable;
            if (items == null) return null;
            var listType = DataSource.GetType();
            if (listType.IsGenericType) return listType.GetGenericArguments()[0];
            foreach (var item in items) return item.GetType();
            return null;
        }

        private IEnumerable<object[]> Rows()
        {
            if (DataSource is DataTable table)
            {
                foreach (DataRow row in table.Rows) yield return row.ItemArray;
            }
            else if (DataSource is IEnumerable items && ElementType() is Type type)
            {
                var props = type.GetProperties();
                foreach (var item in items) yield return props.Select(p => p.GetValue(item)).ToArray();
            }
        }

        private string VisibleText(object[] row)
        {
            var parts = new List<string>();
            for (int i = 0; i < row.Length; i++)
                if (i >= Columns.Count || Columns[i].Visible) parts.Add(Convert.ToString(row[i]));
            // ShowColumnHeader, HeaderFont, ItemFont and MinColumnWidth are ignored: each
            // suggestion is one ListBox line with the visible values joined by two spaces.
            // Syncfusion shows the matches as a grid, with column headers when asked.
            return string.Join("  ", parts);
        }

        private void Suggest()
        {
            matches.Clear();
            string typed = textBox.Text.Trim();
            if (typed != "")
                matches.AddRange(Rows().Where(r => VisibleText(r).IndexOf(typed, StringComparison.OrdinalIgnoreCase) >= 0));
            if (list == null)
            {
                Form form = textBox.FindForm();
                if (form == null) return;
                list = new ListBox { Visible = false, Width = Math.Max(textBox.Width, 300) };
                list.DoubleClick += (s, e) => Choose();
                list.SelectedIndexChanged += (s, e) => { if (list.SelectedIndex >= 0) AutoCompleteItemBrowsed?.Invoke(this, new AutoCompleteItemEventArgs(matches[list.SelectedIndex])); };
                form.Controls.Add(list);
            }
            list.Items.Clear();
            foreach (var m in matches) list.Items.Add(VisibleText(m));
            Point p = list.Parent.PointToClient(textBox.Parent.PointToScreen(new Point(textBox.Left, textBox.Bottom)));
            list.Location = p;
            list.Height = list.ItemHeight * Math.Min(Math.Max(matches.Count, 1), 8) + 6;
            list.Visible = matches.Count > 0;
            list.BringToFront();
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (list == null || !list.Visible) return;
            if (e.KeyCode == Keys.Down && list.SelectedIndex < list.Items.Count - 1) list.SelectedIndex++;
            else if (e.KeyCode == Keys.Up && list.SelectedIndex > 0) list.SelectedIndex--;
            else if (e.KeyCode == Keys.Enter) Choose();
            else if (e.KeyCode == Keys.Escape) list.Visible = false;
        }

        private void Choose()
        {
            if (matches.Count == 0) return;
            if (list.SelectedIndex < 0) list.SelectedIndex = 0;
            object[] row = matches[list.SelectedIndex];
            list.Visible = false;
            choosing = true;
            int first = Enumerable.Range(0, row.Length).FirstOrDefault(i => i >= Columns.Count || Columns[i].Visible);
            textBox.Text = Convert.ToString(row[first]);
            AutoCompleteItemSelected?.Invoke(this, new AutoCompleteItemEventArgs(row));
            choosing = false;
        }
    }

    public class ToolStripEx : ToolStrip
    {
        public enum ColorScheme { Silver }
        public Image Image { get; set; }
        public bool Office12Mode { get; set; }
        public bool ShowLauncher { get; set; }
        public LauncherStyle LauncherStyle { get; set; }
    }

    /// <summary>Lays the tab's tool strips out side by side.</summary>
    public class RibbonPanel : FlowLayoutPanel
    {
        public int ScrollPosition { get; set; }
    }

    /// <summary>A ribbon tab: its Panel holds the tab's tool strips.</summary>
    public class ToolStripTabItem : ToolStripButton
    {
        public RibbonPanel Panel { get; } = new RibbonPanel { Dock = DockStyle.Fill };
        public int Position { get; set; }
    }

    public class RibbonHeader
    {
        private readonly TabControl tabs;
        internal RibbonHeader(TabControl tabs) { this.tabs = tabs; }

        public void AddMainItem(ToolStripTabItem item)
        {
            var page = new TabPage();
            page.Controls.Add(item.Panel);
            // The tab caption follows the panel's Text, and only when it changes after the item is
            // added, so a caption set on the item itself never appears. Syncfusion's ribbon
            // captions the tab with the item's Text.
            item.Panel.TextChanged += (s, e) => page.Text = item.Panel.Text;
            tabs.TabPages.Add(page);
        }
    }

    public class RibbonSystemText
    {
        public string QuickAccessDialogDropDownName { get; set; }
        public string RenameDisplayLabelText { get; set; }
    }

    /// <summary>The ribbon: one tab page per ToolStripTabItem, docked at the top of the form.</summary>
    public class RibbonControlAdv : Panel, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public RibbonControlAdv()
        {
            Dock = DockStyle.Top;
            Controls.Add(tabs);
            Header = new RibbonHeader(tabs);
        }

        public RibbonHeader Header { get; }
        /// <summary>
        /// This menu is never shown here; Syncfusion's ribbon opens it from its menu button.
        /// </summary>
        public ToolStripDropDownMenu OfficeMenu { get; } = new ToolStripDropDownMenu();
        public RibbonSystemText SystemText { get; } = new RibbonSystemText();
        public Font MenuButtonFont { get; set; }
        public string MenuButtonText { get; set; }
        public int MenuButtonWidth { get; set; }
        public Color MenuColor { get; set; }
        public ToolStripEx.ColorScheme OfficeColorScheme { get; set; }
        public PictureBoxSizeMode QuickPanelImageLayout { get; set; }
        public RibbonHeaderImage RibbonHeaderImage { get; set; }
        public RibbonStyle RibbonStyle { get; set; }
        public bool ShowRibbonDisplayOptionButton { get; set; }
        public string ThemeName { get; set; }
        public Color TitleColor { get; set; }

        public ToolStripTabItem SelectedTab
        {
            get { return selectedTab; }
            set { selectedTab = value; tabs.SelectedTab = value.Panel.Parent as TabPage; }
        }
        private ToolStripTabItem selectedTab;

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RibbonForm : Form
    {
        public bool ShowApplicationIcon { get; set; }
    }

    /// <summary>Leaves MDI children as ordinary MDI windows.</summary>
    public class TabbedMDIManager : Component
    {
        public TabbedMDIManager(IContainer container) { container?.Add(this); }
        public Font ActiveTabFont { get; set; }
        public Form AttachedTo { get; set; }
        public Color CloseButtonBackColor { get; set; }
        public string CloseButtonToolTip { get; set; }
        public string DropDownButtonToolTip { get; set; }
        public Size ImageSize { get; set; }
        public bool NeedUpdateHostedForm { get; set; }
        public bool ShowCloseButton { get; set; }
        public Font TabFont { get; set; }
    }

    public class StatusBarAdv : Panel, ISupportInitialize
    {
        public Size BeforeTouchSize { get; set; }
        public Border3DStyle Border3DStyle { get; set; }
        public Rectangle CustomLayoutBounds { get; set; }
        public Size Spacing { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
