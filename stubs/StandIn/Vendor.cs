// Stand-in for the vendor's order and item server: the work of its operations, one public method each,
// with the clients' signatures. Items, customers and carriers come from data.txt; orders are kept in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using LanbeRix;
using MineTo;

namespace StandIn
{
    public class Vendor
    {
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";
        private static readonly OrderError[] OrderErrors =
        {
            new OrderError { orderErrorCode = "O01", orderErrorText = "The order has no PO number" },
            new OrderError { orderErrorCode = "O02", orderErrorText = "The order has no lines" }
        };
        private static readonly DetailError[] DetailErrors =
        {
            new DetailError { detailErrorCode = "D01", detailErrorText = "The item is unknown" },
            new DetailError { detailErrorCode = "D02", detailErrorText = "The order quantity is not above zero" }
        };
        private readonly List<Item> _items = new List<Item>();
        private readonly Dictionary<string, string[]> _customers = new Dictionary<string, string[]>();
        private readonly List<Carrier> _carriers = new List<Carrier>();
        private readonly List<Placed> _orders = new List<Placed>();
        private readonly HashSet<Placed> _acknowledged = new HashSet<Placed>();
        private readonly HashSet<Placed> _noticed = new HashSet<Placed>();

        public Vendor(string dataFile)
        {
            foreach (string[] fields in File.ReadAllLines(dataFile).Select(line => line.Split('|')))
            {
                switch (fields[0])
                {
                    case "item":
                        _items.Add(new Item { Id = fields[1], Upc = fields[2], Description = fields[3], OnHand = int.Parse(fields[4]), Price = float.Parse(fields[5], CultureInfo.InvariantCulture) });
                        break;
                    case "customer":
                        _customers[fields[1]] = new[] { fields[2], fields[3] };
                        break;
                    case "carrier":
                        _carriers.Add(new Carrier { carrierCode = fields[1], carrierName = fields[2] });
                        break;
                }
            }
        }

        public OrderResponse[] PlaceOrders(string AcsCustID, string AcsOPSPwd, Order[] Orders)
        {
            return (Orders ?? new Order[0]).Select(order => Place(AcsCustID, order)).ToArray();
        }

        public Acknowledgments[] GetOrderAck(string ACSCUSTID, string ACSOPSPWD, string PONUMBER)
        {
            return ByPONumber(ACSCUSTID, PONUMBER).Select(Acknowledge).ToArray();
        }

        public Acknowledgments[] GetOrderAckTime(string ACSCUSTID, string ACSOPSPWD, string ACSSTRDTS, string ACSENDDTS)
        {
            return Between(ACSCUSTID, ACSSTRDTS, ACSENDDTS).Select(Acknowledge).ToArray();
        }

        public Acknowledgments[] GetOrderACKnew(string AcsCustID, string AcsOPSPwd)
        {
            return NotYet(AcsCustID, _acknowledged).Select(Acknowledge).ToArray();
        }

        public ASN[] GetOrderAsn(string AcsCustID, string AcsOPSPwd, string PONumber)
        {
            return ByPONumber(AcsCustID, PONumber).Select(Notice).ToArray();
        }

        public ASN[] GetOrderAsnTime(string ACSCUSTID, string ACSOPSPWD, string ACSSTRDTS, string ACSENDDTS)
        {
            return Between(ACSCUSTID, ACSSTRDTS, ACSENDDTS).Select(Notice).ToArray();
        }

        public ASN[] GetOrderAsnNew(string AcsCustID, string AcsOPSPwd)
        {
            return NotYet(AcsCustID, _noticed).Select(Notice).ToArray();
        }

        public Errors GetErrorCodes(string AcsCustID, string AcsOPSPwd)
        {
            return new Errors { orderError = OrderErrors, detailError = DetailErrors };
        }

        public Carrier[] GetCarrierCodes(string AcsCustID, string AcsOPSPwd)
        {
            return _carriers.ToArray();
        }

        public ItemAvail GetItemAvailQty(string ItemNumber, string UpcCode, string Username, string Password)
        {
            Item item = Find(ItemNumber, UpcCode);
            return item == null ? new ItemAvail { message = "Item not found" } : new ItemAvail { qtyAvail = item.OnHand, price = item.Price };
        }

        public string IsPremiumPointOfSale(string CustomerNumber)
        {
            return CustomerFlag(CustomerNumber, 0);
        }

        public string IsFedexShippingAllowed(string CustomerNumber)
        {
            return CustomerFlag(CustomerNumber, 1);
        }

