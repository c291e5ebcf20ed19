// Stand-in for the Sunny.UI control library (not served by NuGet): the controls and members that
// the dialogs and the main window use, each a thin subclass of the matching Windows Forms control.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// Style is only stored here and changes nothing, while in Sunny.UI setting it recolours the
    /// control to that theme.
    /// </summary>
    public enum UIStyle { Custom, Blue, Green, Orange, Red, Gray, White, DarkBlue, Black, LayuiGreen, LayuiRed, LayuiOrange }

    public enum UIDropDownStyle { DropDown, DropDownList }

    public static class StringEx
    {
        public static string[] Split(string text, string separator, bool removeEmptyEntries)
        {
            return text.Split(new[] { separator }, removeEmptyEntries ? StringSplitOptions.RemoveEmptyEntries : StringSplitOptions.None);
        }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
    }

    public class UIButton : Button
    {
        public UIStyle Style { get; set; }
    }

    public class UISwitch : CheckBox
    {
        public UIStyle Style { get; set; }
    }

    public class UIScrollingText : Label
    {
        public UIStyle Style { get; set; }
    }

    public class UIProgressIndicator : ProgressBar
    {
        public UIProgressIndicator() { Style = ProgressBarStyle.Marquee; }
    }

    public class UITextBox : TextBox
    {
        public UIStyle Style { get; set; }
        /// <summary>
        /// RectColor is stored but never painted here, while Sunny.UI draws the control's border in
        /// this colour.
        /// </summary>
        public Color RectColor { get; set; }
        public Color FillColor { get { return BackColor; } set { BackColor = value; } }
        /// <summary>
        /// Maximum and Minimum are stored but never checked here, while Sunny.UI limits numeric
        /// input to this range.
        /// </summary>
        public double Maximum { get; set; }
        public double Minimum { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        public UIStyle Style { get; set; }
        public Color FillColor { get { return BackColor; } set { BackColor = value; } }
        public ContentAlignment TextAlignment { get; set; }
    }

    public class UIPanel : Panel
    {
        public UIStyle Style { get; set; }
        public Color RectColor { get; set; }
        public int Radius { get; set; }
        public Color FillColor { get { return BackColor; } set { BackColor = value; } }
    }

    public class UIProcessBar : ProgressBar
    {
        public new UIStyle Style { get; set; }
        public Color RectColor { get; set; }
        public Color FillColor { get { return BackColor; } set { BackColor = value; } }
    }

    public class UIDatePicker : DateTimePicker
    {
        public UIDatePicker()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy-MM-dd";
        }

        public UIStyle Style { get; set; }
        public Color RectColor { get; set; }
        public Color FillColor { get { return CalendarMonthBackground; } set { CalendarMonthBackground = value; } }
        public int SymbolDropDown { get; set; }
        public int SymbolNormal { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public UIDropDownStyle DropDownStyle { get; set; }
    }

    /// <summary>
    /// A list box that draws its selected item in ItemSelectBackColor/ItemSelectForeColor and raises
    /// ItemClick when an item (not the empty area) is clicked.
    /// </summary>
    public class UIListBox : ListBox
    {
        public UIListBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemSelectBackColor = SystemColors.Highlight;
            ItemSelectForeColor = SystemColors.HighlightText;
        }

        public event EventHandler ItemClick;
        public UIStyle Style { get; set; }
        public Color RectColor { get; set; }
        public Color HoverColor { get; set; }
        public Color ItemSelectBackColor { get; set; }
        public Color ItemSelectForeColor { get; set; }
        public int Radius { get; set; }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = IndexFromPoint(e.Location);
            if (index >= 0 && ItemClick != null)
            {
                SelectedIndex = index;
                ItemClick(this, EventArgs.Empty);
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            bool selected = (e.State & DrawItemState.Selected) != 0;
            using (Brush back = new SolidBrush(selected ? ItemSelectBackColor : BackColor))
            using (Brush fore = new SolidBrush(selected ? ItemSelectForeColor : ForeColor))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
                e.Graphics.DrawString(Convert.ToString(Items[e.Index]), Font, fore, e.Bounds.Location);
            }
        }
    }
}
