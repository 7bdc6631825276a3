/*
 * Builds an in-memory table with three string columns and, when the page loads, fills it with six
 * fixed rows. The table's default view is then bound as the data source of xamDataGrid1 inside the
 * dg control. TableInfo only defines the schema, and Page_Loaded fills the rows and binds them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Data;
using Infragistics.Windows.DataPresenter;
namespace DataGridApplication
{
    public partial class gridwithcheckbox : Page
    {
        public gridwithcheckbox()
        {
            // Required to initialize variables
            InitializeComponent();
        }
        /// <summary>
        /// Column order sets the indexes 0, 1 and 2 that Page_Loaded uses: Id, Number and Nos.
        /// </summary>
        private DataTable TableInfo()
        {

            DataTable dt = new DataTable();


            // Create first column and add to the DataTable. 
            DataColumn Id = new DataColumn();
            Id.DataType = System.Type.GetType("System.String");
            Id.ColumnName = "Id";
            dt.Columns.Add(Id);



            // Create second column. 
            DataColumn number = new DataColumn();
            number.DataType = System.Type.GetType("System.String");
            number.ColumnName = "Number";
            dt.Columns.Add(number);


            // Create third column. 
            DataColumn nos = new DataColumn();
            nos.DataType = System.Type.GetType("System.String");
            nos.ColumnName = "Nos.";
            dt.Columns.Add(nos);

            return dt;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            DataSet ds = new DataSet();
            DataTable dt = TableInfo();

            // NewRow gives a row with this table's schema, but the row joins the table only at
            // Rows.Add.
            DataRow dr = dt.NewRow();

            dr[0] = "AL1";
            dr[1] = "8";
            dr[2] = "4";
            dt.Rows.Add(dr);
            // A row can be added to a table only once, so each record needs a fresh NewRow.
            dr = dt.NewRow();
            dr[0] = "AL2";
            dr[1] = "Number1 ";
            dr[2] = "5";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr[0] = "AL3";
            dr[1] = "Number2 ";
            dr[2] = "5";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr[0] = "AL4";
            dr[1] = "Number3 ";
            dr[2] = "5";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr[0] = "AL5";
            dr[1] = "Number4";
            dr[2] = "5";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr[0] = "AL6";
            dr[1] = "Number5";
            dr[2] = "5";

            dt.Rows.Add(dr);
            ds.Tables.Add(dt);
            // The grid reads its rows through the table's DataView, and Tables[0] is the table
            // added just above.
            dg.xamDataGrid1.DataSource = ds.Tables[0].DefaultView;
        } 
    }
}
