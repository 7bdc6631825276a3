// Stand-in for the third-party grid library, which no registry serves: the fields that a
// XamDataGrid's layout declares.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    public class FieldLayoutSettings
    {
        /// <summary>
        /// Kept as set; the stand-in shows only the fields that the layout declares.
        /// </summary>
        public bool AutoGenerateFields { get; set; }
    }

    public class FieldLayout
    {
        private readonly Collection<Field> fields = new Collection<Field>();

        /// <summary>
        /// In this order the grid shows its columns and builds each record's cells.
        /// </summary>
        public Collection<Field> Fields
        {
            get { return fields; }
        }
    }

    public class Field
    {
        /// <summary>
        /// The property or column of a data item that a bound field reads.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The header's text; the Name where none is set.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// A Boolean field's cells show a CheckBox.
        /// </summary>
        public Type DataType { get; set; }

        public FieldSettings Settings { get; set; }
    }

    /// <summary>
    /// A field that reads nothing from the data item: its cells start null.
    /// </summary>
    public class UnboundField : Field
    {
    }

    public class FieldSettings
    {
        /// <summary>
        /// Whether the user may change the field's cells; null leaves them editable.
        /// </summary>
        public bool? AllowEdit { get; set; }

        /// <summary>
        /// The Style of the field's header LabelPresenter.
        /// </summary>
        public Style LabelPresenterStyle { get; set; }
    }

    /// <summary>
    /// The element that shows a field's header.
    /// </summary>
    public class LabelPresenter : ContentControl
    {
    }
}
