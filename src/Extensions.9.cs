/*
 * Wraps the remote data calls for replenishment orders, retail and sales detail reports, retail
 * orders, sales invoices, sales orders and sales order statistics as extension methods on strings,
 * ids, dates, page numbers and order objects. Short overloads fill defaults (fuzzy false, branch
 * 0, no store code) and forward to one fullest overload per query shape. That overload builds a
 * name=value query fragment and hands it, with the page number and the appID/appKey/apiDomain
 * values, to DemoClass.GetDataItems, DemoClass.GetDataItem, DemoClass.Operate or XFindDataItems.
 * Methods that call GetDataItems directly turn an empty page into null. Write operations adjust
 * the passed object in place before sending it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;

namespace CalsaBex.Models
{
    public static partial class Extensions
    {
        /// <summary>
        /// The extended string is the search keyword. It is matched in "Name" mode with the
        /// caller's fuzzy flag, and the date range and page are passed on unchanged.
        /// </summary>
        public static async Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductName(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindReplenishmentOrders(productName, "Name", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// The extended long is the record id. The result is whatever DemoClass.GetDataItem returns
        /// for the ReplenishmentOrder type, with no null-for-empty conversion.
        /// </summary>
        public static async Task<ReplenishmentOrder> GetReplenishmentOrder(this long id, long appID, string appKey, string apiDomain)
        {
            return (await DemoClass.GetDataItem<ReplenishmentOrder>(id, appID, appKey, apiDomain));
        }

        /// <summary>
        /// The string is matched against "CustomBillCode", not "Code" as in GetRetailOrder and
        /// GetSalesOrder. For replenishment orders, the string lookup therefore treats the value as
        /// a custom bill code.
        /// </summary>
        public static async Task<ReplenishmentOrder> GetReplenishmentOrder(this string billCode, long appID, string appKey, string apiDomain)
        {
            return (await DemoClass.GetDataItem<ReplenishmentOrder>(billCode, "CustomBillCode", appID, appKey, apiDomain));
        }

        /// <summary>
        /// When no branch is chosen, branchID 0 is forwarded. The request still carries
        /// branch_id=0; the parameter is not left out.
        /// </summary>
        public static async Task<List<RetailDetailsReport>> ListRetailDetailsReports(this DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await ListRetailDetailsReports(startDate, endDate, 0, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Each call fetches one page of detail reports for the date range under the
        /// "find_by_dates" action. The branch is always part of the query.
        /// </summary>
        public static async Task<List<RetailDetailsReport>> ListRetailDetailsReports(this DateTime startDate, DateTime endDate, int branchID, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // The branch pair is appended after the date fragment with an ampersand. For example,
            // branch 12 gives "<date pairs>&branch_id=12".
            string otherNVPs = $"{XBuildDateRangeParams(startDate, endDate)}&branch_id={branchID}";
            PagedResults<RetailDetailsReport> dcRdrs = await DemoClass.GetDataItems<RetailDetailsReport>("find_by_dates", otherNVPs, pageNumber, appID, appKey, apiDomain);
            // A null response, a null results list or a list of zero items all become null, so
            // callers must test for null rather than for an empty list. A page with items is
            // returned as it came.
            return ((dcRdrs?.results?.Count ?? 0) > 0 ? dcRdrs.results : null);
        }

        /// <summary>
        /// Passing null as the store code means no store filter; the fullest overload drops the
        /// pair entirely.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> ListRetailDetailsReports2(this DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await ListRetailDetailsReports2(startDate, endDate, null, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Returns RetailDetailsReport2 rows for the date range, optionally narrowed to one store
        /// by its code.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> ListRetailDetailsReports2(this DateTime startDate, DateTime endDate, string hdStoreCode, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // The parameter is reused to hold the finished query piece. Null, empty or whitespace
            // gives an empty string. Otherwise it is "&hd_store_code=" plus DemoClass.UrlEncode of
            // the code, so "S01" becomes "&hd_store_code=" followed by the encoded S01. Unlike the
            // branch filter above, nothing is sent when no store is given.
            hdStoreCode = (string.IsNullOrWhiteSpace(hdStoreCode) ? string.Empty : "&hd_store_code=" + DemoClass.UrlEncode(hdStoreCode));
            // The leading ampersand in the store piece joins it to the date fragment. With no
            // store, the query is the date fragment alone.
            string otherNVPs = XBuildDateRangeParams(startDate, endDate) + hdStoreCode;
            PagedResults<RetailDetailsReport2> dcRdrs = await DemoClass.GetDataItems<RetailDetailsReport2>("find_by_dates", otherNVPs, pageNumber, appID, appKey, apiDomain);
            return ((dcRdrs?.results?.Count ?? 0) > 0 ? dcRdrs.results : null);
        }

        /// <summary>
        /// An exact product-code search: fuzzy defaults to false.
        /// </summary>
        public static async Task<List<RetailDetailsReport>> FindRetailDetailsReports(this string productCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailDetailsReports(productCode, false, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Fixes the mode to "Code" and the branch to 0, then forwards to the fullest overload.
        /// </summary>
        public static async Task<List<RetailDetailsReport>> FindRetailDetailsReports(this string productCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailDetailsReports(productCode, "Code", fuzzy, startDate, endDate, 0, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// A general keyword search in which mode names the field to match; only the branch is
        /// defaulted, to 0.
        /// </summary>
        public static async Task<List<RetailDetailsReport>> FindRetailDetailsReports(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailDetailsReports(keyword, mode, fuzzy, startDate, endDate, 0, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Keyword, mode, fuzzy flag and dates go to XFindDataItems unchanged, and its list is
        /// returned as is, without the null-for-empty step used by the list methods.
        /// </summary>
        public static async Task<List<RetailDetailsReport>> FindRetailDetailsReports(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int branchID, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // This fragment has no leading ampersand because it is the only extra pair and is not
            // joined to a date fragment. Branch 0 still sends "branch_id=0".
            string otherNVPs = $"branch_id={branchID}";

            return (await XFindDataItems<RetailDetailsReport>(keyword, mode, fuzzy, startDate, endDate, otherNVPs, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Barcode search on the second report type; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> FindRetailDetailsReports2(this string productBarcode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailDetailsReports2(productBarcode, false, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Fixes the mode to "Barcode" and passes null as the store code, so no store filter is
        /// sent.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> FindRetailDetailsReports2(this string productBarcode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailDetailsReports2(productBarcode, "Barcode", fuzzy, startDate, endDate, null, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Keyword-and-mode search with no store filter: a null store code is forwarded.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> FindRetailDetailsReports2(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailDetailsReports2(keyword, mode, fuzzy, startDate, endDate, null, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// The fullest search over RetailDetailsReport2. An optional store code is the only extra
        /// pair.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> FindRetailDetailsReports2(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, string hdStoreCode, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // With no store code, otherNVPs is the empty string, not null; the retail order and
            // sales invoice searches pass null instead. With a code, the pair has no leading
            // ampersand, since here it is not appended to a date fragment.
            string otherNVPs = (string.IsNullOrWhiteSpace(hdStoreCode) ? string.Empty : "hd_store_code=" + DemoClass.UrlEncode(hdStoreCode));

            return (await XFindDataItems<RetailDetailsReport2>(keyword, mode, fuzzy, startDate, endDate, otherNVPs, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Exact product-name search on the first report type; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<RetailDetailsReport>> FindRetailDetailsReportsByProductName(this string productName, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailDetailsReportsByProductName(productName, false, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Forwards with mode "Name" and branch 0, so the request includes "branch_id=0".
        /// </summary>
        public static async Task<List<RetailDetailsReport>> FindRetailDetailsReportsByProductName(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailDetailsReports(productName, "Name", fuzzy, startDate, endDate, 0, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Exact product-name search on the second report type; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> FindRetailDetailsReportsByProductName2(this string productName, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailDetailsReportsByProductName2(productName, false, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Forwards with mode "Name" and a null store code, so no store pair is added.
        /// </summary>
        public static async Task<List<RetailDetailsReport2>> FindRetailDetailsReportsByProductName2(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailDetailsReports2(productName, "Name", fuzzy, startDate, endDate, null, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Lists one page of retail orders with no filter: an empty action name and no extra pairs
        /// are sent. The extended int is the page number, so a call reads like
        /// 2.ListRetailOrders(...).
        /// </summary>
        public static async Task<List<RetailOrder>> ListRetailOrders(this int pageNumber, long appID, string appKey, string apiDomain)
        {
            PagedResults<RetailOrder> dcRos = await DemoClass.GetDataItems<RetailOrder>(string.Empty, pageNumber, appID, appKey, apiDomain);
            // An empty or missing page becomes null here too.
            return ((dcRos?.results?.Count ?? 0) > 0 ? dcRos.results : null);
        }

        /// <summary>
        /// Date-filtered retail order listing; the query holds only the date fragment, with no
        /// branch or store pair.
        /// </summary>
        public static async Task<List<RetailOrder>> ListRetailOrders(this DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            string otherNVPs = XBuildDateRangeParams(startDate, endDate);
            PagedResults<RetailOrder> dcRos = await DemoClass.GetDataItems<RetailOrder>("find_by_dates", otherNVPs, pageNumber, appID, appKey, apiDomain);
            return ((dcRos?.results?.Count ?? 0) > 0 ? dcRos.results : null);
        }

        /// <summary>
        /// Exact bill-code search with no date range; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrders(this string billCode, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailOrders(billCode, false, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Fixes the mode to "Code" for the undated search.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrders(this string billCode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailOrders(billCode, "Code", fuzzy, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// The undated keyword search uses the XFindDataItems overload that takes no dates and no
        /// extra pairs.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrders(this string keyword, string mode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await XFindDataItems<RetailOrder>(keyword, mode, fuzzy, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Exact bill-code search within a date range; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrders(this string billCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailOrders(billCode, false, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Fixes the mode to "Code" for the dated search.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrders(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailOrders(billCode, "Code", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Null is passed as the extra pairs because retail order searches carry no branch or store
        /// filter.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrders(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await XFindDataItems<RetailOrder>(keyword, mode, fuzzy, startDate, endDate, null, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Undated exact barcode search; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductBarcode(this string productBarcode, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailOrdersByProductBarcode(productBarcode, false, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Routes through the general retail order search with mode "Barcode".
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductBarcode(this string productBarcode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailOrders(productBarcode, "Barcode", fuzzy, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Dated exact barcode search; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductBarcode(this string productBarcode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailOrdersByProductBarcode(productBarcode, false, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Same mode, "Barcode", but goes through the dated overload, so the date range reaches
        /// XFindDataItems.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductBarcode(this string productBarcode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailOrders(productBarcode, "Barcode", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Undated exact product-name search; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductName(this string productName, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailOrdersByProductName(productName, false, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Routes through the general search with mode "Name".
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductName(this string productName, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailOrders(productName, "Name", fuzzy, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Dated exact product-name search; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductName(this string productName, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailOrdersByProductName(productName, false, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Dated "Name" search forwarded to the dated FindRetailOrders overload.
        /// </summary>
        public static async Task<List<RetailOrder>> FindRetailOrdersByProductName(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindRetailOrders(productName, "Name", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Single retail order by numeric id; the result is returned as DemoClass.GetDataItem gives
        /// it.
        /// </summary>
        public static async Task<RetailOrder> GetRetailOrder(this long id, long appID, string appKey, string apiDomain)
        {
            return (await DemoClass.GetDataItem<RetailOrder>(id, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Single retail order by bill code, matched in "Code" mode.
        /// </summary>
        public static async Task<RetailOrder> GetRetailOrder(this string billCode, long appID, string appKey, string apiDomain)
        {
            return (await DemoClass.GetDataItem<RetailOrder>(billCode, "Code", appID, appKey, apiDomain));
        }

        /// <summary>
        /// As with retail reports, omitting the branch sends branch_id=0.
        /// </summary>
        public static async Task<List<SalesDetailsReport>> ListSalesDetailsReports(this DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await ListSalesDetailsReports(startDate, endDate, 0, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Each call gets one page of sales detail rows for the dates under "find_by_dates". The
        /// query is the date fragment, then "&amp;branch_id=" and the id; for example, branch 3
        /// gives "&lt;date pairs&gt;&amp;branch_id=3".
        /// </summary>
        public static async Task<List<SalesDetailsReport>> ListSalesDetailsReports(this DateTime startDate, DateTime endDate, int branchID, int pageNumber, long appID, string appKey, string apiDomain)
        {
            string otherNVPs = $"{XBuildDateRangeParams(startDate, endDate)}&branch_id={branchID}";
            PagedResults<SalesDetailsReport> dcSdrs = await DemoClass.GetDataItems<SalesDetailsReport>("find_by_dates", otherNVPs, pageNumber, appID, appKey, apiDomain);
            // A null response, a null list or zero rows all return null.
            return ((dcSdrs?.results?.Count ?? 0) > 0 ? dcSdrs.results : null);
        }

        /// <summary>
        /// Exact product-code search over sales detail reports; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<SalesDetailsReport>> FindSalesDetailsReports(this string productCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesDetailsReports(productCode, false, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Fixes the mode to "Code" and the branch to 0.
        /// </summary>
        public static async Task<List<SalesDetailsReport>> FindSalesDetailsReports(this string productCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesDetailsReports(productCode, "Code", fuzzy, startDate, endDate, 0, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Keyword-and-mode search with branch 0 filled in.
        /// </summary>
        public static async Task<List<SalesDetailsReport>> FindSalesDetailsReports(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesDetailsReports(keyword, mode, fuzzy, startDate, endDate, 0, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// The branch is the only extra pair, written without a leading ampersand. The list from
        /// XFindDataItems is returned as is.
        /// </summary>
        public static async Task<List<SalesDetailsReport>> FindSalesDetailsReports(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int branchID, int pageNumber, long appID, string appKey, string apiDomain)
        {
            string otherNVPs = $"branch_id={branchID}";

            return (await XFindDataItems<SalesDetailsReport>(keyword, mode, fuzzy, startDate, endDate, otherNVPs, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Exact product-name search over sales detail reports; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<SalesDetailsReport>> FindSalesDetailsReportsByProductName(this string productName, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesDetailsReportsByProductName(productName, false, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Forwards with mode "Name" and branch 0.
        /// </summary>
        public static async Task<List<SalesDetailsReport>> FindSalesDetailsReportsByProductName(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesDetailsReports(productName, "Name", fuzzy, startDate, endDate, 0, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// One page of sales invoices for the date range, with only the date fragment as extra
        /// pairs.
        /// </summary>
        public static async Task<List<SalesInvoice>> ListSalesInvoices(this DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            string otherNVPs = XBuildDateRangeParams(startDate, endDate);
            PagedResults<SalesInvoice> dcSis = await DemoClass.GetDataItems<SalesInvoice>("find_by_dates", otherNVPs, pageNumber, appID, appKey, apiDomain);
            // An empty or missing page becomes null.
            return ((dcSis?.results?.Count ?? 0) > 0 ? dcSis.results : null);
        }

        /// <summary>
        /// Exact bill-code invoice search in a date range; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<SalesInvoice>> FindSalesInvoices(this string billCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesInvoices(billCode, false, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Fixes the mode to "Code".
        /// </summary>
        public static async Task<List<SalesInvoice>> FindSalesInvoices(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesInvoices(billCode, "Code", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Null extra pairs: invoice searches take no branch or store filter.
        /// </summary>
        public static async Task<List<SalesInvoice>> FindSalesInvoices(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await XFindDataItems<SalesInvoice>(keyword, mode, fuzzy, startDate, endDate, null, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Creates a sales invoice through the "create" operation and returns the invoice
        /// DemoClass.Operate gives back.
        /// </summary>
        public static async Task<SalesInvoice> CreateSalesInvoice(this SalesInvoice newData, long appID, string appKey, string apiDomain)
        {
            // A create never carries an existing id. The reset is made on the caller's own object,
            // so an invoice with id 57 is sent with id 0 and keeps 0 afterwards. A null invoice
            // skips the reset and is passed to Operate as null.
            if ((newData?.id ?? 0) != 0) { newData.id = 0; }
            return (await DemoClass.Operate<SalesInvoice, SalesInvoice>("create", newData, appID, appKey, apiDomain));
        }

        /// <summary>
        /// The invoice is sent unchanged under the "cancel" operation; no field is adjusted first.
        /// </summary>
        public static async Task<SalesInvoice> CancelSalesInvoice(this SalesInvoice newlyData, long appID, string appKey, string apiDomain)
        {
            return (await DemoClass.Operate<SalesInvoice, SalesInvoice>("cancel", newlyData, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Sends the invoice under the "review" operation after fixing its reviewer id.
        /// </summary>
        public static async Task<SalesInvoice> ReviewSalesInvoice(this SalesInvoice modifiedData, long appID, string appKey, string apiDomain)
        {
            // Any other reviewer id, such as 0 or 5, is overwritten with 1 on the passed object. A
            // null invoice is forwarded as it is.
            if (modifiedData != null && modifiedData.review_operator_id != 1) { modifiedData.review_operator_id = 1; }
            return (await DemoClass.Operate<SalesInvoice, SalesInvoice>("review", modifiedData, appID, appKey, apiDomain));
        }

        /// <summary>
        /// One unfiltered page of sales orders; the extended int is the page number.
        /// </summary>
        public static async Task<List<SalesOrder>> ListSalesOrders(this int pageNumber, long appID, string appKey, string apiDomain)
        {
            PagedResults<SalesOrder> dcSos = await DemoClass.GetDataItems<SalesOrder>(string.Empty, pageNumber, appID, appKey, apiDomain);
            // An empty or missing page becomes null.
            return ((dcSos?.results?.Count ?? 0) > 0 ? dcSos.results : null);
        }

        /// <summary>
        /// Date-filtered sales order listing with only the date fragment as extra pairs.
        /// </summary>
        public static async Task<List<SalesOrder>> ListSalesOrders(this DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            string otherNVPs = XBuildDateRangeParams(startDate, endDate);
            PagedResults<SalesOrder> dcSos = await DemoClass.GetDataItems<SalesOrder>("find_by_dates", otherNVPs, pageNumber, appID, appKey, apiDomain);
            // Same null-for-empty rule as the other list methods.
            return ((dcSos?.results?.Count ?? 0) > 0 ? dcSos.results : null);
        }

        /// <summary>
        /// Undated exact bill-code search; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrders(this string billCode, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesOrders(billCode, false, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Fixes the mode to "Code".
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrders(this string billCode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesOrders(billCode, "Code", fuzzy, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// The undated keyword search uses the XFindDataItems overload without dates or extra
        /// pairs.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrders(this string keyword, string mode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await XFindDataItems<SalesOrder>(keyword, mode, fuzzy, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Dated exact bill-code search; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrders(this string billCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesOrders(billCode, false, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Fixes the mode to "Code" for the dated path.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrders(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesOrders(billCode, "Code", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Null is passed as extra pairs; sales order searches add no branch or store filter.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrders(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await XFindDataItems<SalesOrder>(keyword, mode, fuzzy, startDate, endDate, null, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Undated exact search on the custom bill code; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByCustomBillCode(this string customBillCode, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesOrdersByCustomBillCode(customBillCode, false, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Uses mode "CustomBillCode" instead of "Code", so the match is on the custom code field.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByCustomBillCode(this string customBillCode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesOrders(customBillCode, "CustomBillCode", fuzzy, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Dated exact custom-bill-code search; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByCustomBillCode(this string customBillCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesOrdersByCustomBillCode(customBillCode, false, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Dated "CustomBillCode" search through the general sales order search.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByCustomBillCode(this string customBillCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesOrders(customBillCode, "CustomBillCode", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Undated exact product-name search; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByProductName(this string productName, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesOrdersByProductName(productName, false, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Routes through the general search with mode "Name".
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByProductName(this string productName, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesOrders(productName, "Name", fuzzy, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Dated exact product-name search; fuzzy defaults to false.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByProductName(this string productName, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesOrdersByProductName(productName, false, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Dated "Name" search forwarded to the dated FindSalesOrders overload.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByProductName(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await FindSalesOrders(productName, "Name", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Single sales order by numeric id.
        /// </summary>
        public static async Task<SalesOrder> GetSalesOrder(this long id, long appID, string appKey, string apiDomain)
        {
            return (await DemoClass.GetDataItem<SalesOrder>(id, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Single sales order by bill code, matched in "Code" mode.
        /// </summary>
        public static async Task<SalesOrder> GetSalesOrder(this string billCode, long appID, string appKey, string apiDomain)
        {
            return (await DemoClass.GetDataItem<SalesOrder>(billCode, "Code", appID, appKey, apiDomain));
        }

        /// <summary>
        /// Sends an OrderSubmission but gets a SalesOrder back. The two type arguments to Operate
        /// give the request and response types.
        /// </summary>
        public static async Task<SalesOrder> CreateSalesOrder(this OrderSubmission newData, bool createSalesInvoicesSameTime, long appID, string appKey, string apiDomain)
        {
            // As with invoices, any existing id on the caller's object is reset to 0 before the
            // create. A null submission skips the reset.
            if ((newData?.id ?? 0) != 0) { newData.id = 0; }
            // The extra pair is present only when the flag is set. When it is false, an empty
            // string is sent and the parameter is left out.
            string otherNVPs = (createSalesInvoicesSameTime ? "create_sales_invoices_same_time=true" : string.Empty);
            return (await DemoClass.Operate<OrderSubmission, SalesOrder>("create", newData, otherNVPs, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Cancels a sales order through the "cancel" operation, optionally also asking for its
        /// invoices to be cancelled.
        /// </summary>
        public static async Task<SalesOrder> CancelSalesOrder(this SalesOrder newlyData, bool cancelSalesInvoicesSameTime, long appID, string appKey, string apiDomain)
        {
            // Only a true flag adds "cancel_sales_invoices_same_time=true"; otherwise the extra
            // pairs are empty.
            string otherNVPs = (cancelSalesInvoicesSameTime ? "cancel_sales_invoices_same_time=true" : string.Empty);
            return (await DemoClass.Operate<SalesOrder, SalesOrder>("cancel", newlyData, otherNVPs, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Reviews a sales order through the "review" operation.
        /// </summary>
        public static async Task<SalesOrder> ReviewSalesOrder(this SalesOrder modifiedData, long appID, string appKey, string apiDomain)
        {
            // The passed order's reviewer id is forced to 1, the same rule as ReviewSalesInvoice.
            if (modifiedData != null && modifiedData.review_operator_id != 1) { modifiedData.review_operator_id = 1; }
            return (await DemoClass.Operate<SalesOrder, SalesOrder>("review", modifiedData, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Reverses a review. There is no separate operation name: it reuses "review" and adds an
        /// extra pair.
        /// </summary>
        public static async Task<SalesOrder> AntiReviewSalesOrder(this SalesOrder modifiedData, long appID, string appKey, string apiDomain)
        {
            // The reviewer id is reset to 0, the opposite of ReviewSalesOrder, which sets it to 1.
            if (modifiedData != null && modifiedData.review_operator_id != 0) { modifiedData.review_operator_id = 0; }
            // The "antis=true" pair is what separates this call from a normal review on the same
            // operation.
            return (await DemoClass.Operate<SalesOrder, SalesOrder>("review", modifiedData, "antis=true", appID, appKey, apiDomain));
        }

        /// <summary>
        /// Passing a null callback means no count is requested, so "counted=true" is not sent.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>> ListSalesOrderStatistics(this string statusFlags, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return (await ListSalesOrderStatistics(statusFlags, null, pageNumber, appID, appKey, apiDomain));
        }

        /// <summary>
        /// Returns one page of sales order statistics, optionally filtered by status flags. When a
        /// callback is given, it also asks for a count and passes that count to the callback before
        /// the list is returned.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>> ListSalesOrderStatistics(this string statusFlags, Action<StatisticalCount> statisticalCountedCallback, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // The parameter is reused as the finished status pair: blank input gives an empty
            // string, otherwise "status_flags=" plus the encoded flags.
            statusFlags = (string.IsNullOrWhiteSpace(statusFlags) ? string.Empty : "status_flags=" + DemoClass.UrlEncode(statusFlags));
            bool bCounted = (statisticalCountedCallback != null);
            // The four cases are: callback and flags give "counted=true&status_flags=...";
            // callback only gives "counted=true"; flags only give "status_flags=..."; neither
            // gives an empty string. The ampersand is added only when both parts are present.
            string otherNVPs = ((bCounted ? "counted=true" + (string.IsNullOrWhiteSpace(statusFlags) ? string.Empty : "&") : string.Empty) + statusFlags);
            // Uses the three-type GetDataItems overload so the response is a PagedResults1 whose
            // extender holds the StatisticalCount next to the results.
            PagedResults1<SalesOrderStatistic, StatisticalCount> dcSos = await DemoClass.GetDataItems<SalesOrderStatistic, PostData1, PagedResults1<SalesOrderStatistic, StatisticalCount>>(string.Empty, otherNVPs, pageNumber, appID, appKey, apiDomain);

            // The callback runs only when one was given and the response has a non-null extender.
            // If the extender is missing, the callback is never called.
            if (bCounted) { if (dcSos?.extender != null) statisticalCountedCallback(dcSos.extender); }
            // As with the other list methods, an empty or missing page returns null even when the
            // callback has already received a count.
            return ((dcSos?.results?.Count ?? 0) > 0 ? dcSos.results : null);
        }
    }
}
