/*
 * Each test drives frmCust through Helpers. It rebuilds the SQLite file from schema.sql, runs the
 * form with Drive, presses toolstrip buttons by their text with Click, types with Type, and reads
 * the screen back. Customer joins the Ac No, Name, Address 1 and City boxes with "|". Rows gives
 * the order list as "Header=Text" pairs. The tests share one database file and one WinForms
 * message loop, so the assembly-wide setting that turns off parallel runs keeps them from
 * interfering.
 */
using Xunit;
using static SFSample.Tests.Helpers;

namespace SFSample.Tests
{
    public class CustomerFormTests
    {
        [Fact]
        public void OpensOnTheFirstCustomerWithItsOrders()
        {
            CreateDatabase();
            Drive(form =>
            {
                // The form opens on the first row its customer business object holds.
                Assert.Equal("1|Abbott|12 High Street|Leeds", Customer(form));
                Assert.Equal(new[] { "Or_CustPK=1,Or_PK=1,Or_PONUM=PO-1001,Or_Created=01/05/2026 09:30:00", "Or_CustPK=1,Or_PK=2,Or_PONUM=PO-1002,Or_Created=02/11/2026 14:00:00" }, Rows(form, "listView1"));
            });
        }

        [Fact]
        public void OpensEmptyWithNoCustomers()
        {
            CreateDatabase("DELETE FROM Customers;");
            Drive(form =>
            {
                // Each Textbox shows an empty string when the business object has no rows, so the
                // four joined fields give three bare separators.
                Assert.Equal("|||", Customer(form));
                Assert.Empty(Rows(form, "listView1"));
            });
        }

        [Fact]
        public void ToolstripBrowsesCustomersAndTheirOrders()
        {
            CreateDatabase();
            Drive(form =>
            {
                // Next navigates to CurrentRowIndex + 1, and the Navigated event refreshes every
                // bound Textbox.
                Click(form, "Next");
                Assert.Equal("2|Baker|3 Mill Lane|York", Customer(form));
                Assert.Equal(new[] { "Or_CustPK=2,Or_PK=3,Or_PONUM=PO-2001,Or_Created=03/20/2026 11:15:00" }, Rows(form, "listView1"));
                Click(form, "Last");
                Assert.Equal("3|Carter|40 Park Road|Hull", Customer(form));
                // The third customer has no orders, so requerying the list leaves it empty.
                Assert.Empty(Rows(form, "listView1"));
                Click(form, "Previous");
                Assert.Equal("2|Baker|3 Mill Lane|York", Customer(form));
                Click(form, "First");
                Assert.Equal("1|Abbott|12 High Street|Leeds", Customer(form));
                Assert.Equal(2, Rows(form, "listView1").Length);
            });
        }

        [Fact]
        public void ToolstripEditsAddsAndDeletesCustomers()
        {
            CreateDatabase();
            Drive(form =>
            {
                // Edit sets the editing state, so bound boxes stop being read-only, and Type's
                // Text change is written into the current row.
                Click(form, "Edit");
                Type(form, "textbox5", "Abbott-Smith");
                Type(form, "textbox6", "Bradford");
                Click(form, "Save");
                Click(form, "Next");
                Click(form, "Edit");
                Type(form, "textbox5", "Changed");
                // Undo drops the unsaved name, so the box shows the stored value again.
                Click(form, "Undo");
                Assert.Equal("2|Baker|3 Mill Lane|York", Customer(form));
                Click(form, "New");
                // After New and Undo the test expects the form to show the last customer, not the
                // one shown before New.
                Click(form, "Undo");
                Assert.Equal("3|Carter|40 Park Road|Hull", Customer(form));
                Click(form, "Delete");
                Click(form, "Save");
                Click(form, "New");
                Type(form, "textbox5", "Dawson");
                Click(form, "Save");
                // The added customer is expected to get key 4, with Address 1 and City left empty.
                Assert.Equal("4|Dawson||", Customer(form));
            });
            // This second run skips CreateDatabase, so it reads back only what the earlier Saves
            // wrote.
            Drive(form =>
            {
                Assert.Equal("1|Abbott-Smith|12 High Street|Bradford", Customer(form));
                Click(form, "Next");
                Assert.Equal("2|Baker|3 Mill Lane|York", Customer(form));
                Click(form, "Next");
                Assert.Equal("4|Dawson||", Customer(form));
                Click(form, "Next");
                // Next on the last row stays there, and the deleted third customer never appears.
                Assert.Equal("4|Dawson||", Customer(form));
            });
        }
    }
}
