using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvvaTo.Windows.Forms
{
    /// <summary>
    /// A combo box that picks a color. Its items are color names, each drawn as a swatch of its
    /// color beside the name. When the drop-down is opened, a ColorDialog at the current color
    /// is shown instead of the list, and its choice becomes <see cref="SelectedColor"/>.
    /// </summary>
    public class ComboBoxColorPicker : ComboBox
    {
        /// <summary>
        /// The color picked; it may have no item in the list.
        /// </summary>
        private Color theSelectedColor = Color.Empty;

        /// <summary>
        /// Occurs when <see cref="SelectedColor"/> changes.
        /// </summary>
        public event EventHandler SelectedColorChanged;

        /// <summary>
        /// Gets or sets the color picked. Setting it selects the item of that color, or no item
        /// when the list has none; the color is shown in the box either way.
        /// </summary>
        [Category("Appearance")]
        public Color SelectedColor
        {
            get { return theSelectedColor; }
            set
            {
                if (theSelectedColor != value)
                {
                    theSelectedColor = value;
                    SelectedIndex = IndexOfColor(value);
                    Invalidate();
                    OnSelectedColorChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="SelectedColorChanged"/> event.
        /// </summary>
        protected virtual void OnSelectedColorChanged(EventArgs e)
        {
            if (SelectedColorChanged != null)
                SelectedColorChanged(this, e);
        }

        /// <summary>
        /// Gets the index of the first item whose color is the color given, or -1.
        /// </summary>
        private int IndexOfColor(Color aColor)
        {
            if (aColor.IsEmpty)
                return -1;

            for (int i = 0; i < Items.Count; i++)
            {
                if (Color.FromName(Items[i].ToString()).ToArgb() == aColor.ToArgb())
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Choosing an item makes its color the <see cref="SelectedColor"/>.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedIndex >= 0 && IndexOfColor(theSelectedColor) != SelectedIndex)
                SelectedColor = Color.FromName(SelectedItem.ToString());
        }

        /// <summary>
        /// Shows a ColorDialog at the current color instead of the list.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke(new MethodInvoker(ChooseColor));
        }

        private void ChooseColor()
        {
            DroppedDown = false;
            using (ColorDialog colorDialog = new ColorDialog())
            {
                colorDialog.Color = theSelectedColor;
                if (colorDialog.ShowDialog(this) == DialogResult.OK)
                    SelectedColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Draws an item, or the box itself, as a swatch of its color and its name.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            Color color = e.Index >= 0 ? Color.FromName(Items[e.Index].ToString()) : theSelectedColor;
            if (!color.IsEmpty)
            {
                Rectangle swatch = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 20, e.Bounds.Height - 5);
                using (SolidBrush brush = new SolidBrush(color))
                    e.Graphics.FillRectangle(brush, swatch);
                e.Graphics.DrawRectangle(Pens.Black, swatch);
                TextRenderer.DrawText(e.Graphics, color.IsNamedColor ? color.Name : ColorTranslator.ToHtml(color), e.Font,
                                      new Point(swatch.Right + 4, e.Bounds.Top + 1), e.ForeColor);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
