// Stand-in for the Infragistics WinForms suite (Infragistics.Win, Infragistics.Shared): the shared enums,
// appearances, value lists, editor data filters and draw-filter types that the grid, chart and editors use.
// Only the members that the project's parts call; appearance settings map onto WinForms where it has an equal.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    /// <summary>Base of the suite's sub-objects: a key and a free tag.</summary>
    public class SubObjectBase
    {
        public virtual string Key { get; set; }
        public object Tag { get; set; }
    }

    public class KeyedSubObjectBase : SubObjectBase { }
}

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Inset, Raised }
    public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand }
    public enum GradientStyle { Default, None, Vertical, Horizontal, ForwardDiagonal, Elliptical }
    public enum AlphaBlendMode { Default, Disabled, Optimized }
    public enum DrawPhase { None = 0, BeforeDrawElement = 1, AfterDrawElement = 2 }
    public enum UIElementButtonState { None, ActiveAppearance, MouseDown }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum GradientAlignment { Default, Element, Client, Container, Form }
    public enum ConversionDirection { EditorToOwner, OwnerToEditor, DisplayToEditor, EditorToDisplay }

    /// <summary>Font settings of an appearance; applied to the WinForms font where set.</summary>
    public class FontData
    {
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public DefaultableBoolean Underline { get; set; }
        public string BoldAsString
        {
            get { return Bold.ToString(); }
            set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
        }

        /// <summary>The base font changed by the settings made here.</summary>
        public Font Apply(Font baseFont)
        {
            if (Name == null && SizeInPoints <= 0 && Bold == DefaultableBoolean.Default && Italic == DefaultableBoolean.Default && Underline == DefaultableBoolean.Default)
                return baseFont;
            FontStyle style = baseFont.Style;
            if (Bold != DefaultableBoolean.Default) style = Bold == DefaultableBoolean.True ? style | FontStyle.Bold : style & ~FontStyle.Bold;
            if (Italic != DefaultableBoolean.Default) style = Italic == DefaultableBoolean.True ? style | FontStyle.Italic : style & ~FontStyle.Italic;
            if (Underline != DefaultableBoolean.Default) style = Underline == DefaultableBoolean.True ? style | FontStyle.Underline : style & ~FontStyle.Underline;
            return new Font(Name ?? baseFont.Name, SizeInPoints > 0 ? SizeInPoints : baseFont.SizeInPoints, style);
        }
    }

    /// <summary>Colours, font and alignment of an element. Gradient and border settings are kept only.</summary>
    public class Appearance : ICloneable
    {
        public Appearance() { }
        public Appearance(string key) { Key = key; }
        public string Key { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor3DBase { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }
        public TextTrimming TextTrimming { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public Image Image { get; set; }
        public FontData FontData { get; } = new FontData();

        public Appearance Clone() { return (Appearance)MemberwiseClone(); }
        object ICloneable.Clone() { return Clone(); }

        /// <summary>Puts what is set here onto a WinForms cell style.</summary>
        public void ApplyTo(DataGridViewCellStyle style, Font baseFont)
        {
            if (!BackColor.IsEmpty) style.BackColor = BackColor;
            if (!ForeColor.IsEmpty) style.ForeColor = ForeColor;
            if (TextHAlign != HAlign.Default || TextVAlign != VAlign.Default)
                style.Alignment = ToContentAlignment(TextHAlign, TextVAlign);
            Font f = FontData.Apply(baseFont);
            if (f != baseFont) style.Font = f;
        }

        public static DataGridViewContentAlignment ToContentAlignment(HAlign h, VAlign v)
        {
            int col = h == HAlign.Right ? 2 : h == HAlign.Center ? 1 : 0;
            int row = v == VAlign.Top ? 0 : v == VAlign.Bottom ? 2 : 1;
            DataGridViewContentAlignment[] all = {
                DataGridViewContentAlignment.TopLeft, DataGridViewContentAlignment.TopCenter, DataGridViewContentAlignment.TopRight,
                DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.BottomLeft, DataGridViewContentAlignment.BottomCenter, DataGridViewContentAlignment.BottomRight };
            return all[row * 3 + col];
        }
    }

    public class AppearancesCollection : List<Appearance>
    {
        public new Appearance Add(Appearance a) { base.Add(a); return a; }
    }

    public class ValueListItem
    {
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public override string ToString() { return DisplayText; }
    }

    public class ValueListItemsCollection : List<ValueListItem>
    {
        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            base.Add(item);
            return item;
        }
    }

    /// <summary>A list of values with display texts; a grid column shows it as a drop-down.</summary>
    public class ValueList
    {
        public ValueList() { }
        public ValueList(int key, string name) { Key = name; }
        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();

        /// <summary>The display text of a value, or null when the list lacks it.</summary>
        public string GetText(object dataValue)
        {
            foreach (ValueListItem item in ValueListItems)
                if (Equals(item.DataValue, dataValue) || (item.DataValue != null && dataValue != null && item.DataValue.ToString() == dataValue.ToString()))
                    return item.DisplayText;
            return null;
        }
    }

    public class EditorDataFilterConvertArgs
    {
        public EditorDataFilterConvertArgs(object value, ConversionDirection direction, Type destinationType)
        {
            Value = value; Direction = direction; DestinationType = destinationType;
        }
        public object Value { get; }
        public ConversionDirection Direction { get; }
        public Type DestinationType { get; }
        public bool Handled { get; set; }
        public bool IsValid { get; set; } = true;
    }

    /// <summary>Converts a cell value between the owner (data) and the editor (display).</summary>
    public interface IEditorDataFilter
    {
        object Convert(EditorDataFilterConvertArgs conversionArgs);
    }

    /// <summary>The editor a grid column uses: its data filter, and while a cell is edited, the text box
    /// WinForms shows for it.</summary>
    public class EmbeddableEditorBase
    {
        public IEditorDataFilter DataFilter { get; set; }
        /// <summary>The WinForms editing control while a cell of the column is in edit mode, else null.</summary>
        public TextBoxBase EditingControl { get; set; }
        public bool IsInEditMode { get { return EditingControl != null; } }
        public bool SupportsSelectableText { get { return EditingControl != null; } }
        public string CurrentEditText { get { return EditingControl?.Text ?? ""; } }
        public int TextLength { get { return EditingControl?.TextLength ?? 0; } }
        /// <summary>Outside edit mode the value is the owner's (a grid column's editor: the active cell's).</summary>
        internal Func<object> OwnerValue;
        internal Action<object> SetOwnerValue;
        public object Value
        {
            get { return EditingControl != null ? EditingControl.Text : OwnerValue?.Invoke(); }
            set
            {
                if (EditingControl != null) EditingControl.Text = System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
                else SetOwnerValue?.Invoke(value);
            }
        }
        public int SelectionStart
        {
            get { return EditingControl?.SelectionStart ?? 0; }
            set { if (EditingControl != null) EditingControl.SelectionStart = value; }
        }
        public int SelectionLength
        {
            get { return EditingControl?.SelectionLength ?? 0; }
            set { if (EditingControl != null) EditingControl.SelectionLength = value; }
        }
        public string SelectedText
        {
            get { return EditingControl?.SelectedText ?? ""; }
            set { if (EditingControl != null) EditingControl.SelectedText = value; }
        }
        /// <summary>Opens the editor's list; a text editor has none.</summary>
        public virtual bool DropDown() { return false; }

        /// <summary>Passes a value through the data filter, where one is set and handles it.</summary>
        public object Convert(object value, ConversionDirection direction, Type destinationType)
        {
            if (DataFilter == null) return value;
            EditorDataFilterConvertArgs args = new EditorDataFilterConvertArgs(value, direction, destinationType);
            object result = DataFilter.Convert(args);
            return args.Handled ? result : value;
        }
    }

    /// <summary>An editor with an input mask.</summary>
    public class EditorWithMask : EmbeddableEditorBase { }

    /// <summary>An element drawn on screen: its rectangle and the object it shows.</summary>
    public class UIElement
    {
        public UIElement(Rectangle rect, object context) { Rect = rect; Context = context; }
        public Rectangle Rect { get; set; }
        public object Context { get; }
        public object GetContext(Type type) { return Context != null && type.IsInstanceOfType(Context) ? Context : null; }
    }

    /// <summary>The drawing context handed to a draw filter.</summary>
    public struct UIElementDrawParams
    {
        public UIElementDrawParams(UIElement element, Graphics graphics) { Element = element; Graphics = graphics; }
        public UIElement Element { get; }
        public Graphics Graphics { get; }

        public void DrawArrowIndicator(ScrollButton direction, Rectangle rect, UIElementButtonState state)
        {
            int h = Math.Max(4, Math.Min(rect.Height, rect.Width) / 2);
            int cx = rect.Left + rect.Width / 2, cy = rect.Top + rect.Height / 2;
            Point[] pts;
            switch (direction)
            {
                case ScrollButton.Left: pts = new[] { new Point(cx + h / 2, cy - h / 2), new Point(cx + h / 2, cy + h / 2), new Point(cx - h / 2, cy) }; break;
                case ScrollButton.Up: pts = new[] { new Point(cx - h / 2, cy + h / 2), new Point(cx + h / 2, cy + h / 2), new Point(cx, cy - h / 2) }; break;
                case ScrollButton.Down: pts = new[] { new Point(cx - h / 2, cy - h / 2), new Point(cx + h / 2, cy - h / 2), new Point(cx, cy + h / 2) }; break;
                default: pts = new[] { new Point(cx - h / 2, cy - h / 2), new Point(cx - h / 2, cy + h / 2), new Point(cx + h / 2, cy) }; break;
            }
            Graphics.FillPolygon(state == UIElementButtonState.ActiveAppearance ? SystemBrushes.ControlText : SystemBrushes.GrayText, pts);
        }
    }

    /// <summary>Lets a caller take over drawing of some elements.</summary>
    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    /// <summary>Base of the suite's controls.</summary>
    public class UltraControlBase : UserControl
    {
        public AlphaBlendMode AlphaBlendMode { get; set; }
        public IUIElementDrawFilter DrawFilter { get; set; }
    }
}
