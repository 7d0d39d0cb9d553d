/*
 * Provides short-form extension methods for sales invoices, sales orders, sales-order statistics
 * and store delivery bills, so callers can leave out the app ID, app key and API domain. Every
 * method here has the same body. It hands an async lambda to PCheckDefaultParamsBeforeCall, typed
 * with the method's own result type, and that lambda calls the same-named overload with the
 * caller's arguments followed by DefaultAppID, DefaultAppKey and DefaultApiDomain. The lambda
 * reads those three static members only when it runs, so it uses whatever values they hold at that
 * moment. No wrapper filters, pages or validates anything itself: null strings, zero page numbers
 * and reversed date ranges pass through as given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace CalsaBex.Models
{

	/// <summary>
	/// 扩展方法集合
	/// </summary>
	public static partial class Extensions
	{

        #region 销售出库单

        /// <summary>
        /// 审查销售出库单
        /// </summary>
        public static async Task<SalesInvoice> ReviewSalesInvoice(this SalesInvoice modifiedData)
        {
            // The type argument has to match the method's return type, because the helper's result
            // is awaited and returned directly; here both are SalesInvoice.
            return await PCheckDefaultParamsBeforeCall<SalesInvoice>(async () =>
            {
                // This call binds to the four-argument overload rather than back to this method
                // only because of the three trailing arguments. If they were dropped, the lambda
                // would call this same wrapper and recurse without end.
                return await ReviewSalesInvoice(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        #endregion


        #region 销售订单

        /// <summary>
        /// 批量获取销售订单
        /// </summary>
        public static async Task<List<SalesOrder>> ListSalesOrders(this int pageNumber)
        {
            // The receiver is the page number itself, so a call reads 3.ListSalesOrders() and asks
            // for page 3 with no other filter. The value is not range-checked, so 0 or a negative
            // page is passed on unchanged.
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await ListSalesOrders(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// 基于日期范围查询。
        /// </summary>
        public static async Task<List<SalesOrder>> ListSalesOrders(this DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Extends DateTime, so a call reads start.ListSalesOrders(end, 2). The two dates are
            // forwarded in the order given, with no check that startDate comes before endDate.
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await ListSalesOrders(startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// 通过销售订单单号进行查询
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrders(this string billCode, int pageNumber)
        {
            // Lookup by bill code with no fuzzy flag. The matching rule is left to the overload it
            // calls. It returns a list, unlike GetSalesOrder(string), which returns a single
            // order.
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await FindSalesOrders(billCode, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// 通过销售订单单号进行查询，指定是否模糊查询。
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrders(this string billCode, bool fuzzy, int pageNumber)
        {
            // Overload choice against the mode-taking version rests on the second argument: a bool
            // selects this one, and a string selects the keyword-and-mode form.
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await FindSalesOrders(billCode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// 指定混合查询条件，可以同时通过单据编号，订单源，外部单号中的任意字段查询匹配关键字
        /// </summary>
        /// <param name="mode">
        /// 接收值：BillCode,OrderSource,CustomBillCode
        /// </param>
        public static async Task<List<SalesOrder>> FindSalesOrders(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            // With mode as a string, "A123".FindSalesOrders("OrderSource", true, 1) searches the
            // order-source field with fuzzy matching on page 1. Mode is not checked here, so a
            // misspelt value reaches the wider overload as written.
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await FindSalesOrders(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Bill-code search limited to a date range. It differs from the next overload only by
        /// having no fuzzy bool ahead of the dates.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrders(this string billCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await FindSalesOrders(billCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Same as the date-range bill-code search, but with an explicit fuzzy flag placed before
        /// startDate.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrders(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await FindSalesOrders(billCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }


        /// <param name="mode">
        /// 接收值：BillCode,OrderSource,CustomBillCode
        /// </param>
        public static async Task<List<SalesOrder>> FindSalesOrders(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Combines the mode-selected keyword search with a date range. Arguments go out in the
            // order keyword, mode, fuzzy, startDate, endDate, page, which must line up with the
            // wider overload's parameter order.
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await FindSalesOrders(keyword, mode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Searches by the custom bill code instead of the system bill code. The four
        /// ByCustomBillCode overloads differ only in whether a fuzzy flag and a date range are
        /// supplied.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByCustomBillCode(this string customBillCode, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await FindSalesOrdersByCustomBillCode(customBillCode, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Adds the fuzzy flag to the custom-bill-code lookup and forwards it unchanged.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByCustomBillCode(this string customBillCode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await FindSalesOrdersByCustomBillCode(customBillCode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Custom-bill-code lookup limited to a date range, without a fuzzy flag.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByCustomBillCode(this string customBillCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await FindSalesOrdersByCustomBillCode(customBillCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Full form of the custom-bill-code lookup: fuzzy flag, date range and page, all forwarded
        /// in that order.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByCustomBillCode(this string customBillCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await FindSalesOrdersByCustomBillCode(customBillCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Searches sales orders by product name and returns the requested page as a list, like the
        /// other search wrappers in this region.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByProductName(this string productName, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await FindSalesOrdersByProductName(productName, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Product-name search with an explicit fuzzy flag, forwarded as given.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByProductName(this string productName, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await FindSalesOrdersByProductName(productName, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Product-name search limited to a date range, without a fuzzy flag.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByProductName(this string productName, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await FindSalesOrdersByProductName(productName, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Full product-name search form: fuzzy flag, date range and page.
        /// </summary>
        public static async Task<List<SalesOrder>> FindSalesOrdersByProductName(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrder>>(async () =>
            {
                return await FindSalesOrdersByProductName(productName, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The receiver must already be a long. Extension-method receivers do not take implicit
        /// numeric conversions, so 42.GetSalesOrder() does not bind here, while 42L.GetSalesOrder()
        /// does.
        /// </summary>
        public static async Task<SalesOrder> GetSalesOrder(this long id)
        {
            return await PCheckDefaultParamsBeforeCall<SalesOrder>(async () =>
            {
                return await GetSalesOrder(id, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Returns a single order for a bill code, while FindSalesOrders(string, int) returns a
        /// list of matches for the same kind of input.
        /// </summary>
        public static async Task<SalesOrder> GetSalesOrder(this string billCode)
        {
            return await PCheckDefaultParamsBeforeCall<SalesOrder>(async () =>
            {
                return await GetSalesOrder(billCode, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// 创建订单
        /// </summary>
        /// <param name="createSalesInvoicesSameTime">同时创建销售出库单</param>
        public static async Task<SalesOrder> CreateSalesOrder(this OrderSubmission newData, bool createSalesInvoicesSameTime)
        {
            // The bool is forwarded unchanged next to the submission object. What happens on the
            // outbound-invoice side is decided entirely by the overload it calls.
            return await PCheckDefaultParamsBeforeCall<SalesOrder>(async () =>
            {
                return await CreateSalesOrder(newData, createSalesInvoicesSameTime, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }


        /// <summary>
        /// 订单作废。
        /// </summary>
        public static async Task<SalesOrder> CancelSalesOrder(this SalesOrder newlyData, bool cancelSalesInvoicesSameTime)
        {
            // The result is returned separately from the receiver. Whether the receiver object
            // itself is changed depends on the overload called, so callers should use the returned
            // order.
            return await PCheckDefaultParamsBeforeCall<SalesOrder>(async () =>
            {
                return await CancelSalesOrder(newlyData, cancelSalesInvoicesSameTime, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// 审核确认订单
        /// </summary>
        public static async Task<SalesOrder> ReviewSalesOrder(this SalesOrder modifiedData)
        {
            // Passes the whole order object on. This takes no status or flag argument, so
            // everything the review needs must already be on modifiedData.
            return await PCheckDefaultParamsBeforeCall<SalesOrder>(async () =>
            {
                return await ReviewSalesOrder(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// 反审核订单
        /// </summary>
        public static async Task<SalesOrder> AntiReviewSalesOrder(this SalesOrder modifiedData)
        {
            // Reverses a review. Like ReviewSalesOrder, it forwards the whole order object and
            // returns the order produced by the wider overload.
            return await PCheckDefaultParamsBeforeCall<SalesOrder>(async () =>
            {
                return await AntiReviewSalesOrder(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// statusFlags is a plain string forwarded untouched; no parsing or validation of the flags
        /// happens here.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>> ListSalesOrderStatistics(this string statusFlags, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrderStatistic>>(async () =>
            {
                return await ListSalesOrderStatistics(statusFlags, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <param name="statisticalCountedCallback">返回统计结果</param>
        public static async Task<List<SalesOrderStatistic>> ListSalesOrderStatistics(this string statusFlags, Action<StatisticalCount> statisticalCountedCallback, int pageNumber)
        {
            // The callback is forwarded as given. When it fires, and whether a null callback is
            // accepted, are decided by the overload it calls, not by this wrapper.
            return await PCheckDefaultParamsBeforeCall<List<SalesOrderStatistic>>(async () =>
            {
                return await ListSalesOrderStatistics(statusFlags, statisticalCountedCallback, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Date-range form of the statistics listing. Here the dates come before statusFlags
        /// because startDate is the receiver.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>> ListSalesOrderStatistics(this DateTime startDate, DateTime endDate, string statusFlags, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrderStatistic>>(async () =>
            {
                return await ListSalesOrderStatistics(startDate, endDate, statusFlags, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }


        /// <param name="statisticalCountedCallback">返回统计结果</param>
        public static async Task<List<SalesOrderStatistic>> ListSalesOrderStatistics(this DateTime startDate, DateTime endDate, string statusFlags, Action<StatisticalCount> statisticalCountedCallback, int pageNumber)
        {
            // Same as the date-range listing, with the count callback inserted between statusFlags
            // and pageNumber.
            return await PCheckDefaultParamsBeforeCall<List<SalesOrderStatistic>>(async () =>
            {
                return await ListSalesOrderStatistics(startDate, endDate, statusFlags, statisticalCountedCallback, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Statistics search by bill code. Every FindSalesOrderStatistics and
        /// FindSalesOrderStatisticsByCustomBillCode overload in this file takes the callback
        /// argument, unlike the ListSalesOrderStatistics overloads, which have forms without it.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>> FindSalesOrderStatistics(this string billCode, string statusFlags, Action<StatisticalCount> statisticalCountedCallback, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrderStatistic>>(async () =>
            {
                return await FindSalesOrderStatistics(billCode, statusFlags, statisticalCountedCallback, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Adds a fuzzy flag before statusFlags; everything else is forwarded in the same order.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>> FindSalesOrderStatistics(this string billCode, bool fuzzy, string statusFlags, Action<StatisticalCount> statisticalCountedCallback, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrderStatistic>>(async () =>
            {
                return await FindSalesOrderStatistics(billCode, fuzzy, statusFlags, statisticalCountedCallback, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Mode-selected keyword search over order statistics; keyword and mode go through
        /// unchecked, as in FindSalesOrders.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>> FindSalesOrderStatistics(this string keyword, string mode, bool fuzzy, string statusFlags, Action<StatisticalCount> statisticalCountedCallback, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrderStatistic>>(async () =>
            {
                return await FindSalesOrderStatistics(keyword, mode, fuzzy, statusFlags, statisticalCountedCallback, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Bill-code statistics search limited to a date range, with no fuzzy flag.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>> FindSalesOrderStatistics(this string billCode, DateTime startDate, DateTime endDate, string statusFlags, Action<StatisticalCount> statisticalCountedCallback, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrderStatistic>>(async () =>
            {
                return await FindSalesOrderStatistics(billCode, startDate, endDate, statusFlags, statisticalCountedCallback, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Bill-code statistics search with both a fuzzy flag and a date range.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>> FindSalesOrderStatistics(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, string statusFlags, Action<StatisticalCount> statisticalCountedCallback, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrderStatistic>>(async () =>
            {
                return await FindSalesOrderStatistics(billCode, fuzzy, startDate, endDate, statusFlags, statisticalCountedCallback, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Widest statistics search: keyword, mode, fuzzy flag, date range, status flags, callback
        /// and page, in that order.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>> FindSalesOrderStatistics(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, string statusFlags, Action<StatisticalCount> statisticalCountedCallback, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrderStatistic>>(async () =>
            {
                return await FindSalesOrderStatistics(keyword, mode, fuzzy, startDate, endDate, statusFlags, statisticalCountedCallback, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Statistics search by custom bill code, with status flags and the count callback.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>> FindSalesOrderStatisticsByCustomBillCode(this string customBillCode, string statusFlags, Action<StatisticalCount> statisticalCountedCallback, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrderStatistic>>(async () =>
            {
                return await FindSalesOrderStatisticsByCustomBillCode(customBillCode, statusFlags, statisticalCountedCallback, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Custom-bill-code statistics search with a fuzzy flag.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>> FindSalesOrderStatisticsByCustomBillCode(this string customBillCode, bool fuzzy, string statusFlags, Action<StatisticalCount> statisticalCountedCallback, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrderStatistic>>(async () =>
            {
                return await FindSalesOrderStatisticsByCustomBillCode(customBillCode, fuzzy, statusFlags, statisticalCountedCallback, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Custom-bill-code statistics search limited to a date range.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>> FindSalesOrderStatisticsByCustomBillCode(this string customBillCode, DateTime startDate, DateTime endDate, string statusFlags, Action<StatisticalCount> statisticalCountedCallback, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrderStatistic>>(async () =>
            {
                return await FindSalesOrderStatisticsByCustomBillCode(customBillCode, startDate, endDate, statusFlags, statisticalCountedCallback, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Custom-bill-code statistics search with both a fuzzy flag and a date range.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>> FindSalesOrderStatisticsByCustomBillCode(this string customBillCode, bool fuzzy, DateTime startDate, DateTime endDate, string statusFlags, Action<StatisticalCount> statisticalCountedCallback, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<SalesOrderStatistic>>(async () =>
            {
                return await FindSalesOrderStatisticsByCustomBillCode(customBillCode, fuzzy, startDate, endDate, statusFlags, statisticalCountedCallback, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// As with GetSalesOrder(long), only a long receiver binds, so an int literal needs an L
        /// suffix.
        /// </summary>
        public static async Task<SalesOrderStatistic> GetSalesOrderStatistic(this long id)
        {
            return await PCheckDefaultParamsBeforeCall<SalesOrderStatistic>(async () =>
            {
                return await GetSalesOrderStatistic(id, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Single statistic record by bill code, as opposed to the list-returning searches above.
        /// </summary>
        public static async Task<SalesOrderStatistic> GetSalesOrderStatistic(this string billCode)
        {
            return await PCheckDefaultParamsBeforeCall<SalesOrderStatistic>(async () =>
            {
                return await GetSalesOrderStatistic(billCode, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// 审核销售订单
        /// </summary>
        public static async Task<SalesOrderStatistic> ReviewSalesOrderStatistic(this SalesOrderStatistic modifiedData)
        {
            return await PCheckDefaultParamsBeforeCall<SalesOrderStatistic>(async () =>
            {
                // Works on a SalesOrderStatistic rather than a SalesOrder, so it returns the
                // statistic form and is not interchangeable with ReviewSalesOrder at call sites.
                return await ReviewSalesOrderStatistic(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// 反审核销售订单
        /// </summary>
        public static async Task<SalesOrderStatistic> AntiReviewSalesOrderStatistic(this SalesOrderStatistic modifiedData)
        {
            return await PCheckDefaultParamsBeforeCall<SalesOrderStatistic>(async () =>
            {
                // Reverse of ReviewSalesOrderStatistic, with the same single argument and result
                // type.
                return await AntiReviewSalesOrderStatistic(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<SalesOrderStatistic> ChangeSalesOrderProcessStatus(this SalesOrderStatistic modifiedData)
        {
            // No status argument is taken, so the target status must already be carried on the
            // record passed in.
            return await PCheckDefaultParamsBeforeCall<SalesOrderStatistic>(async () =>
            {
                return await ChangeSalesOrderProcessStatus(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<SalesOrderStatistic> ChangeSalesOrderStatusWithoutFollowProcess(this SalesOrderStatistic modifiedData)
        {
            // Has the same single argument as ChangeSalesOrderProcessStatus. The difference
            // between the two lies only in which wider overload each one calls.
            return await PCheckDefaultParamsBeforeCall<SalesOrderStatistic>(async () =>
            {
                return await ChangeSalesOrderStatusWithoutFollowProcess(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        #endregion


        #region 仓库拣货


        #region 仓库发货单

        /// <summary>
        /// Searches delivery bills by bill code within a date range and returns the requested page.
        /// </summary>
        public static async Task<List<StoreDeliveriesBill>> FindStoreDeliveries(this string billCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<StoreDeliveriesBill>>(async () =>
            {
                return await FindStoreDeliveries(billCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Adds a fuzzy flag before the dates; all values are forwarded unchanged.
        /// </summary>
        public static async Task<List<StoreDeliveriesBill>> FindStoreDeliveries(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<StoreDeliveriesBill>>(async () =>
            {
                return await FindStoreDeliveries(billCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        ///  指定混合查询条件，通过客户销售订单单号，单据编号，订单源三个中的任意字段查询匹配关键字
        /// </summary>
        /// <param name="mode">
        /// RelatedSalesOrderCode,
        /// BillCode,
        /// OrderSource</param>
        public static async Task<List<StoreDeliveriesBill>> FindStoreDeliveries(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<StoreDeliveriesBill>>(async () =>
            {
                // Keyword and mode are forwarded unchanged, so a mode outside the listed names
                // reaches the wider overload as written.
                return await FindStoreDeliveries(keyword, mode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        #endregion


        #region 仓库出库单

        /// <summary>
        /// Mirrors FindStoreDeliveries but returns StoreDeliveriesBill2 items. Switching a caller
        /// from one to the other changes the element type of the list it gets back.
        /// </summary>
        public static async Task<List<StoreDeliveriesBill2>> FindStoreDeliveries2(this string billCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<StoreDeliveriesBill2>>(async () =>
            {
                return await FindStoreDeliveries2(billCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Fuzzy-flag form of the StoreDeliveriesBill2 search.
        /// </summary>
        public static async Task<List<StoreDeliveriesBill2>> FindStoreDeliveries2(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<StoreDeliveriesBill2>>(async () =>
            {
                return await FindStoreDeliveries2(billCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <param name="mode">RelatedSalesOrderCode,BillCode,OrderSource</param>
        public static async Task<List<StoreDeliveriesBill2>> FindStoreDeliveries2(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall<List<StoreDeliveriesBill2>>(async () =>
            {
                // Mode-selected keyword search returning StoreDeliveriesBill2 items, with the same
                // argument order as the StoreDeliveriesBill version.
                return await FindStoreDeliveries2(keyword, mode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// 仓库出库单生成
        /// </summary>
        public static async Task<StoreDeliveriesBill> CreateStoreDeliveriesBill(this StoreDeliveriesBill newData)
        {
            return await PCheckDefaultParamsBeforeCall<StoreDeliveriesBill>(async () =>
            {
                // The create, modify, cancel and review wrappers in this region all take and
                // return StoreDeliveriesBill, not StoreDeliveriesBill2.
                return await CreateStoreDeliveriesBill(newData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }


        /// <summary>
        /// 修改
        /// </summary>
        public static async Task<StoreDeliveriesBill> ModifyStoreDeliveriesBill(this StoreDeliveriesBill modifiedData)
        {
            return await PCheckDefaultParamsBeforeCall<StoreDeliveriesBill>(async () =>
            {
                // Forwards the whole modified bill and returns the bill produced by the wider
                // overload.
                return await ModifyStoreDeliveriesBill(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// 取消
        /// </summary>
        public static async Task<StoreDeliveriesBill> CancelStoreDeliveriesBill(this StoreDeliveriesBill newlyData)
        {
            return await PCheckDefaultParamsBeforeCall<StoreDeliveriesBill>(async () =>
            {
                // Takes no reason or flag argument, so whatever the cancellation needs must
                // already be on the bill passed in.
                return await CancelStoreDeliveriesBill(newlyData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// 审核
        /// </summary>
        public static async Task<StoreDeliveriesBill> ReviewStoreDeliveriesBill(this StoreDeliveriesBill modifiedData)
        {
            return await PCheckDefaultParamsBeforeCall<StoreDeliveriesBill>(async () =>
            {
                // Review of a delivery bill, using the same single-object pattern as the modify
                // and cancel wrappers above.
                return await ReviewStoreDeliveriesBill(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }
        #endregion

        #region 取货出库单

        public static async Task<List<StoreTakeDeliveriesBill>> FindStoreTakeDeliveries(this string billCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Take-delivery bills can only be searched here by bill code, date range and page; no
            // fuzzy or mode form is offered.
            return await PCheckDefaultParamsBeforeCall<List<StoreTakeDeliveriesBill>>(async () =>
            {
                return await FindStoreTakeDeliveries(billCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        #endregion

        #endregion
    }
}
