/*
 * Places one sample order with the order client, prints the answer for each order and then the
 * acknowledgments found for its PO number, and finally asks the item client for one item's stock
 * and one customer's FedEx flag. Both clients talk to the service URL given as the first argument.
 */
using System;
using LanbeRix;
using MineTo;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The program needs at least one argument; without it args[0] throws before any call
            // is made.
            MineTo.MineTo orders = new MineTo.MineTo { Url = args[0] };
            LanbeRix.LanbeRix items = new LanbeRix.LanbeRix { Url = args[0] };

            Order order = new Order
            {
                orderHeader = new OrderHeader { PONumber = "PO-1001", shipToName = "Corner Shop", shipToMthd = "UPS" },
                orderDetails = new[]
                {
                    new OrderDetail { acsItemID = "A100", orderQty = 4 },
                    new OrderDetail { UPC = "012345678912", orderQty = 2 }
                }
            };
            // Each order in the array gets its own response; a refused order comes back with a
            // message and no confirmation.
            foreach (OrderResponse response in orders.PlaceOrders("ACCT1", "secret", new[] { order }))
            {
                Console.WriteLine("Order {0}: confirmation {1}, {2}", response.PONumber, response.confID, response.message);
            }
            // A query that finds no order can give null instead of an empty array, as
            // OrderServiceTests expects, so the empty-array fallback keeps the loop from throwing.
            foreach (Acknowledgments ack in orders.GetOrderAck("ACCT1", "secret", "PO-1001") ?? new Acknowledgments[0])
            {
                Console.WriteLine("Acknowledged order {0} placed {1}, total {2}", ack.ackOrderHeader.acsOrder, ack.ackOrderHeader.acsOrdts, ack.ackOrderHeader.totOrdAmt);
                foreach (AckDetail line in ack.ackOrderDetail)
                {
                    Console.WriteLine("  {0} {1}: ordered {2}, allocated {3} ({4})", line.acsItemID, line.acsItemDesc, line.orderQty, line.allocQty, line.lineStatus);
                }
            }

            // The UPC is null, so the lookup relies on the item number alone.
            ItemAvail item = items.GetItemAvailQty("A100", null, "user", "secret");
            Console.WriteLine("Item A100: {0} available at {1}", item.qtyAvail, item.price);
            Console.WriteLine("Customer C100 may ship by FedEx: {0}", items.IsFedexShippingAllowed("C100"));
        }
    }
}
