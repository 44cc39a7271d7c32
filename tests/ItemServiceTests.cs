/*
 * Checks the item client against a fresh local host in each test: stock and price lookup by item
 * number or by UPC, and the Y/N answers of the two customer checks.
 */
using LanbeRix;
using Xunit;

public class ItemServiceTests
{
    [Fact]
    public void ItemAvailabilityIsFoundByIdOrUpc()
    {
        using (StandInHost host = new StandInHost())
        {
            LanbeRix.LanbeRix client = new LanbeRix.LanbeRix { Url = host.Url };
            ItemAvail byId = client.GetItemAvailQty("A100", null, "user", "pw");
            // The item number is empty, so only the UPC can produce the match that gives 5 at 7.5.
            ItemAvail byUpc = client.GetItemAvailQty("", "012345678912", "user", "pw");
            // An unknown item does not fault; it is expected to return zero quantity and a "not
            // found" message.
            ItemAvail unknown = client.GetItemAvailQty("Z999", "", "user", "pw");

            Assert.Equal(50, byId.qtyAvail);
            Assert.Equal(4.25f, byId.price);
            Assert.Equal(5, byUpc.qtyAvail);
            Assert.Equal(7.5f, byUpc.price);
            Assert.Equal(0, unknown.qtyAvail);
            Assert.Contains("not found", unknown.message);
        }
    }

    [Fact]
    public void CustomerChecksAnswerYOrN()
    {
        using (StandInHost host = new StandInHost())
        {
            LanbeRix.LanbeRix client = new LanbeRix.LanbeRix { Url = host.Url };

            Assert.Equal("Y", client.IsPremiumPointOfSale("C100"));
            Assert.Equal("N", client.IsPremiumPointOfSale("C200"));
            Assert.Equal("Y", client.IsFedexShippingAllowed("C200"));
            Assert.Equal("N", client.IsFedexShippingAllowed("C300"));
            // Customers with no entry are expected to answer "N" to both checks, not to fault.
            Assert.Equal("N", client.IsPremiumPointOfSale("C999"));
            Assert.Equal("N", client.IsFedexShippingAllowed("C999"));
        }
    }
}
