/*
 * A grid cell that shows a drop-down list but also accepts typed text. A typed or bound string
 * that is not yet in Items is added to Items before the base combo cell formats or parses it, so
 * the base cell's check against its list passes. Typing is reported to the grid as soon as the
 * text changes, so the new value is committed when editing ends.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace 商达纸箱厂报价系统
{
    /// <summary>
    /// 可从列表中选取、也可直接输入的单元格。输入的值不在列表中时加入列表，作为单元格的值保留。
    /// </summary>
    public class DataGridViewComboEditBoxCell : DataGridViewComboBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ComboBox box = DataGridView.EditingControl as ComboBox;
            if (box != null)
            {
                // DropDown makes the box editable. The text is set by hand because the formatted
                // value may not yet match any item.
                box.DropDownStyle = ComboBoxStyle.DropDown;
                box.Text = Convert.ToString(initialFormattedValue);
                // The grid reuses one editing control across cells, so the handler is removed
                // before it is added to keep a single subscription.
                box.TextChanged -= box_TextChanged;
                box.TextChanged += box_TextChanged;
            }
        }

        private static void box_TextChanged(object sender, EventArgs e)
        {
            IDataGridViewEditingControl box = (IDataGridViewEditingControl)sender;
            if (box.EditingControlDataGridView != null)
            {
                // Without marking the control and the cell dirty, typed text would not be pushed
                // back when the edit ends.
                box.EditingControlValueChanged = true;
                box.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            KeepInList(value);
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            KeepInList(formattedValue);
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        private void KeepInList(object value)
        {
            // Only non-empty strings are added. DBNull, numbers and "" pass straight to the base
            // cell, and an existing entry is not added twice.
            if (value is string && (string)value != "" && !Items.Contains(value))
            {
                Items.Add(value);
            }
        }
    }
}
