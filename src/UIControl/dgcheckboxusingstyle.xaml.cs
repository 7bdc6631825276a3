/*
 * Hosts xamDataGrid1 with a select-all checkbox that is added to a header grid when a header label
 * loads. Clicking that checkbox sets the first cell of every record and keeps the static Id list
 * in step with each record's second cell. Editing a single cell also updates Id and then resets
 * the header checkbox from the state of all records. chk is assigned only in OnNameLabelLoaded, so
 * the other two handlers need that one to have run first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter.Events;
namespace DataGridApplication.UIControl
{
	public partial class dgcheckboxusingstyle : UserControl
	{
         /// <summary>
         /// Set only in OnNameLabelLoaded and read by both other handlers.
         /// </summary>
         CheckBox chk;

        /// <summary>
        /// Static, so every instance of this control shares one list of second-cell strings.
        /// </summary>
        public static ArrayList Id = new ArrayList();

		public dgcheckboxusingstyle()
		{
			// Required to initialize variables
			InitializeComponent();
		}

		private void OnNameLabelLoaded(object sender, RoutedEventArgs e)
		{
			FrameworkElement element = Utilities.GetAncestorFromName(e.OriginalSource as DependencyObject, "PART_HeaderContentSite");

			if (element == null)
				return;

			Grid parent = Utilities.GetAncestorFromType(element, typeof(Grid), false) as Grid;

			if (parent == null)
				return;

			// Loaded can fire more than once, so a checkbox already in this grid means the work
			// was done before.
			foreach (UIElement child in parent.Children)
			{
				if (child is CheckBox)
					return;
			}

            chk = new CheckBox();
            chk.Click += new RoutedEventHandler(chk_Click);
			// Spans three columns so the checkbox can sit across the whole header cell layout,
			// left-aligned and vertically centred.
			Grid.SetColumnSpan(chk, 3);
			chk.Margin = new Thickness(1, 0, 0, 0);
			chk.VerticalAlignment = VerticalAlignment.Center;
			chk.HorizontalAlignment = HorizontalAlignment.Left;
			parent.Children.Add(chk);
         }

        private void chk_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)chk.IsChecked)
            {

                RecordCollectionBase rd = xamDataGrid1.Records;
                foreach (Record r in rd)
                {
                    DataRecord dataRecord = (DataRecord)r;

                    // The first cell holds the check state and the second holds the key that goes
                    // into Id.
                    Cell checkbox = dataRecord.Cells[0];
                    checkbox.Value = true;

                    // The Contains test stops a second select-all from adding the same key twice.
                    if (!Id.Contains(dataRecord.Cells[1].Value.ToString()))
                        Id.Add(dataRecord.Cells[1].Value.ToString());


                }
            }
            else
            {

                RecordCollectionBase rd = xamDataGrid1.Records;
                foreach (Record r in rd)
                {

                    DataRecord dataRecord = (DataRecord)r;
                    Cell checkbox = dataRecord.Cells[0];
                    checkbox.Value = false;
                    // ArrayList.Remove does nothing when the key is absent, so unchecking records
                    // that were never in Id is harmless.
                    Id.Remove(dataRecord.Cells[1].Value.ToString());
                }
            }
        }

        private void xamDataGrid1_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            string chkStatus;
            int count = 0;
            // Boolean values print as "True" or "False", which the two tests below compare
            // against.
            string chkValue = e.Cell.Value.ToString();

            if (chkValue == "True")
            {
                Id.Add(e.Record.Cells[1].Value.ToString());
            }

            if (chkValue == "False")
            {
                Id.Remove(e.Record.Cells[1].Value.ToString());
            }
            RecordCollectionBase rds = xamDataGrid1.Records;
            foreach (Record record in rds)
            {
                DataRecord datarecord = (DataRecord)record;
                // Convert.ToString turns a null or DBNull cell into "", so cells that were never
                // set count as unchecked.
                chkStatus = Convert.ToString(datarecord.Cells[0].Value);
                if (chkStatus == "False"||chkStatus=="")
                {
                    
                    count++;
                }
            }
            

            // For example, with six records and one unchecked, count is 1 and the header box
            // clears; it is checked only when count is 0.
            if (count > 0)
            {
                chk.IsChecked = false;
            }
            else
            {
                chk.IsChecked = true;
            }

        }  
  }
}
