/*
 * Gives each order, report and invoice operation a short extension-method form that supplies
 * DefaultAppID, DefaultAppKey and DefaultApiDomain by itself. Every method builds one call to the
 * same-named overload that takes those three values explicitly, with them appended after its own
 * arguments. It hands that call to PCheckDefaultParamsBeforeCall as an async lambda and returns
 * the awaited result. The defaults are read inside the lambda, so they take the values they hold
 * when that delegate runs, not when the extension method is entered. The first parameter of each
 * method is the receiver, so the search term, id, start date, page number or invoice goes before
 * the dot.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using CalsaBex;

namespace CalsaBex.Models
{
    public static partial class Extensions
    {
        /// <summary>
        /// The receiver is the product name, as in "soap".FindReplenishmentOrdersByProductName(1).
        /// An extension method can be called on a null string, and nothing here checks the name, so
        /// null or empty is forwarded unchanged to the overload that takes credentials.
        /// </summary>
        public static async Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductName(this string productName, int pageNumber)
        {
            // The lambda defers the call, so the credential overload runs only when
            // PCheckDefaultParamsBeforeCall invokes the delegate. This method is async, so any
            // exception from the wrapper or the lambda is stored in the returned Task and is
            // raised only when the caller awaits it.
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindReplenishmentOrdersByProductName(productName, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The bool fuzzy sits between the name and the page number. The extra argument and its
        /// type are what separate this overload from the previous one during overload resolution.
        /// </summary>
        public static async Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductName(this string productName, bool fuzzy, int pageNumber)
        {
            // The arguments keep their order and the three defaults are appended last, which
            // matches the pattern every other method in this class follows.
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindReplenishmentOrdersByProductName(productName, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The dates are forwarded in the order given. Nothing here swaps or validates them, so an
        /// endDate earlier than startDate reaches the credential overload as is.
        /// </summary>
        public static async Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductName(this string productName, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindReplenishmentOrdersByProductName(productName, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This overload combines the fuzzy flag and the date range. The flag comes before the
        /// dates, as it does in every overload here that takes both.
        /// </summary>
        public static async Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductName(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindReplenishmentOrdersByProductName(productName, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The receiver must already be a long, as in 42L.GetReplenishmentOrder(). An extension
        /// receiver allows only identity, reference or boxing conversions, so a plain int such as
        /// 42 does not bind to this method.
        /// </summary>
        public static async Task<ReplenishmentOrder> GetReplenishmentOrder(this long id)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await GetReplenishmentOrder(id, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This overload shares its name with the long version, and the receiver type alone decides
        /// between them: a string is treated as a bill code, a long as an id.
        /// </summary>
        public static async Task<ReplenishmentOrder> GetReplenishmentOrder(this string billCode)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await GetReplenishmentOrder(billCode, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The receiver is the start date, as in start.ListRetailDetailsReports(end, 1). There is
        /// no branch filter here, and the single int is the page number.
        /// </summary>
        public static async Task<List<RetailDetailsReport>> ListRetailDetailsReports(this DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await ListRetailDetailsReports(startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// branchID and pageNumber are both int and adjacent. A call with two ints after endDate
        /// binds here, with the first int as the branch, so swapping them still compiles and asks
        /// for a different branch and page.
        /// </summary>
        public static async Task<List<RetailDetailsReport>> ListRetailDetailsReports(this DateTime startDate, DateTime endDate, int branchID, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await ListRetailDetailsReports(startDate, endDate, branchID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This has the same argument shape as ListRetailDetailsReports but a different method name
        /// and result type. It yields RetailDetailsReport2 rows through the
        /// ListRetailDetailsReports2 overload that takes credentials.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> ListRetailDetailsReports2(this DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await ListRetailDetailsReports2(startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The store filter is the string hdStoreCode, not an int branch. A string argument after
        /// endDate is therefore what selects this overload over the page-only one.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> ListRetailDetailsReports2(this DateTime startDate, DateTime endDate, string hdStoreCode, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await ListRetailDetailsReports2(startDate, endDate, hdStoreCode, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The receiver is matched as a product code over the date range, for example
        /// "A100".FindRetailDetailsReports(start, end, 2) asks for page 2.
        /// </summary>
        public static async Task<List<RetailDetailsReport>> FindRetailDetailsReports(this string productCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailDetailsReports(productCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This adds the fuzzy flag to the product-code search. The remaining arguments pass
        /// through in the same order.
        /// </summary>
        public static async Task<List<RetailDetailsReport>> FindRetailDetailsReports(this string productCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailDetailsReports(productCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// keyword and mode are both strings, so only their position tells them apart: the receiver
        /// is the keyword and the first argument is the mode. The mode text is forwarded without
        /// any check of its value here.
        /// </summary>
        public static async Task<List<RetailDetailsReport>> FindRetailDetailsReports(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailDetailsReports(keyword, mode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This is the keyword search with a branch filter. As in ListRetailDetailsReports,
        /// branchID comes before pageNumber, and both are plain int.
        /// </summary>
        public static async Task<List<RetailDetailsReport>> FindRetailDetailsReports(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int branchID, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailDetailsReports(keyword, mode, fuzzy, startDate, endDate, branchID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The receiver is a product barcode, and results come back as RetailDetailsReport2,
        /// matching the other methods whose names end in 2.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> FindRetailDetailsReports2(this string productBarcode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailDetailsReports2(productBarcode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This is the barcode search with the fuzzy flag placed before the dates.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> FindRetailDetailsReports2(this string productBarcode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailDetailsReports2(productBarcode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This is the keyword-and-mode search for the second report type. The argument order is
        /// the same as in FindRetailDetailsReports with mode.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> FindRetailDetailsReports2(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailDetailsReports2(keyword, mode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This overload adds the string hdStoreCode filter. It sits just before pageNumber, in the
        /// position the int branchID takes in the RetailDetailsReport overloads.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> FindRetailDetailsReports2(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, string hdStoreCode, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailDetailsReports2(keyword, mode, fuzzy, startDate, endDate, hdStoreCode, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The product name is searched within the date range and returns RetailDetailsReport rows.
        /// </summary>
        public static async Task<List<RetailDetailsReport>> FindRetailDetailsReportsByProductName(this string productName, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailDetailsReportsByProductName(productName, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This adds fuzzy matching to the product-name report search.
        /// </summary>
        public static async Task<List<RetailDetailsReport>> FindRetailDetailsReportsByProductName(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailDetailsReportsByProductName(productName, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This name-based search returns the second report type, RetailDetailsReport2.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> FindRetailDetailsReportsByProductName2(this string productName, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailDetailsReportsByProductName2(productName, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This is the name-based search for the second report type, with the fuzzy flag.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> FindRetailDetailsReportsByProductName2(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailDetailsReportsByProductName2(productName, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The page number itself is the receiver, so 3.ListRetailOrders() asks for the third page
        /// with no date filter. An int literal binds here directly.
        /// </summary>
        public static async Task<List<RetailOrder>> ListRetailOrders(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await ListRetailOrders(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This date-range listing differs from the page-only one by its DateTime receiver, so the
        /// two never compete during overload resolution.
        /// </summary>
        public static async Task<List<RetailOrder>> ListRetailOrders(this DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await ListRetailOrders(startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The receiver is treated as a bill code. The result is a list even for a single code,
        /// unlike GetRetailOrder with a string receiver.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrders(this string billCode, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailOrders(billCode, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This adds the fuzzy flag to the bill-code search, with no date range.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrders(this string billCode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailOrders(billCode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The receiver is the keyword and the first string argument is the mode. Passing them the
        /// other way round still compiles, so the order must be kept.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrders(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailOrders(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// Bill-code search over a date range. It is told apart from the fuzzy form only by whether
        /// a bool comes before the dates.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrders(this string billCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailOrders(billCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// Fuzzy bill-code search limited to the date range.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrders(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailOrders(billCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This is the most general retail-order search: keyword, mode, fuzzy flag and date range,
        /// all forwarded in order.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrders(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailOrders(keyword, mode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This searches retail orders by product barcode. The separate method name keeps it apart
        /// from FindRetailOrders, whose string receiver is a bill code.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductBarcode(this string productBarcode, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailOrdersByProductBarcode(productBarcode, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// Barcode search with the fuzzy flag and no date range.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductBarcode(this string productBarcode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailOrdersByProductBarcode(productBarcode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// Barcode search limited to the date range.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductBarcode(this string productBarcode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailOrdersByProductBarcode(productBarcode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// Barcode search with both the fuzzy flag and the date range.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductBarcode(this string productBarcode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailOrdersByProductBarcode(productBarcode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This searches retail orders by product name, using the same four-overload pattern as the
        /// barcode searches above.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductName(this string productName, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailOrdersByProductName(productName, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// Product-name search with fuzzy matching.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductName(this string productName, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailOrdersByProductName(productName, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// Product-name search over a date range.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductName(this string productName, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailOrdersByProductName(productName, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// Product-name search with fuzzy matching and a date range.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductName(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindRetailOrdersByProductName(productName, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// As with GetReplenishmentOrder, the receiver must be a long, so an int variable needs a
        /// cast before this method applies.
        /// </summary>
        public static async Task<RetailOrder> GetRetailOrder(this long id)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await GetRetailOrder(id, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// A string receiver selects the bill-code lookup, which returns one RetailOrder instead of
        /// the list the FindRetailOrders methods return.
        /// </summary>
        public static async Task<RetailOrder> GetRetailOrder(this string billCode)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await GetRetailOrder(billCode, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The start date is the receiver. Only the range and page are sent, with no branch filter.
        /// </summary>
        public static async Task<List<SalesDetailsReport>> ListSalesDetailsReports(this DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await ListSalesDetailsReports(startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The branch overload: the first int after endDate is branchID and the second is the page
        /// number.
        /// </summary>
        public static async Task<List<SalesDetailsReport>> ListSalesDetailsReports(this DateTime startDate, DateTime endDate, int branchID, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await ListSalesDetailsReports(startDate, endDate, branchID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The product-code search for sales details reports, following the same overload set as
        /// the retail details reports.
        /// </summary>
        public static async Task<List<SalesDetailsReport>> FindSalesDetailsReports(this string productCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindSalesDetailsReports(productCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This adds the fuzzy flag to the product-code search.
        /// </summary>
        public static async Task<List<SalesDetailsReport>> FindSalesDetailsReports(this string productCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindSalesDetailsReports(productCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// Keyword search with an explicit mode string, forwarded without any check of its value.
        /// </summary>
        public static async Task<List<SalesDetailsReport>> FindSalesDetailsReports(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindSalesDetailsReports(keyword, mode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// Keyword search filtered by branch. branchID again comes before pageNumber.
        /// </summary>
        public static async Task<List<SalesDetailsReport>> FindSalesDetailsReports(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int branchID, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindSalesDetailsReports(keyword, mode, fuzzy, startDate, endDate, branchID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// Name-based sales details search over the date range.
        /// </summary>
        public static async Task<List<SalesDetailsReport>> FindSalesDetailsReportsByProductName(this string productName, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindSalesDetailsReportsByProductName(productName, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// Name-based sales details search with fuzzy matching.
        /// </summary>
        public static async Task<List<SalesDetailsReport>> FindSalesDetailsReportsByProductName(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindSalesDetailsReportsByProductName(productName, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// This lists sales invoices for the date range, starting from the start-date receiver.
        /// </summary>
        public static async Task<List<SalesInvoice>> ListSalesInvoices(this DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await ListSalesInvoices(startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The receiver is the bill code. This search always needs a date range, because no
        /// overload here takes the code and page alone.
        /// </summary>
        public static async Task<List<SalesInvoice>> FindSalesInvoices(this string billCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindSalesInvoices(billCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// Bill-code invoice search with the fuzzy flag before the dates.
        /// </summary>
        public static async Task<List<SalesInvoice>> FindSalesInvoices(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindSalesInvoices(billCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// Keyword-and-mode invoice search over the date range.
        /// </summary>
        public static async Task<List<SalesInvoice>> FindSalesInvoices(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await FindSalesInvoices(keyword, mode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The invoice object is the receiver, as in invoice.CreateSalesInvoice(). This method
        /// forwards it unchanged and returns whatever SalesInvoice the credential overload
        /// produces.
        /// </summary>
        public static async Task<SalesInvoice> CreateSalesInvoice(this SalesInvoice newData)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await CreateSalesInvoice(newData, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }

        /// <summary>
        /// The invoice to cancel is passed the same way as in CreateSalesInvoice, and the returned
        /// SalesInvoice comes from the credential overload, so callers should use that instead of
        /// assuming the receiver was updated.
        /// </summary>
        public static async Task<SalesInvoice> CancelSalesInvoice(this SalesInvoice newlyData)
        {
            return await PCheckDefaultParamsBeforeCall(async () => { return await CancelSalesInvoice(newlyData, DefaultAppID, DefaultAppKey, DefaultApiDomain); });
        }
    }
}
