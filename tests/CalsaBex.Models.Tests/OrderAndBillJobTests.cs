/*
 * Tests the order and bill extension calls against the StandInFixture service: sales orders, sales
 * order statistics, sales invoices, retail and replenishment orders, store deliveries, store
 * take-deliveries and warehouse transfers. Each test first lists and finds seeded bills by date
 * range, exact or fuzzy code, product or custom bill code. It then creates a bill and takes it
 * through modify, cancel, review or anti-review, re-reading it by custom bill code to prove the
 * change was stored. Ids sent on a create are replaced by the service's next id. Bills created
 * this way have no bill date, which is why the searches for them start at Ever.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace CalsaBex.Models.Tests
{
    [Collection("stand-in")]
    public class OrderAndBillJobTests
    {
        /// <summary>
        /// EndOfApril widens a range to cover March and April together, so bills from both months
        /// can be reached.
        /// </summary>
        private static readonly DateTime March = new DateTime(2026, 3, 1), EndOfMarch = new DateTime(2026, 3, 31, 23, 59, 59), EndOfApril = new DateTime(2026, 4, 30, 23, 59, 59);

        // Bills made through the library carry no bill_date of their own (its setter is internal).
        private static readonly DateTime Ever = new DateTime(1900, 1, 1);

        /// <summary>
        /// Registers before every test, restoring the credentials a RegisterTests case may have
        /// replaced.
        /// </summary>
        public OrderAndBillJobTests(StandInFixture service) => service.Register();

        [Fact]
        public async Task Sales_orders_list_find_get_create_cancel_review_and_anti_review()
        {
            Assert.Equal(new[] { "SO-0301" }, (await March.ListSalesOrders(EndOfMarch, 1)).Select(o => o.bill_code));
            // A date range goes out in the Gregorian calendar with colons, whatever the caller's culture.
            var culture = CultureInfo.CurrentCulture;
            // The th-TH culture defaults to the Thai Buddhist calendar, where 2026 is written as
            // 2569. A culture-dependent date format would therefore send a different year and miss
            // SO-0301.
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");
            try { Assert.Equal(new[] { "SO-0301" }, (await March.ListSalesOrders(EndOfMarch, 1)).Select(o => o.bill_code)); }
            finally { CultureInfo.CurrentCulture = culture; }
            Assert.Equal(new long[] { 2 }, (await "SO-0402".FindSalesOrders(1)).Select(o => o.id));
            // The lowercase fragment "so-0" with true matches both orders, so the fuzzy match
            // ignores case.
            Assert.Equal(new long[] { 1, 2 }, (await "so-0".FindSalesOrders(true, 1)).Select(o => o.id));
            // The same fuzzy search bounded to March keeps only order 1.
            Assert.Equal(new long[] { 1 }, (await "SO-0".FindSalesOrders(true, March, EndOfMarch, 1)).Select(o => o.id));
            Assert.Equal(new long[] { 2 }, (await "WEB-78".FindSalesOrdersByCustomBillCode(1)).Select(o => o.id));
            Assert.Equal(new long[] { 2 }, (await "Black Coffee".FindSalesOrdersByProductName(1)).Select(o => o.id));
            // Sales order ids are long, so the literal is written 1L; seeded order 1 carries a
            // single detail line of quantity 2.
            Assert.Equal(2m, (await 1L.GetSalesOrder()).details.Single().order_quantity);
            Assert.Equal(2, (await "SO-0402".GetSalesOrder()).id);

            // The id 8 sent is replaced: the stored order is id 3, which the count of 3 on the
            // next lines confirms.
            var order = await new OrderSubmission { id = 8, branch_id = 1, customer_id = 1, custom_bill_code = "WEB-79", carts = new List<ShopCart> { new ShopCart { product_id = 1, quantity = 3 } } }.CreateSalesOrder(true);
            Assert.IsType<SalesOrder>(order);
            Assert.Equal(3, order.id);
            Assert.Equal(3, (await 1.ListSalesOrders()).Count);

            // Cancel returns the bill it was given, still carrying custom bill code WEB-79.
            Assert.Equal("WEB-79", (await order.CancelSalesOrder(true)).custom_bill_code);
            Assert.Equal(1, (await order.ReviewSalesOrder()).review_operator_id);
            // Finding the order again by WEB-79 shows the review operator 1 was saved, not only
            // returned.
            Assert.Equal(1, (await "WEB-79".FindSalesOrdersByCustomBillCode(1)).Single().review_operator_id);
            Assert.Equal(0, (await order.AntiReviewSalesOrder()).review_operator_id);
            // Anti-review clears the operator back to 0, and the re-read by id shows that too was
            // stored.
            Assert.Equal(0, (await 3L.GetSalesOrder()).review_operator_id);
        }

        [Fact]
        public async Task Sales_order_statistics_list_find_count_get_review_and_change()
        {
            Assert.Equal(new long[] { 2 }, (await "2".ListSalesOrderStatistics(1)).Select(s => s.id));
            // The comma-separated "1,3" filter with a March–April range returns statistics 1 and
            // 3, while "2" above returns statistic 2.
            Assert.Equal(new long[] { 1, 3 }, (await March.ListSalesOrderStatistics(EndOfApril, "1,3", 1)).Select(s => s.id));
            // The null argument is where the count callback goes in the overloads further down;
            // passing null asks for no counts.
            Assert.Equal(new long[] { 2 }, (await "SO-0402".FindSalesOrderStatistics("", null, 1)).Select(s => s.id));
            Assert.Equal(new long[] { 3 }, (await "SO-04".FindSalesOrderStatistics(true, "3", null, 1)).Select(s => s.id));
            Assert.Equal(new long[] { 3 }, (await "APP-01".FindSalesOrderStatisticsByCustomBillCode("", null, 1)).Select(s => s.id));
            Assert.Equal("WEB-77", (await 1L.GetSalesOrderStatistic()).custom_bill_code);
            Assert.Equal(3, (await "SO-0403".GetSalesOrderStatistic()).id);

            // Move one bill into this month and one into the last, then count.
            var thisMonth = await 3L.GetSalesOrderStatistic();
            // Setting bill_date to today puts statistic 3 in the current month for the counts
            // below.
            thisMonth.bill_date = DateTime.Today;
            Assert.Equal(DateTime.Today, (await thisMonth.ChangeSalesOrderProcessStatus()).bill_date);
            var lastMonth = await 2L.GetSalesOrderStatistic();
            // The first of this month minus one day is the last day of the previous month. AddDays
            // handles month and year boundaries, so this works in any month, including January.
            lastMonth.bill_date = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
            lastMonth.flow_status = 4;
            // This call is expected to store both the new flow_status and the changed bill_date;
            // without the date, the previous-month count below would be 0.
            Assert.Equal(4, (await lastMonth.ChangeSalesOrderStatusWithoutFollowProcess()).flow_status);

            StatisticalCount counted = null;
            // The callback receives a StatisticalCount alongside the list. Here all three
            // statistics are listed, with one in this month (3) and one in the last (2).
            Assert.Equal(3, (await "".ListSalesOrderStatistics(c => counted = c, 1)).Count);
            Assert.Equal((1, 1), (counted.current_month_count, counted.previous_month_count));
            // Resetting to null before each call means a count left over from the previous call
            // can't satisfy the next assertion.
            counted = null;
            Assert.Equal(new long[] { 1 }, (await March.ListSalesOrderStatistics(EndOfMarch, "", c => counted = c, 1)).Select(s => s.id));
            // The March range returns only statistic 1, neither of the moved bills, and both
            // counts come back 0.
            Assert.Equal((0, 0), (counted.current_month_count, counted.previous_month_count));
            counted = null;
            Assert.Equal(new long[] { 2, 3 }, (await "SO-04".FindSalesOrderStatistics(true, "", c => counted = c, 1)).Select(s => s.id));
            // The fuzzy "SO-04" search returns exactly the two moved bills, 2 and 3, and the
            // counts are 1 and 1.
            Assert.Equal((1, 1), (counted.current_month_count, counted.previous_month_count));

            Assert.Equal(1, (await thisMonth.ReviewSalesOrderStatistic()).review_operator_id);
            Assert.Equal(0, (await thisMonth.AntiReviewSalesOrderStatistic()).review_operator_id);
            // Re-reading statistic 3 confirms the anti-review was stored.
            Assert.Equal(0, (await 3L.GetSalesOrderStatistic()).review_operator_id);
        }

        [Fact]
        public async Task Sales_invoices_list_find_create_cancel_and_review()
        {
            Assert.Equal(new[] { "SI-0301" }, (await March.ListSalesInvoices(EndOfMarch, 1)).Select(i => i.bill_code));
            Assert.Equal(new long[] { 2 }, (await "SI-0405".FindSalesInvoices(March, EndOfApril, 1)).Select(i => i.id));
            Assert.Equal(new long[] { 1, 2 }, (await "SI-0".FindSalesInvoices(true, March, EndOfApril, 1)).Select(i => i.id));

            // The id 5 sent is replaced by 3, after the two seeded invoices.
            var invoice = await new SalesInvoice { id = 5, branch_id = 1, customer_id = 1, custom_bill_code = "INV-C" }.CreateSalesInvoice();
            Assert.Equal(3, invoice.id);
            Assert.Equal("INV-C", (await invoice.CancelSalesInvoice()).custom_bill_code);
            Assert.Equal(1, (await invoice.ReviewSalesInvoice()).review_operator_id);
            // Searching from Ever is needed because the created invoice has no date of its own to
            // fall inside March or April.
            Assert.Equal(1, (await "INV-C".FindSalesInvoices("CustomBillCode", false, Ever, EndOfApril, 1)).Single().review_operator_id);
        }

        [Fact]
        public async Task Retail_orders_list_find_and_get()
        {
            Assert.Equal(2, (await 1.ListRetailOrders()).Count);
            Assert.Equal(new long[] { 1 }, (await March.ListRetailOrders(EndOfMarch, 1)).Select(o => o.id));
            Assert.Equal(new long[] { 2 }, (await "R-0002".FindRetailOrders(1)).Select(o => o.id));
            Assert.Equal(new long[] { 2 }, (await "4710002".FindRetailOrdersByProductBarcode(1)).Select(o => o.id));
            Assert.Equal(new long[] { 1 }, (await "Green Tea".FindRetailOrdersByProductName(1)).Select(o => o.id));
            // A retail order's detail line carries its product barcode, here 4710001 for order 1.
            Assert.Equal("4710001", (await 1L.GetRetailOrder()).details.Single().barcode);
            Assert.Equal(2, (await "R-0002".GetRetailOrder()).id);
        }

        [Fact]
        public async Task Replenishment_orders_list_find_and_get()
        {
            Assert.Equal(2, (await 1.ListReplenishmentOrders()).Count);
            Assert.Equal(new long[] { 1 }, (await March.ListReplenishmentOrders(EndOfMarch, 1)).Select(o => o.id));
            Assert.Equal(new long[] { 2 }, (await "RP-0002".FindReplenishmentOrders(1)).Select(o => o.id));
            Assert.Equal(new long[] { 1 }, (await "P-TEA".FindReplenishmentOrdersByProductCode(1)).Select(o => o.id));
            Assert.Equal(new long[] { 2 }, (await "Black Coffee".FindReplenishmentOrdersByProductName(1)).Select(o => o.id));
            Assert.Equal("RP-0002", (await 2L.GetReplenishmentOrder()).bill_code);
            // Looked up by bill code, the replenishment order exposes its detail lines; RP-0001
            // holds one line for P-TEA.
            Assert.Equal("P-TEA", (await "RP-0001".GetReplenishmentOrder()).details.Single().product_code);
        }

        [Fact]
        public async Task Store_deliveries_find_create_modify_cancel_and_review()
        {
            Assert.Equal(new long[] { 1 }, (await "SD-0001".FindStoreDeliveries(March, EndOfApril, 1)).Select(b => b.id));
            // FindStoreDeliveries2 with true treats "SD-0" as a fragment and returns both seeded
            // deliveries.
            Assert.Equal(new long[] { 1, 2 }, (await "SD-0".FindStoreDeliveries2(true, March, EndOfApril, 1)).Select(b => b.id));

            var bill = await new StoreDeliveriesBill { branch_id = 1, in_branch_id = 2, custom_bill_code = "OUT-1", details = new List<StoreDeliveriesDetail> { new StoreDeliveriesDetail { id = 9, product_id = 2, quantity = 4 } } }.CreateStoreDeliveriesBill();
            Assert.Equal(3, bill.id);
            // The detail was sent with id 9 but comes back with id 0, so detail ids supplied by
            // the caller are not kept.
            Assert.Equal(0, bill.details.Single().id);
            bill.remark = "fragile";
            Assert.Equal("fragile", (await bill.ModifyStoreDeliveriesBill()).remark);
            Assert.Equal("OUT-1", (await bill.CancelStoreDeliveriesBill()).custom_bill_code);
            Assert.Equal(1, (await bill.ReviewStoreDeliveriesBill()).review_operator_id);
            // Finding the bill by OUT-1 from Ever shows the remark set by the modify was stored.
            Assert.Equal("fragile", (await "OUT-1".FindStoreDeliveries("CustomBillCode", false, Ever, EndOfApril, 1)).Single().remark);
        }

        [Fact]
        public async Task Store_take_deliveries_find_create_select_modify_cancel_and_review()
        {
            Assert.Equal(new long[] { 2 }, (await "ST-0002".FindStoreTakeDeliveries(March, EndOfApril, 1)).Select(b => b.id));

            var bill = await new StoreTakeDeliveriesBill { branch_id = 2, out_branch_id = 1, custom_bill_code = "IN-1" }.CreateStoreTakeDeliveriesBill();
            Assert.Equal(3, bill.id);

            var selected = await new StoreTakeDeliveriesBill { id = 3, branch_id = 2, out_branch_id = 1, custom_bill_code = "IN-2", details = new List<StoreTakeDeliveriesDetail> { new StoreTakeDeliveriesDetail { product_id = 9 } } }
                .SelectStoreDeliveriesToCreateStoreTakeDeliveriesBill(1);
            // The result is stored as a new bill 4 that references delivery 1, rather than keeping
            // the id 3 it was sent with.
            Assert.Equal((4L, 1L), (selected.id, selected.referenced_store_deliveries_bill_id));
            // The single detail now holds product 1 with quantity 5 instead of the product 9 that
            // was sent, so the lines come from the referenced delivery.
            Assert.Equal((1, 5m), (selected.details.Single().product_id.Value, selected.details.Single().quantity));
            // Naming a store delivery that doesn't exist (99) returns null.
            Assert.Null(await new StoreTakeDeliveriesBill { branch_id = 2 }.SelectStoreDeliveriesToCreateStoreTakeDeliveriesBill(99));

            bill.remark = "checked";
            Assert.Equal("checked", (await bill.ModifyStoreTakeDeliveriesBill()).remark);
            Assert.Equal("IN-1", (await bill.CancelStoreTakeDeliveriesBill()).custom_bill_code);
            Assert.Equal(1, (await bill.ReviewStoreTakeDeliveriesBill()).review_operator_id);
            // The fuzzy "IN-" search finds both take-delivery bills created in this test, IN-1 as
            // 3 and IN-2 as 4.
            Assert.Equal(new long[] { 3, 4 }, (await "IN-".FindStoreTakeDeliveries("CustomBillCode", true, Ever, EndOfApril, 1)).Select(b => b.id));
        }

        [Fact]
        public async Task Warehouse_transfers_find_create_modify_and_review()
        {
            Assert.Equal(new long[] { 2 }, (await "WT-0002".FindWarehouseTransfers(March, EndOfApril, 1)).Select(b => b.id));
            // The fuzzy search bounded to March finds transfer 1 only, while the exact WT-0002
            // search over March–April above finds transfer 2.
            Assert.Equal(new long[] { 1 }, (await "WT-".FindWarehouseTransfers(true, March, EndOfMarch, 1)).Select(b => b.id));

            var bill = await new WarehouseTransfersBill { out_warehouse_id = 1, in_warehouse_id = 2, custom_bill_code = "MV-1", details = new List<WarehouseTransfersDetail> { new WarehouseTransfersDetail { product_id = 1, quantity = 2 } } }.CreateWarehouseTransfersBill();
            Assert.Equal(3, bill.id);
            bill.remark = "urgent";
            Assert.Equal("urgent", (await bill.ModifyWarehouseTransfersBill()).remark);
            Assert.Equal(1, (await bill.ReviewWarehouseTransfersBill()).review_operator_id);
            // Reading MV-1 back shows the detail quantity of 2 was stored with the transfer.
            Assert.Equal(2m, (await "MV-1".FindWarehouseTransfers("CustomBillCode", false, Ever, EndOfApril, 1)).Single().details.Single().quantity);
        }
    }
}
