/*
 * Checks that selecting an order fills listView2 with its items, and that no message box opens
 * meanwhile (ClosedForms counts forms the Drive timer closed).
 */
using Xunit;
using static SFSample.Tests.Helpers;

namespace SFSample.Tests
{
    public class OrderFormTests
    {
        [Fact]
        public void SelectingAnOrderListsItsItemsUnderTheirHeaders()
        {
            CreateDatabase();
            Drive(form =>
            {
                System.Windows.Forms.ListView orders = Field<System.Windows.Forms.ListView>(form, "listView1");
                orders.Items[0].Selected = true;
                Assert.Equal(new[] { "Item Pk=1,OrderPk=1,Date=01/05/2026 09:31:00,Product PK=1,Qty=100", "Item Pk=2,OrderPk=1,Date=01/05/2026 09:32:00,Product PK=2,Qty=100" }, Rows(form, "listView2"));
                orders.Items[1].Selected = true;
                Assert.Equal(new[] { "Item Pk=3,OrderPk=2,Date=02/11/2026 14:01:00,Product PK=1,Qty=25" }, Rows(form, "listView2"));
                Assert.Equal(0, ClosedForms);
                // Requery clears the selection before the items, which raises
                // SelectedIndexChanged, so the item list is expected to empty too.
                Click(form, "Last");
                Assert.Empty(Rows(form, "listView1"));
                Assert.Empty(Rows(form, "listView2"));
            });
        }
    }
}
