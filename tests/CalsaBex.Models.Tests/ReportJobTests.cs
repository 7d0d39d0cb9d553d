/*
 * Tests the report extension calls: purchase order carry-out and receipt/shipment statuses, the
 * two retail detail report forms, sales detail reports and tax invoice statistics. The
 * StandInFixture service holds the report rows. Each test lists them by date range, with extra
 * branch, store or other filters, and finds them by code, container number, product code, product
 * name or invoice number, exactly or as a fragment. Several checks show that a query matching
 * nothing returns null rather than an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace CalsaBex.Models.Tests
{
    /// <summary>
    /// Report rows are loaded into the stand-in; their fields have internal setters, so an empty field is a failure.
    /// </summary>
    [Collection("stand-in")]
    public class ReportJobTests
    {
        /// <summary>
        /// EndOfApril lets a range reach the April rows, as several finds below need.
        /// </summary>
        private static readonly DateTime March = new DateTime(2026, 3, 1), EndOfMarch = new DateTime(2026, 3, 31, 23, 59, 59), EndOfApril = new DateTime(2026, 4, 30, 23, 59, 59);

        /// <summary>
        /// Registering per test keeps these report queries from running under a wrong registration
        /// left by RegisterTests.
        /// </summary>
        public ReportJobTests(StandInFixture service) => service.Register();

        [Fact]
        public async Task Purchase_order_carry_out_status_reports_list_and_find()
        {
            Assert.Equal(new[] { "PO-0301", "PO-0302" }, (await March.ListPurchOrderCarryOutStatusReports(EndOfMarch, 1)).Select(r => r.bill_code));
            // With the extra filter, PO-0302 drops out even over March–April, leaving PO-0301 and
            // PO-0401.
            Assert.Equal(new[] { "PO-0301", "PO-0401" }, (await March.ListPurchOrderCarryOutStatusReports(EndOfApril, 1, 1)).Select(r => r.bill_code));
            Assert.Equal(new decimal?[] { 4 }, (await "PO-0301".FindPurchOrderCarryOutStatusReports(March, EndOfApril, 1)).Select(r => r.remaining_quantity));
            Assert.Equal(new[] { "PO-0301", "PO-0302" }, (await "PO-03".FindPurchOrderCarryOutStatusReports(true, March, EndOfApril, 1)).Select(r => r.bill_code));
            // The field is named "VenderCode", spelled exactly as the call passes it; the exact
            // V002 search returns PO-0302.
            Assert.Equal(new[] { "PO-0302" }, (await "V002".FindPurchOrderCarryOutStatusReports("VenderCode", false, March, EndOfApril, 1)).Select(r => r.bill_code));
            // Starting the range on the first of April shuts out the March bills, so the fragment
            // "PO-0" with the extra filter yields only PO-0401.
            Assert.Equal(new[] { "PO-0401" }, (await "PO-0".FindPurchOrderCarryOutStatusReports("CustomBillCode", true, new DateTime(2026, 4, 1), EndOfApril, 1, 1)).Select(r => r.bill_code));
            Assert.Equal(new[] { "PO-0301", "PO-0401" }, (await "P-TEA".FindPurchOrderCarryOutStatusReportsByProductCode(March, EndOfApril, 1)).Select(r => r.bill_code));
            // The lowercase fragment "coffee" with true finds the Black Coffee row, which belongs
            // to branch B002.
            Assert.Equal(new[] { "B002" }, (await "coffee".FindPurchOrderCarryOutStatusReportsByProductName(true, March, EndOfApril, 1)).Select(r => r.branch_code));
        }

        [Fact]
        public async Task Purchase_order_carry_out_statuses_find_by_product_codes()
        {
            var rows = await new List<string> { "P-TEA", "P-COF" }.FindPurchaseOrderCarryOutStatuses(true, false, 1);
            // The rows come back in the order of the product codes, and a tuple check of four
            // fields covers each row at once.
            Assert.Equal(new[] { ("A01", "V001", "S01", 10.5m), ("A02", "V002", "S02", 18.4m) }, rows.Select(r => (r.DBCode, r.VendorCode, r.Code, r.TaxGridPrice.Value)));
            // A code with no rows returns null rather than an empty list.
            Assert.Null(await new List<string> { "P-9999" }.FindPurchaseOrderCarryOutStatuses(true, false, 1));
        }

        [Fact]
        public async Task Purchase_order_receipt_shipment_statuses_list_and_find()
        {
            Assert.Equal(new[] { "RS-0301", "RS-0302" }, (await March.ListPurchOrderReceiptShipmentStatuses(EndOfMarch, 1)).Select(r => r.bill_code));
            // The extra filter keeps only RS-0302 of the two March receipt/shipment rows.
            Assert.Equal(new[] { "RS-0302" }, (await March.ListPurchOrderReceiptShipmentStatuses(EndOfMarch, 2, 1)).Select(r => r.bill_code));
            // RS-0301 shows a difference quantity of 1.
            Assert.Equal(new decimal?[] { 1 }, (await "RS-0301".FindPurchOrderReceiptShipmentStatuses(March, EndOfMarch, 1)).Select(r => r.difference_quantity));
            // Searching by container number CONT-7 finds RS-0302.
            Assert.Equal(new[] { "RS-0302" }, (await "CONT-7".FindPurchOrderReceiptShipmentStatusesByContainerNumber(March, EndOfMarch, 1)).Select(r => r.bill_code));
            Assert.Equal(new[] { "RS-0301" }, (await "P-TEA".FindPurchOrderReceiptShipmentStatusesByProductCode(March, EndOfMarch, 1)).Select(r => r.bill_code));
            Assert.Equal(new[] { "P-COF" }, (await "Black Coffee".FindPurchOrderReceiptShipmentStatusesByProductName(March, EndOfMarch, 1)).Select(r => r.product_code));
        }

        [Fact]
        public async Task Retail_details_reports_list_and_find()
        {
            Assert.Equal(new[] { "R-0001", "R-0002" }, (await March.ListRetailDetailsReports(EndOfMarch, 1)).Select(r => r.bill_number));
            // The extra filter keeps only the branch B002 row.
            Assert.Equal(new[] { "B002" }, (await March.ListRetailDetailsReports(EndOfMarch, 2, 1)).Select(r => r.branch_code));
            // The P-TEA row amounts to 2.5.
            Assert.Equal(new decimal?[] { 2.5m }, (await "P-TEA".FindRetailDetailsReports(March, EndOfMarch, 1)).Select(r => r.amount));
            Assert.Equal(new[] { "Black Coffee" }, (await "Black Coffee".FindRetailDetailsReportsByProductName(March, EndOfMarch, 1)).Select(r => r.product_name));
        }

        [Fact]
        public async Task Retail_details_reports_2_list_and_find()
        {
            Assert.Equal(new[] { "T-1", "T-2" }, (await March.ListRetailDetailsReports2(EndOfMarch, 1)).Select(r => r.ticket_id));
            // The store code "S02" narrows the two March tickets to T-2.
            Assert.Equal(new[] { "T-2" }, (await March.ListRetailDetailsReports2(EndOfMarch, "S02", 1)).Select(r => r.ticket_id));
            // Starting on 10 March with store S01 matches nothing and returns null, not an empty
            // list.
            Assert.Null(await new DateTime(2026, 3, 10).ListRetailDetailsReports2(EndOfMarch, "S01", 1));
            Assert.Equal(new[] { "S01" }, (await "4710001".FindRetailDetailsReports2(March, EndOfMarch, 1)).Select(r => r.hd_store_code));
            // The fuzzy "coffee" search finds goods code 4710002, the barcode that the store
            // inventory tests pair with store S01.
            Assert.Equal(new[] { "4710002" }, (await "coffee".FindRetailDetailsReportsByProductName2(true, March, EndOfMarch, 1)).Select(r => r.goods_code));
        }

        [Fact]
        public async Task Sales_details_reports_list_and_find()
        {
            Assert.Equal(new[] { "SO-0301", "SO-0302" }, (await March.ListSalesDetailsReports(EndOfMarch, 1)).Select(r => r.bill_code));
            // The extra filter keeps SO-0301 only.
            Assert.Equal(new[] { "SO-0301" }, (await March.ListSalesDetailsReports(EndOfMarch, 1, 1)).Select(r => r.bill_code));
            Assert.Equal(new decimal?[] { 3.5m }, (await "P-COF".FindSalesDetailsReports(March, EndOfMarch, 1)).Select(r => r.amount));
            Assert.Equal(new[] { "P-TEA" }, (await "Green Tea".FindSalesDetailsReportsByProductName(March, EndOfMarch, 1)).Select(r => r.product_code));
        }

        [Fact]
        public async Task Tax_invoice_statistics_list_and_find()
        {
            // Listing with no date range returns both tax invoice rows.
            Assert.Equal(2, (await 1.ListTaxInvoiceStatistics()).Count);
            Assert.Equal(new[] { "TX-0401" }, (await new DateTime(2026, 4, 1).ListTaxInvoiceStatistics(EndOfApril, 1)).Select(r => r.bill_code));
            Assert.Equal(new decimal?[] { 105m }, (await "TX-0301".FindTaxInvoiceStatistics(1)).Select(r => r.total));
            // The lowercase fragment "tx-0" with true matches both bills, so the fuzzy search
            // ignores case.
            Assert.Equal(new[] { "TX-0301", "TX-0401" }, (await "tx-0".FindTaxInvoiceStatistics(true, 1)).Select(r => r.bill_code));
            Assert.Equal(new[] { "TX-0301" }, (await "TX-0".FindTaxInvoiceStatistics(true, March, EndOfMarch, 1)).Select(r => r.bill_code));
            // Invoice number AB-10000002 belongs to the April bill TX-0401.
            Assert.Equal(new[] { "TX-0401" }, (await "AB-10000002".FindTaxInvoiceStatisticsByInvoiceNumber(1)).Select(r => r.bill_code));
        }
    }
}