        private OrderResponse Place(string account, Order order)
        {
            OrderHeader header = order.orderHeader ?? new OrderHeader();
            OrderDetail[] lines = order.orderDetails ?? new OrderDetail[0];
            string refusal = string.IsNullOrEmpty(header.PONumber) ? Refusal(OrderErrors[0].orderErrorCode, OrderErrors[0].orderErrorText)
                : lines.Length == 0 ? Refusal(OrderErrors[1].orderErrorCode, OrderErrors[1].orderErrorText)
                : lines.Any(line => Find(line.acsItemID, line.UPC) == null) ? Refusal(DetailErrors[0].detailErrorCode, DetailErrors[0].detailErrorText)
                : lines.Any(line => line.orderQty <= 0) ? Refusal(DetailErrors[1].detailErrorCode, DetailErrors[1].detailErrorText)
                : null;
            if (refusal != null)
            {
                return new OrderResponse { PONumber = header.PONumber, message = refusal };
            }
            DateTime now = DateTime.Now;
            Placed placed = new Placed
            {
                Account = account,
                Header = header,
                Number = _orders.Count + 1,
                Time = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond)),
                Lines = lines.Select(Allocate).ToArray()
            };
            _orders.Add(placed);
            return new OrderResponse { PONumber = header.PONumber, confID = placed.ConfID, message = "Order accepted" };
        }

        private static string Refusal(string code, string text)
        {
            return code + " " + text;
        }

        private AckDetail Allocate(OrderDetail line)
        {
            Item item = Find(line.acsItemID, line.UPC);
            int allocated = Math.Min(line.orderQty, item.OnHand);
            item.OnHand -= allocated;
            return new AckDetail
            {
                acsItemID = item.Id,
                acsItemDesc = item.Description,
                UPC = item.Upc,
                orderQty = line.orderQty,
                orderQtySpecified = true,
                allocQty = allocated,
                allocQtySpecified = true,
                unitPrice = item.Price,
                lineStatus = allocated == line.orderQty ? "Allocated" : "Backordered"
            };
        }

        private static Acknowledgments Acknowledge(Placed placed)
        {
            AckHeader header = new AckHeader
            {
                PONumber = placed.Header.PONumber,
                confID = placed.ConfID,
                acsAcctID = placed.Account,
                acsOrder = placed.Number,
                acsOrderSpecified = true,
                acsOrdts = placed.Stamp,
                shipToId = placed.Header.shipToAcct,
                shipToMthd = placed.Header.shipToMthd,
                totOrdAmt = placed.Lines.Sum(line => line.orderQty.Value * line.unitPrice)
            };
            return new Acknowledgments { ackOrderHeader = header, ackOrderDetail = placed.Lines };
        }

        private static ASN Notice(Placed placed)
        {
            OrderHeader order = placed.Header;
            AsnHeader header = new AsnHeader
            {
                confID = placed.ConfID,
                acsOrder = placed.Number,
                acsOrderSpecified = true,
                acsAcctID = placed.Account,
                PONumber = order.PONumber,
                shipMthd = order.shipToMthd,
                shpToName = order.shipToName,
                shpToAdr1 = order.shipToAddr,
                shpToCity = order.shipToCity,
                shpToStat = order.shipToState,
                shipToZip = order.shipToZip,
                shipDate = placed.Stamp,
                totASNAmt = placed.Lines.Sum(line => line.allocQty.Value * line.unitPrice),
                totASNCtn = 1,
                totASNCtnSpecified = true
            };
            ASNCartonItem[] contents = placed.Lines.Where(line => line.allocQty > 0).Select(line => new ASNCartonItem
            {
                acsItemID = line.acsItemID,
                acsItemDesc = line.acsItemDesc,
                UPC = line.UPC,
                shipQty = line.allocQty,
                shipQtySpecified = true,
                acsItemPrice = line.unitPrice
            }).ToArray();
            return new ASN { ASNHeader = header, ASNCartons = new[] { new ASNCartons { ASNCartonID = placed.ConfID + "-1", ASNCtnContents = contents } } };
        }

        private IEnumerable<Placed> ByPONumber(string account, string poNumber)
        {
            return _orders.Where(order => order.Account == account && order.Header.PONumber == poNumber);
        }

        private IEnumerable<Placed> Between(string account, string start, string end)
        {
            DateTime from = DateTime.ParseExact(start, TimeFormat, CultureInfo.InvariantCulture);
            DateTime to = DateTime.ParseExact(end, TimeFormat, CultureInfo.InvariantCulture);
            return _orders.Where(order => order.Account == account && order.Time >= from && order.Time <= to);
        }

        private IEnumerable<Placed> NotYet(string account, HashSet<Placed> returned)
        {
            return _orders.Where(order => order.Account == account && returned.Add(order)).ToList();
        }

        private Item Find(string id, string upc)
        {
            return _items.FirstOrDefault(item => !string.IsNullOrEmpty(id) && item.Id == id)
                ?? _items.FirstOrDefault(item => !string.IsNullOrEmpty(upc) && item.Upc == upc);
        }

        private string CustomerFlag(string customer, int flag)
        {
            string[] flags;
            return customer != null && _customers.TryGetValue(customer, out flags) ? flags[flag] : "N";
        }

        private class Item
        {
            public string Id;
            public string Upc;
            public string Description;
            public int OnHand;
            public float Price;
        }

        private class Placed
        {
            public string Account;
            public OrderHeader Header;
            public int Number;
            public DateTime Time;
            public AckDetail[] Lines;

            public string ConfID
            {
                get { return "C" + Number.ToString("D6"); }
            }

            public string Stamp
            {
                get { return Time.ToString(TimeFormat, CultureInfo.InvariantCulture); }
            }
        }
    }
}
