// Stand-in for the third-party grid library, which no registry serves: the grid control, built
// in code with no theme or template file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter.Events;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// Shows its DataSource as a Grid: a header row of LabelPresenters and a row per record, with a
    /// column per field of the first FieldLayout.
    /// </summary>
    public class XamDataGrid : ContentControl
    {
        private readonly Grid grid = new Grid();
        private readonly Collection<FieldLayout> fieldLayouts = new Collection<FieldLayout>();
        private IEnumerable dataSource;

        public XamDataGrid()
        {
            Records = new RecordCollectionBase(new List<Record>());
            Content = grid;
        }

        public event EventHandler<CellUpdatedEventArgs> CellUpdated;

        public FieldLayoutSettings FieldLayoutSettings { get; set; }

        public Collection<FieldLayout> FieldLayouts
        {
            get { return fieldLayouts; }
        }

        /// <summary>
        /// Setting it builds one DataRecord per item, in order, and shows them under the header.
        /// </summary>
        public IEnumerable DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Build();
            }
        }

        public RecordCollectionBase Records { get; private set; }

        internal void RaiseCellUpdated(Cell cell, DataRecord record)
        {
            if (CellUpdated != null)
                CellUpdated(this, new CellUpdatedEventArgs(cell, record));
        }

        private void Build()
        {
            grid.Children.Clear();
            grid.ColumnDefinitions.Clear();
            grid.RowDefinitions.Clear();
            IList<Field> fields = fieldLayouts.Count > 0 ? fieldLayouts[0].Fields : new Collection<Field>();

            // The header: each field's LabelPresenter sits in an element named
            // PART_HeaderContentSite, a child of the grid.
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            for (int column = 0; column < fields.Count; column++)
            {
                Field field = fields[column];
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                LabelPresenter label = new LabelPresenter();
                label.Content = field.Label ?? field.Name;
                if (field.Settings != null && field.Settings.LabelPresenterStyle != null)
                    label.Style = field.Settings.LabelPresenterStyle;
                Add(new Border { Name = "PART_HeaderContentSite", Child = label }, 0, column);
            }

            // A bound field's value is read under its Name through TypeDescriptor, which also
            // reads a DataRowView's columns, as "Nos." would not pass as a Binding path.
            List<Record> records = new List<Record>();
            if (dataSource != null)
            {
                foreach (object item in dataSource)
                {
                    List<Cell> cells = new List<Cell>();
                    foreach (Field field in fields)
                    {
                        PropertyDescriptor property = field is UnboundField ? null : TypeDescriptor.GetProperties(item)[field.Name];
                        cells.Add(new Cell(property == null ? null : property.GetValue(item)));
                    }
                    DataRecord record = new DataRecord(cells);
                    records.Add(record);
                    grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                    for (int column = 0; column < fields.Count; column++)
                        Add(new CellView(this, record, cells[column], fields[column]), records.Count, column);
                }
            }
            Records = new RecordCollectionBase(records);
        }

        private void Add(UIElement element, int row, int column)
        {
            Grid.SetRow(element, row);
            Grid.SetColumn(element, column);
            grid.Children.Add(element);
        }
    }
}
