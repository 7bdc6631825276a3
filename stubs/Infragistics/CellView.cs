// Stand-in for the third-party grid library, which no registry serves: the element that shows
// one cell of a XamDataGrid.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;

namespace Infragistics.Windows.Controls
{
    /// <summary>
    /// Shows a cell's value as text or, for a Boolean field, as a CheckBox that the user may click
    /// where the field's Settings allow editing. A click sets the cell's Value and raises the
    /// grid's CellUpdated; a Value set by code is shown without raising it.
    /// </summary>
    public class CellView : Border
    {
        internal CellView(XamDataGrid grid, DataRecord record, Cell cell, Field field)
        {
            BorderBrush = Brushes.LightGray;
            BorderThickness = new Thickness(0, 0, 1, 1);
            Padding = new Thickness(4, 2, 4, 2);

            if (field.DataType == typeof(bool))
            {
                CheckBox box = new CheckBox();
                box.IsChecked = true.Equals(cell.Value);
                box.IsEnabled = field.Settings == null || field.Settings.AllowEdit != false;
                cell.ValueChanged += delegate { box.IsChecked = true.Equals(cell.Value); };
                box.Click += delegate
                {
                    cell.Value = box.IsChecked == true;
                    grid.RaiseCellUpdated(cell, record);
                };
                Child = box;
            }
            else
            {
                TextBlock text = new TextBlock();
                text.Text = Convert.ToString(cell.Value);
                cell.ValueChanged += delegate { text.Text = Convert.ToString(cell.Value); };
                Child = text;
            }
        }
    }
}
