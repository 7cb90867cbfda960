/*
 * Runs the customer screen as a chain of lookups. Customers load when the form loads, and each
 * move to another customer requeries the order list with that customer's key. Choosing an order
 * refills oR_BO1, whose Navigated handler then requeries the item list with that order's key. Both
 * lists use -999888777 as the key when there is no current row.
 */
using System;
using System.Windows.Forms;

using MicroFour.StrataFrame;
using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.UI;
using MicroFour.StrataFrame.UI.Windows.Forms;
using SF_Sample_BO;

namespace SF_SAMPLE_APP
{
    /// <summary>
    /// Summary description for frmCust.
    /// </summary>
    public partial class frmCust : StandardForm
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public frmCust()
        {
            InitializeComponent();
        }

        private void ToolStripContainer1_ContentPanel_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Runs while the form is loading, so the customer rows come from FillCustTop1000 before
        /// any list asks for a key.
        /// </summary>
        private void cusT_BO1_ParentFormLoading()
        {
            cusT_BO1.FillCustTop1000();
        }

        private void cusT_BO1_Navigated(NavigatedEventArgs e)
        {
            // Requery raises listView1_ListPopulating, which supplies the customer key that the
            // list's FillByParentPrimaryKey needs.
            listView1.Requery();
        }

        private void listView1_ListPopulating(ListPopulatingEventArgs e)
        {
            // Parameters[0] is the single Int32 argument of FillByParentPrimaryKey. CurrentRow is
            // read only when the object holds rows.
            if (cusT_BO1.Count > 0)
            {
                e.Parameters[0].Value = cusT_BO1.CurrentRow["cust_pk"];
            }
            else
            {
                e.Parameters[0].Value = -999888777;
            }
        }

        private void listView2_ListPopulating(ListPopulatingEventArgs e)
        {
            if (oR_BO1.Count > 0)
            {
                e.Parameters[0].Value = oR_BO1.CurrentRow["OR_PK"];
            }
            else
            {
                e.Parameters[0].Value = -999888777;
            }
        }

        private void listView1_RowPopulating(RowPopulatingEventArgs e)
        {

        }

        private void oR_BO1_Navigated(NavigatedEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("Or_BO1.Navigated");
            // Requery raises listView2_ListPopulating, which reads OR_PK from the order now
            // current.
            listView2.Requery();
        }

        private void oR_BO1_ParentFormLoading()
        {
        }

        private void listView1_RowPopulating_1(RowPopulatingEventArgs e)
        {

        }

        private void oR_BO1_Navigating(NavigatingEventArgs e)
        {

        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Moves oR_BO1 to the selected order (each item's Tag holds its key), or empties it when
            // none is selected, so that oR_BO1_Navigated lists that order's items.
            oR_BO1.FillByPrimaryKey(listView1.SelectedItems.Count > 0 ? (int)listView1.SelectedItems[0].Tag : -999888777);
        }
    }
}
