/*
 * Places orders with the order client against a fresh host in each test and reads them back, as
 * acknowledgments and as ship notices. Each kind can be fetched by PO number, by a time window, or
 * as "new", which returns an order only once. Other tests check stock allocation, error codes on
 * refused orders and the carrier list.
 */
using System.Linq;
using MineTo;
using Xunit;

public class OrderServiceTests
{
    private const string Account = "ACCT1";
    private const string Password = "secret";

    [Fact]
    public void PlacedOrderIsAcknowledgedByPONumberByTimeAndOnceAsNew()
    {
        using (StandInHost host = new StandInHost())
        {
            MineTo.MineTo client = new MineTo.MineTo { Url = host.Url };
            // PO-1 has one line found by item number and one found by UPC. PO-2 names an unknown
            // item, so it is refused and gets no confirmation ID.
            OrderResponse[] responses = client.PlaceOrders(Account, Password, new[] { NewOrder("PO-1", Line("A100", null, 3), Line(null, "012345678912", 8)), NewOrder("PO-2", Line("Z999", null, 1)) });

            Assert.Equal(new[] { "PO-1", "PO-2" }, responses.Select(response => response.PONumber));
            Assert.NotEmpty(responses[0].confID);
            Assert.Null(responses[1].confID);
            AckHeader header = Assert.Single(client.GetOrderAck(Account, Password, "PO-1")).ackOrderHeader;
            Assert.Equal(responses[0].confID, header.confID);
            Assert.Equal(Account, header.acsAcctID);
            // A refused order is not kept, so nothing is found. A query that finds nothing is
            // expected to give null, not an empty array.
            Assert.Null(client.GetOrderAck(Account, Password, "PO-2"));
            // Orders are kept per account, so another account does not see PO-1.
            Assert.Null(client.GetOrderAck("ACCT2", Password, "PO-1"));

            string placed = header.acsOrdts;
            // The placement stamp is already in the format the time queries take. Passing it as
            // both bounds expects a window that includes its ends.
            Assert.Single(client.GetOrderAckTime(Account, Password, placed, placed));
            Assert.Null(client.GetOrderAckTime(Account, Password, "2000-01-01 00:00:00", "2000-01-02 00:00:00"));
            Assert.Single(client.GetOrderACKnew(Account, Password));
            // The first "new" call returns the order and the second returns nothing, because each
            // order is handed out as new only once per account.
            Assert.Null(client.GetOrderACKnew(Account, Password));
        }
    }

    [Fact]
    public void AcknowledgmentAllocatesWhatIsOnHand()
    {
        using (StandInHost host = new StandInHost())
        {
            MineTo.MineTo client = new MineTo.MineTo { Url = host.Url };
            client.PlaceOrders(Account, Password, new[] { NewOrder("PO-1", Line("A100", null, 3), Line("A200", null, 8)) });

            Acknowledgments ack = Assert.Single(client.GetOrderAck(Account, Password, "PO-1"));
            // A100 can fill all 3 ordered. A200 has only 5 of the 8 ordered, so its line is short
            // and its status differs from the full line's.
            Assert.Equal(new int?[] { 3, 5 }, ack.ackOrderDetail.Select(line => line.allocQty));
            Assert.NotEqual(ack.ackOrderDetail[0].lineStatus, ack.ackOrderDetail[1].lineStatus);
            // The total is priced on the ordered quantities, not the allocated ones: 3 × 4.25 + 8
            // × 7.5 = 72.75.
            Assert.Equal(3 * 4.25f + 8 * 7.5f, ack.ackOrderHeader.totOrdAmt);
            // The allocation took all of A200's stock. The item client sees the same stock, so its
            // availability drops to 0.
            Assert.Equal(0, new LanbeRix.LanbeRix { Url = host.Url }.GetItemAvailQty("A200", null, null, null).qtyAvail);
        }
    }

    [Fact]
    public void ShippedOrderIsNoticedByPONumberByTimeAndOnceAsNew()
    {
        using (StandInHost host = new StandInHost())
        {
            MineTo.MineTo client = new MineTo.MineTo { Url = host.Url };
            Order order = NewOrder("PO-7", Line("A100", null, 2), Line("A300", null, 1));
            order.orderHeader.shipToCity = "Springfield";
            client.PlaceOrders(Account, Password, new[] { order });

            ASN asn = Assert.Single(client.GetOrderAsn(Account, Password, "PO-7"));
            Assert.Equal("Springfield", asn.ASNHeader.shpToCity);
            // Everything goes into one carton.
            Assert.Equal(1, asn.ASNHeader.totASNCtn);
            // Only A100 is expected to ship, so the amount counts just its 2 × 4.25 = 8.5. The
            // A300 line has nothing allocated and is left out of the carton.
            Assert.Equal(2 * 4.25f, asn.ASNHeader.totASNAmt);
            ASNCartonItem shipped = Assert.Single(Assert.Single(asn.ASNCartons).ASNCtnContents);
            Assert.Equal("A100", shipped.acsItemID);
            Assert.Equal(2, shipped.shipQty);

            string date = asn.ASNHeader.shipDate;
            Assert.Single(client.GetOrderAsnTime(Account, Password, date, date));
            Assert.Single(client.GetOrderAsnNew(Account, Password));
            Assert.Null(client.GetOrderAsnNew(Account, Password));
        }
    }

    [Fact]
    public void RefusedOrdersCarryTheListedErrorCodes()
    {
        using (StandInHost host = new StandInHost())
        {
            MineTo.MineTo client = new MineTo.MineTo { Url = host.Url };
            Errors errors = client.GetErrorCodes(Account, Password);
            // Each order trips exactly one refusal, in this order: empty PO number, no lines, an
            // item unknown by both number and UPC, and a zero quantity.
            OrderResponse[] refused = client.PlaceOrders(Account, Password, new[]
            {
                NewOrder(""), NewOrder("PO-1"), NewOrder("PO-2", Line("Z999", "000000000000", 1)), NewOrder("PO-3", Line("A100", null, 0))
            });

            string[] listed = errors.orderError.Select(error => error.orderErrorCode).Concat(errors.detailError.Select(error => error.detailErrorCode)).ToArray();
            // Each refusal message starts with its code and a space. The four codes must come back
            // in the same order GetErrorCodes lists them.
            Assert.Equal(listed, refused.Select(response => response.message.Split(' ')[0]));
            Assert.All(refused, response => Assert.Null(response.confID));
            // None of the refused orders is kept, so there is nothing new to acknowledge.
            Assert.Null(client.GetOrderACKnew(Account, Password));
        }
    }

    [Fact]
    public void CarrierCodesComeFromTheServer()
    {
        using (StandInHost host = new StandInHost())
        {
            Carrier[] carriers = new MineTo.MineTo { Url = host.Url }.GetCarrierCodes(Account, Password);

            Assert.Equal(3, carriers.Length);
            Assert.Contains(carriers, carrier => carrier.carrierCode == "UPS" && carrier.carrierName == "United Parcel Service");
        }
    }

    private static Order NewOrder(string poNumber, params OrderDetail[] lines)
    {
        // Every test order ships by UPS. The other header fields stay unset unless a test fills
        // them in.
        return new Order { orderHeader = new OrderHeader { PONumber = poNumber, shipToMthd = "UPS" }, orderDetails = lines };
    }

    private static OrderDetail Line(string itemId, string upc, int quantity)
    {
        // Passing null for either the item number or the UPC chooses how the line is looked up.
        return new OrderDetail { acsItemID = itemId, UPC = upc, orderQty = quantity };
    }
}
