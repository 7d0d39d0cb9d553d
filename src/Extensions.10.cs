/*
 * Adds async extension methods that call a remote API for sales order statistics, store deliveries
 * and take-deliveries bills, tax invoice statistics, vendors, warehouses and warehouse transfers.
 * They hang off dates, strings, ints, longs and model objects. Most search families stack
 * overloads: the shortest sets fuzzy to false, the next picks a search field ("Code",
 * "CustomBillCode", "Name" or "Tax"), and the fullest builds the query-string arguments and hands
 * off to XFindDataItems. Write methods change the caller's own object, for example by clearing ids
 * or setting review_operator_id, before passing it to DemoClass.Operate with an action name. Every
 * List method returns null instead of an empty list. Optional callbacks receive side data such as
 * StatisticalCount or VenderBusinessBranches, and appID, appKey and apiDomain are passed through
 * unchanged on every call.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace CalsaBex.Models {
    public static partial class Extensions {

        #region Sales order statistic extensions

        
        /// <summary>
        /// Form without a count callback. It forwards null, so the fuller overload adds no
        /// "&amp;counted=true" and invokes nothing; only the page of statistics comes back.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>?> ListSalesOrderStatistics(this DateTime startDate, DateTime endDate, string statusFlags, int pageNumber, long appID, string appKey, string apiDomain) {

            // The callback argument sits between statusFlags and pageNumber in the fuller
            // overload, so the explicit null keeps the remaining arguments in their positions.
            return await startDate.ListSalesOrderStatistics(endDate, statusFlags, null, pageNumber, appID, appKey, apiDomain);
                                
        }
        /// <summary>
        /// 统计
        /// </summary>
        public static async Task<List<SalesOrderStatistic>?> ListSalesOrderStatistics(this DateTime startDate, DateTime endDate, string statusFlags, Action<StatisticalCount>? statisticalCountedCallback, int pageNumber, long appID, string appKey, string apiDomain) {

            // Turns statusFlags into a ready query fragment with a leading ampersand, because it
            // is appended after the date-range parameters. Blank or whitespace-only flags drop out
            // entirely. For flags "3" the fragment is "&status_flags=" followed by whatever
            // UrlEncode returns for "3".
            statusFlags = string.IsNullOrWhiteSpace(statusFlags) ? string.Empty : "&status_flags=" + statusFlags.UrlEncode();
            // The callback does two jobs. A non-null callback adds "&counted=true" to the query,
            // and it is the only thing that receives the returned StatisticalCount.
            var bCounted = statisticalCountedCallback != null;
            // The count flag is never sent without a callback to consume it, so this method never
            // requests counts that would be thrown away.
            var sCounted = bCounted ? "&counted=true" : string.Empty;
            // The order is date range, then counted, then status flags. Both optional pieces start
            // with "&", so the string from XBuildDateRangeParams has to open the query. With a
            // callback and flags "3", the result is the date params plus
            // "&counted=true&status_flags=" plus the encoded "3".
            var sParams = startDate.XBuildDateRangeParams(endDate) + sCounted + statusFlags;
            // Uses the "find_by_dates" action with PagedResults1 as the response shape. Its
            // extender member carries the StatisticalCount next to the results list.
            var data = await DemoClass.GetDataItems<SalesOrderStatistic, PostData1, PagedResults1<SalesOrderStatistic, StatisticalCount>>("find_by_dates", sParams, pageNumber, appID, appKey, apiDomain);
            // The callback fires only when counts were requested and the response carries an
            // extender. If data is null or has no extender, the callback is silently never called,
            // so callers can't count on it running.
            if (bCounted) {
                if (data?.extender != null) {
                    // The null-forgiving operator holds because bCounted was computed from this
                    // same callback being non-null.
                    statisticalCountedCallback!(data.extender);
                }
            }
            // A null response, null results or an empty page all become null rather than an empty
            // list, so callers test for null to detect no rows or the end of paging.
            if (data?.results?.Count > 0) {
                return data.results;
            }
            return null;
        }


        public static async Task<List<SalesOrderStatistic>?> FindSalesOrderStatistics(this string billCode, string statusFlags, Action<StatisticalCount>? statisticalCountedCallback, int pageNumber, long appID, string appKey, string apiDomain) {
            // Sets exact matching (fuzzy false) and keeps everything else as given.
            return await billCode.FindSalesOrderStatistics(false, statusFlags, statisticalCountedCallback, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<SalesOrderStatistic>?> FindSalesOrderStatistics(this string billCode, bool fuzzy, string statusFlags, Action<StatisticalCount>? statisticalCountedCallback, int pageNumber, long appID, string appKey, string apiDomain) {
            // Fixes the search field to "Code". The CustomBillCode variants further down pass
            // "CustomBillCode" to the same overload instead.
            return await billCode.FindSalesOrderStatistics("Code", fuzzy, statusFlags, statisticalCountedCallback, pageNumber, appID, appKey, apiDomain);
        }
        /// <summary>
        /// 统计
        /// </summary>
        public static async Task<List<SalesOrderStatistic>?> FindSalesOrderStatistics(this string keyword, string mode, bool fuzzy, string statusFlags, Action<StatisticalCount>? statisticalCountedCallback, int pageNumber, long appID, string appKey, string apiDomain) {

            // Unlike the date-range list above, these fragments have no leading ampersand. This
            // string is the whole extra argument handed to XFindDataItems, not a suffix to other
            // parameters.
            statusFlags = string.IsNullOrWhiteSpace(statusFlags) ? string.Empty : "status_flags=" + statusFlags.UrlEncode();
            // The ampersand between counted and status_flags is added only when flags survive the
            // rewrite above. With a callback and flags "3" the result is
            // "counted=true&status_flags=" plus the encoded "3". A callback alone gives
            // "counted=true", flags alone give "status_flags=...", and neither gives an empty
            // string.
            var sCounted = statisticalCountedCallback != null ? "counted=true" + (string.IsNullOrWhiteSpace(statusFlags) ? string.Empty : "&") : string.Empty;
            var sArgs = sCounted + statusFlags;
            
            // The callback is passed on, not invoked here, so whether and when it fires is up to
            // XFindDataItems.
            var results = await XFindDataItems<SalesOrderStatistic, StatisticalCount>(keyword, mode, fuzzy, sArgs, statisticalCountedCallback, pageNumber, appID, appKey, apiDomain);
            return results;
        }

        /// <summary>
        /// Dated counterpart of the undated billCode search. It sets exact matching and passes the
        /// date bounds through unchanged.
        /// </summary>
        public static async Task<List<SalesOrderStatistic>?> FindSalesOrderStatistics(this string billCode, DateTime startDate, DateTime endDate, string statusFlags, Action<StatisticalCount>? statisticalCountedCallback, int pageNumber, long appID, string appKey, string apiDomain) {
            return await billCode.FindSalesOrderStatistics(false, startDate, endDate, statusFlags, statisticalCountedCallback, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<SalesOrderStatistic>?> FindSalesOrderStatistics(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, string statusFlags, Action<StatisticalCount>? statisticalCountedCallback, int pageNumber, long appID, string appKey, string apiDomain) {
            return await billCode.FindSalesOrderStatistics("Code", fuzzy, startDate, endDate, statusFlags, statisticalCountedCallback, pageNumber, appID, appKey, apiDomain);
        }
        /// <summary>
        /// 统计
        /// </summary>
        public static async Task<List<SalesOrderStatistic>?> FindSalesOrderStatistics(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, string statusFlags, Action<StatisticalCount>? statisticalCountedCallback, int pageNumber, long appID, string appKey, string apiDomain) {

            // Produces the same strings as the undated overload but builds them the other way
            // round. Counted comes first, and the status_flags fragment decides its own separator
            // by checking whether counted is present. The results are
            // "counted=true&status_flags=...", "counted=true", "status_flags=..." or an empty
            // string.
            var sCounted = statisticalCountedCallback != null ? "counted=true" : string.Empty;
            statusFlags = string.IsNullOrWhiteSpace(statusFlags) ? string.Empty : (string.IsNullOrWhiteSpace(sCounted) ? string.Empty:"&") + "status_flags=" + statusFlags.UrlEncode();
            var sOther = sCounted + statusFlags;

            // Calls the date-bounded XFindDataItems overload. The dates go as separate arguments,
            // so sOther holds only the counted and status pieces.
            var results = await XFindDataItems<SalesOrderStatistic, StatisticalCount>(keyword, mode, fuzzy, startDate, endDate, sOther, statisticalCountedCallback, pageNumber, appID, appKey, apiDomain);
            return results;
        }

        public static async Task<List<SalesOrderStatistic>?> FindSalesOrderStatisticsByCustomBillCode(this string customBillCode, string statusFlags, Action<StatisticalCount>? statisticalCountedCallback, int pageNumber, long appID, string appKey, string apiDomain) {
            // Exact-match form of the undated CustomBillCode search.
            return await customBillCode.FindSalesOrderStatisticsByCustomBillCode(false, statusFlags, statisticalCountedCallback, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<SalesOrderStatistic>?> FindSalesOrderStatisticsByCustomBillCode(this string customBillCode, bool fuzzy, string statusFlags, Action<StatisticalCount>? statisticalCountedCallback, int pageNumber, long appID, string appKey, string apiDomain) {
            // Sends the customBillCode as the keyword with the "CustomBillCode" search field and
            // no date bounds. Query building is left to the general overload.
            return await customBillCode.FindSalesOrderStatistics("CustomBillCode", fuzzy, statusFlags, statisticalCountedCallback, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<SalesOrderStatistic>?> FindSalesOrderStatisticsByCustomBillCode(this string customBillCode, DateTime startDate, DateTime endDate, string statusFlags, Action<StatisticalCount>? statisticalCountedCallback, int pageNumber, long appID, string appKey, string apiDomain) {
            // Exact-match form of the dated CustomBillCode search.
            return await customBillCode.FindSalesOrderStatisticsByCustomBillCode(false, startDate, endDate, statusFlags, statisticalCountedCallback, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<SalesOrderStatistic>?> FindSalesOrderStatisticsByCustomBillCode(this string customBillCode, bool fuzzy, DateTime startDate, DateTime endDate, string statusFlags, Action<StatisticalCount>? statisticalCountedCallback, int pageNumber, long appID, string appKey, string apiDomain) {
            // Same as above but through the dated general overload, so the date range limits the
            // match.
            return await customBillCode.FindSalesOrderStatistics("CustomBillCode", fuzzy, startDate, endDate, statusFlags, statisticalCountedCallback, pageNumber, appID, appKey, apiDomain);
        }




        /// <summary>
        /// Looks up one statistic by numeric id. The receiver is long, and an extension's receiver
        /// does not take numeric conversions, so an int id must be cast to long to use this
        /// overload.
        /// </summary>
        public static async Task<SalesOrderStatistic?> GetSalesOrderStatistic(this long id, long appID, string appKey, string apiDomain) {
            var data = await DemoClass.GetDataItem<SalesOrderStatistic>(id, appID, appKey, apiDomain);
            return data;
        }
        /// <summary>
        /// Looks up one statistic by its bill code through the "Code" field. This is the
        /// string-receiver counterpart of the id lookup above.
        /// </summary>
        public static async Task<SalesOrderStatistic?> GetSalesOrderStatistic(this string billCode, long appID, string appKey, string apiDomain) {
            var data = await DemoClass.GetDataItem<SalesOrderStatistic>(billCode, "Code", appID, appKey, apiDomain);
            return data;
        }



        //SalesOrderReviewStateFlags.Reviewed = 1
        public static async Task<SalesOrderStatistic?> ReviewSalesOrderStatistic(this SalesOrderStatistic? modifiedData, long appID, string appKey, string apiDomain) {
            // Sets review_operator_id to 1 before the "review" action. A null value and any other
            // value both end up as 1; the check only skips a redundant write. The change lands on
            // the caller's object. A null modifiedData skips this and is still forwarded to
            // Operate.
            if (modifiedData != null && modifiedData.review_operator_id.GetValueOrDefault() != 1) {
                modifiedData.review_operator_id = 1;
            }
            // Sent with no extra argument. That is the only thing that separates a review from the
            // anti-review below, which uses the same action name.
            var data = await DemoClass.Operate<SalesOrderStatistic, SalesOrderStatistic>("review", modifiedData, appID, appKey, apiDomain);
            return data;
        }

        //SalesOrderReviewStateFlags.Reviewed = 1
        public static async Task<SalesOrderStatistic?> AntiReviewSalesOrderStatistic(this SalesOrderStatistic? modifiedData, long appID, string appKey, string apiDomain) {
            // Null is mapped to -1 so that it counts as not 0 and is also reset. Every non-zero
            // value, including 1, becomes 0 before sending.
            if (modifiedData != null && (modifiedData.review_operator_id ?? -1) != 0) {
                modifiedData.review_operator_id = 0;
            }
            // Reuses the "review" action. The "antis=true" extra argument is the only part of the
            // request that marks it as the reverse operation.
            var data = await DemoClass.Operate<SalesOrderStatistic, SalesOrderStatistic>("review", modifiedData, "antis=true", appID, appKey, apiDomain);
            return data;
        }

        public static async Task<SalesOrderStatistic?> ChangeSalesOrderProcessStatus(this SalesOrderStatistic? modifiedData, long appID, string appKey, string apiDomain) {
            // Sends the object to the "change" action exactly as the caller built it; no fields
            // are adjusted first.
            var data = await DemoClass.Operate<SalesOrderStatistic, SalesOrderStatistic>("change", modifiedData, appID, appKey, apiDomain);
            return data;
        }

        public static async Task<SalesOrderStatistic?> ChangeSalesOrderStatusWithoutFollowProcess(this SalesOrderStatistic? modifiedData, long appID, string appKey, string apiDomain) {
            // Same "change" action as above. The only difference is the "not_following_flow=true"
            // extra argument.
            var data = await DemoClass.Operate<SalesOrderStatistic, SalesOrderStatistic>("change", modifiedData, "not_following_flow=true", appID, appKey, apiDomain);
            return data;
        }

        #endregion

        #region Warehouse Store deliveries bill extensions


        public static async Task<List<StoreDeliveriesBill>?> FindStoreDeliveries(this string billCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Exact-match form. The date range is required here; there is no undated search for
            // these bills.
            return await billCode.FindStoreDeliveries(false, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<StoreDeliveriesBill>?> FindStoreDeliveries(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Fixes the search field to "Code" for the store deliveries search.
            return await billCode.FindStoreDeliveries("Code", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<StoreDeliveriesBill>?> FindStoreDeliveries(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Uses the XFindDataItems overload that takes an action name, passing "find" and null
            // extra arguments. There is no count callback for these bills.
            var results = await XFindDataItems<StoreDeliveriesBill>(keyword, "find", mode, fuzzy, startDate, endDate, null, pageNumber, appID, appKey, apiDomain);
            return results;
        }

        public static async Task<List<StoreDeliveriesBill2>?> FindStoreDeliveries2(this string billCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Exact-match form of FindStoreDeliveries2.
            return await billCode.FindStoreDeliveries2(false, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<StoreDeliveriesBill2>?> FindStoreDeliveries2(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Fixes the search field to "Code", the same as FindStoreDeliveries.
            return await billCode.FindStoreDeliveries2("Code", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<StoreDeliveriesBill2>?> FindStoreDeliveries2(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Same "find" action and arguments as FindStoreDeliveries. Only the result type,
            // StoreDeliveriesBill2, differs.
            var results = await XFindDataItems<StoreDeliveriesBill2>(keyword, "find", mode, fuzzy, startDate, endDate, null, pageNumber, appID, appKey, apiDomain);
            return results;
        }

        /// <summary>
        /// 创建销售单
        /// </summary>
        public static async Task<StoreDeliveriesBill?> CreateStoreDeliveriesBill(this StoreDeliveriesBill? newData, long appID, string appKey, string apiDomain) {
            // Clears a non-zero id so the "create" request never carries an existing record's id.
            // newData! holds because a non-zero id means newData is not null. The caller's object
            // is changed.
            if ((newData?.id ?? 0) != 0) {
                newData!.id = 0;
            }
            // All is used only to walk every detail. Its predicate always returns true, so
            // enumeration never stops early and each detail id is reset to 0; the bool result is
            // ignored. A null newData or null details list skips this.
            newData?.details?.All(a => { if (a.id != 0) { a.id = 0; } return true; });
            var data = await DemoClass.Operate<StoreDeliveriesBill, StoreDeliveriesBill>("create", newData, appID, appKey, apiDomain);
            return data;
        }

        /// <summary>
        /// 修改销售单
        /// </summary>
        public static async Task<StoreDeliveriesBill?> ModifyStoreDeliveriesBill(this StoreDeliveriesBill? modifiedData, long appID, string appKey, string apiDomain) {
            // Unlike create, the id and detail ids are left as the caller set them before the
            // object goes to "modify".
            var data = await DemoClass.Operate<StoreDeliveriesBill, StoreDeliveriesBill>("modify", modifiedData, appID, appKey, apiDomain);
            return data;
        }

        /// <summary>
        /// 作废销售单
        /// </summary>
        public static async Task<StoreDeliveriesBill?> CancelStoreDeliveriesBill(this StoreDeliveriesBill? newlyData, long appID, string appKey, string apiDomain) {
            // Forwards the object unchanged to the "cancel" action.
            var data = await DemoClass.Operate<StoreDeliveriesBill, StoreDeliveriesBill>("cancel", newlyData, appID, appKey, apiDomain);
            return data;
        }


        //ReviewStateFlags.Reviewed = 1
        public static async Task<StoreDeliveriesBill?> ReviewStoreDeliveriesBill(this StoreDeliveriesBill? modifiedData, long appID, string appKey, string apiDomain) {
            // Same rule as the sales order review: review_operator_id ends at 1 whatever it held,
            // including null, before the "review" action.
            if (modifiedData != null && modifiedData.review_operator_id.GetValueOrDefault() != 1) {
                modifiedData.review_operator_id = 1;
            }
            var data = await DemoClass.Operate<StoreDeliveriesBill, StoreDeliveriesBill>("review", modifiedData, appID, appKey, apiDomain);
            return data;
        }



        #endregion

        #region Warehouse StoreTakeDeliveries bill extensions

        public static async Task<List<StoreTakeDeliveriesBill>?> FindStoreTakeDeliveries(this string billCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Exact-match form of the take-deliveries search.
            return await billCode.FindStoreTakeDeliveries(false, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<StoreTakeDeliveriesBill>?> FindStoreTakeDeliveries(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Fixes the search field to "Code".
            return await billCode.FindStoreTakeDeliveries("Code", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<StoreTakeDeliveriesBill>?> FindStoreTakeDeliveries(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Same "find" action with null extra arguments as the store deliveries search, typed
            // to StoreTakeDeliveriesBill.
            var results = await XFindDataItems<StoreTakeDeliveriesBill>(keyword, "find", mode, fuzzy, startDate, endDate, null, pageNumber, appID, appKey, apiDomain);
            return results;
        }

        /// <summary>
        /// 创建销退单
        /// </summary>
        public static async Task<StoreTakeDeliveriesBill?> CreateStoreTakeDeliveriesBill(this StoreTakeDeliveriesBill? newData, long appID, string appKey, string apiDomain) {
            // Clears a non-zero bill id before "create", the same as the deliveries bill. newData!
            // holds because a non-zero id means the object exists.
            if ((newData?.id ?? 0) != 0) {
                newData!.id = 0;
            }
            // Resets every detail id to 0 by running All with a predicate that is always true; the
            // result is ignored.
            newData?.details?.All(a => { if (a.id != 0) { a.id = 0; } return true; });
            var data = await DemoClass.Operate<StoreTakeDeliveriesBill, StoreTakeDeliveriesBill>("create", newData, appID, appKey, apiDomain);
            return data;
        }
        /// <summary>
        /// 选择销售记录来创建销退单
        /// </summary>
        public static async Task<StoreTakeDeliveriesBill?> SelectStoreDeliveriesToCreateStoreTakeDeliveriesBill(this StoreTakeDeliveriesBill? newData, long storeDeliveriesBillID, long appID, string appKey, string apiDomain) {
            // Resets the bill id, as the plain create does.
            if ((newData?.id ?? 0) != 0) {
                newData!.id = 0;
            }
            // Empties any detail lines before sending, so the request carries none. The count
            // check means a null details list is never touched, and newData! holds because a
            // positive count means both objects exist.
            if ((newData?.details?.Count ?? 0) > 0) {
                newData!.details.Clear();
            }
            // The source bill goes only in the extra argument. With storeDeliveriesBillID 42 it
            // reads "store_deliveries_bill_id=42"; a long turns into plain digits, so there is no
            // encoding step.
            var data = await DemoClass.Operate<StoreTakeDeliveriesBill, StoreTakeDeliveriesBill>("select_store_deliveries_to_create", newData, $"store_deliveries_bill_id={storeDeliveriesBillID}", appID, appKey, apiDomain);
            return data;
        }
        /// <summary>
        /// 修改销退单
        /// </summary>
        public static async Task<StoreTakeDeliveriesBill?> ModifyStoreTakeDeliveriesBill(this StoreTakeDeliveriesBill? modifiedData, long appID, string appKey, string apiDomain) {
            // The object goes to "modify" with its ids untouched.
            var data = await DemoClass.Operate<StoreTakeDeliveriesBill, StoreTakeDeliveriesBill>("modify", modifiedData, appID, appKey, apiDomain);
            return data;
        }

        /// <summary>
        /// 作废销退单
        /// </summary>
        public static async Task<StoreTakeDeliveriesBill?> CancelStoreTakeDeliveriesBill(this StoreTakeDeliveriesBill? newlyData, long appID, string appKey, string apiDomain) {
            // Forwards the object unchanged to "cancel".
            var data = await DemoClass.Operate<StoreTakeDeliveriesBill, StoreTakeDeliveriesBill>("cancel", newlyData, appID, appKey, apiDomain);
            return data;
        }

        //ReviewStateFlags.Reviewed = 1
        public static async Task<StoreTakeDeliveriesBill?> ReviewStoreTakeDeliveriesBill(this StoreTakeDeliveriesBill? modifiedData, long appID, string appKey, string apiDomain) {
            // Sets review_operator_id to 1 for null or any other value before the "review" action.
            if (modifiedData != null && modifiedData.review_operator_id.GetValueOrDefault() != 1) {
                modifiedData.review_operator_id = 1;
            }
            var data = await DemoClass.Operate<StoreTakeDeliveriesBill, StoreTakeDeliveriesBill>("review", modifiedData, appID, appKey, apiDomain);
            return data;
        }
        #endregion

        #region Tax Invoice statistic extensions


        /// <summary>
        /// Extends the page number itself, so a call reads as 1.ListTaxInvoiceStatistics(appID,
        /// appKey, apiDomain). The empty first argument takes the place that "find_by_dates" fills
        /// in the overload below.
        /// </summary>
        public static async Task<List<TaxInvoiceStatistic>?> ListTaxInvoiceStatistics(this int pageNumber, long appID, string appKey, string apiDomain) {

            var data = await DemoClass.GetDataItems<TaxInvoiceStatistic>(string.Empty, pageNumber, appID, appKey, apiDomain);
            // A missing response or an empty page becomes null.
            return data?.results?.Count > 0 ? data.results : null;
        }

        public static async Task<List<TaxInvoiceStatistic>?> ListTaxInvoiceStatistics(this DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {

            // The query holds only the date-range params; there are no counted or status pieces
            // for tax invoices.
            var sParams = startDate.XBuildDateRangeParams(endDate);
            var data = await DemoClass.GetDataItems<TaxInvoiceStatistic>("find_by_dates", sParams, pageNumber, appID, appKey, apiDomain);
            // Same null-for-empty rule as the undated list.
            return data?.results?.Count > 0 ? data.results : null;
        }

        public static async Task<List<TaxInvoiceStatistic>?> FindTaxInvoiceStatistics(this string billCode, int pageNumber, long appID, string appKey, string apiDomain) {
            // Exact-match form of the undated tax invoice search.
            return await billCode.FindTaxInvoiceStatistics(false, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<TaxInvoiceStatistic>?> FindTaxInvoiceStatistics(this string billCode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain) {
            // Unlike the other families, the default search field here is "CustomBillCode", not
            // "Code", even though the parameter is called billCode.
            return await billCode.FindTaxInvoiceStatistics("CustomBillCode", fuzzy, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<TaxInvoiceStatistic>?> FindTaxInvoiceStatistics(this string keyword, string mode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain) {
            // Calls the XFindDataItems overload that takes no dates, action name or extra
            // arguments.
            var results = await XFindDataItems<TaxInvoiceStatistic>(keyword, mode, fuzzy, pageNumber, appID, appKey, apiDomain);
            return results;
        }

        public static async Task<List<TaxInvoiceStatistic>?> FindTaxInvoiceStatistics(this string billCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Exact-match form of the dated tax invoice search.
            return await billCode.FindTaxInvoiceStatistics(false, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<TaxInvoiceStatistic>?> FindTaxInvoiceStatistics(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Keeps "CustomBillCode" as the default field in the dated form too.
            return await billCode.FindTaxInvoiceStatistics("CustomBillCode", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<TaxInvoiceStatistic>?> FindTaxInvoiceStatistics(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Calls the dated overload without an action name and passes null extra arguments.
            var results = await XFindDataItems<TaxInvoiceStatistic>(keyword, mode, fuzzy, startDate, endDate, null, pageNumber, appID, appKey, apiDomain);
            return results;
        }


        public static async Task<List<TaxInvoiceStatistic>?> FindTaxInvoiceStatisticsByInvoiceNumber(this string invoiceNumber, int pageNumber, long appID, string appKey, string apiDomain) {
            // Exact-match form of the undated invoice-number search.
            return await invoiceNumber.FindTaxInvoiceStatisticsByInvoiceNumber(false, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<TaxInvoiceStatistic>?> FindTaxInvoiceStatisticsByInvoiceNumber(this string invoiceNumber, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain) {
            // Searches the "Tax" field. Otherwise it runs the same path as
            // FindTaxInvoiceStatistics.
            return await invoiceNumber.FindTaxInvoiceStatistics("Tax", fuzzy, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<TaxInvoiceStatistic>?> FindTaxInvoiceStatisticsByInvoiceNumber(this string invoiceNumber, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Exact-match form of the dated invoice-number search.
            return await invoiceNumber.FindTaxInvoiceStatisticsByInvoiceNumber(false, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<TaxInvoiceStatistic>?> FindTaxInvoiceStatisticsByInvoiceNumber(this string invoiceNumber, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Dated search on the "Tax" field.
            return await invoiceNumber.FindTaxInvoiceStatistics("Tax", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }
        #endregion


        #region Vender extensions


        
        /// <summary>
        /// Like the other List methods, it extends the page number and sends an empty first
        /// argument, so no filter is applied.
        /// </summary>
        public static async Task<List<Vender>?> ListVenders(this int pageNumber, long appID, string appKey, string apiDomain) {

            var data = await DemoClass.GetDataItems<Vender>(string.Empty, pageNumber, appID, appKey, apiDomain);
            // A missing response or an empty page becomes null.
            return data?.results?.Count > 0 ? data.results : null;
        }

        public static async Task<List<Vender>?> FindVenders(this string name, Action<VenderBusinessBranches>? businessBranchesCallback,int pageNumber, long appID, string appKey, string apiDomain) {
            // Exact-match form. The branches callback is passed on unchanged.
            return await name.FindVenders(false, businessBranchesCallback, pageNumber, appID, appKey, apiDomain);
        }

        public static async Task<List<Vender>?> FindVenders(this string name, bool fuzzy, Action<VenderBusinessBranches>? businessBranchesCallback, int pageNumber, long appID, string appKey, string apiDomain) {
            // Fixes the search field to "Name", not "Code".
            return await name.FindVenders("Name", fuzzy, businessBranchesCallback, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<Vender>?> FindVenders(this string keyword, string mode, bool fuzzy, Action<VenderBusinessBranches>? businessBranchesCallback, int pageNumber, long appID, string appKey, string apiDomain) {
            //“获取供应商的业务往来分支结构”的参数
            var sBizBranch = businessBranchesCallback != null ? "get_vender_business_branches=true" : string.Empty;

            // The branch flag is added only when there is a callback to receive it, the same
            // pattern as the counted flag for sales statistics. The callback is handed to
            // XFindDataItems together with the VenderBusinessBranches type.
            var results = await XFindDataItems<Vender, VenderBusinessBranches>(keyword, mode, fuzzy, sBizBranch, businessBranchesCallback, pageNumber, appID, appKey, apiDomain);
            return results;
        }


        /// <summary>
        /// The receiver here is int, while the sales statistic lookup uses long. A long id must be
        /// narrowed to call this overload.
        /// </summary>
        public static async Task<Vender?> GetVender(this int id, long appID, string appKey, string apiDomain) {
            var data = await DemoClass.GetDataItem<Vender>(id, appID, appKey, apiDomain);
            return data;
        }
        public static async Task<Vender?> GetVender(this string code, long appID, string appKey, string apiDomain) {
            // Looks up one vendor by its code through the "Code" field.
            var data = await DemoClass.GetDataItem<Vender>(code, "Code", appID, appKey, apiDomain);
            return data;
        }


        #endregion


        #region Warehouse extensions

        
        public static async Task<List<Warehouse>?> ListWarehouses(this int pageNumber, long appID, string appKey, string apiDomain) {

            // Empty first argument, so no filter is applied, the same as the other List methods.
            var data = await DemoClass.GetDataItems<Warehouse>(string.Empty, pageNumber, appID, appKey, apiDomain);
            // A missing response or an empty page becomes null.
            return data?.results?.Count > 0 ? data.results : null;
        }


        public static async Task<List<Warehouse>?> FindWarehouses(this string name, int pageNumber, long appID, string appKey, string apiDomain) {
            // Exact-match form of the warehouse search.
            return await name.FindWarehouses(false, pageNumber, appID, appKey, apiDomain);
        }

        public static async Task<List<Warehouse>?> FindWarehouses(this string name, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain) {
            // Fixes the search field to "Name".
            return await name.FindWarehouses("Name", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        public static async Task<List<Warehouse>?> FindWarehouses(this string keyword, string mode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain) {
            // Undated XFindDataItems overload with no extra arguments and no callback.
            var results = await XFindDataItems<Warehouse>(keyword, mode, fuzzy, pageNumber, appID, appKey, apiDomain);
            return results;
        }


        public static async Task<Warehouse?> GetWarehouse(this int id, long appID, string appKey, string apiDomain) {
            // Takes an int receiver, like GetVender.
            var data = await DemoClass.GetDataItem<Warehouse>(id, appID, appKey, apiDomain);
            return data;
        }
        public static async Task<Warehouse?> GetWarehouse(this string code, long appID, string appKey, string apiDomain) {
            // Looks up one warehouse by code through the "Code" field.
            var data = await DemoClass.GetDataItem<Warehouse>(code, "Code", appID, appKey, apiDomain);
            return data;
        }

        #endregion

        #region Warehouse warehouse Transfers extensions

        public static async Task<List<WarehouseTransfersBill>?> FindWarehouseTransfers(this string billCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Exact-match form. Transfers are only searched within a date range.
            return await billCode.FindWarehouseTransfers(false, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<WarehouseTransfersBill>?> FindWarehouseTransfers(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Fixes the search field to "Code".
            return await billCode.FindWarehouseTransfers("Code", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }
        public static async Task<List<WarehouseTransfersBill>?> FindWarehouseTransfers(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain) {
            // Same "find" action with null extra arguments as the deliveries searches, typed to
            // WarehouseTransfersBill.
            var results = await XFindDataItems<WarehouseTransfersBill>(keyword, "find", mode, fuzzy, startDate, endDate, null, pageNumber, appID, appKey, apiDomain);
            return results;
        }

        /// <summary>
        /// 创建调拨单
        /// </summary>
        public static async Task<WarehouseTransfersBill?> CreateWarehouseTransfersBill(this WarehouseTransfersBill? newData, long appID, string appKey, string apiDomain) {
            // Clears a non-zero transfer id so "create" never carries an existing id. newData!
            // holds because a non-zero id means newData exists.
            if ((newData?.id ?? 0) != 0) {
                newData!.id = 0;
            }
            // Resets every detail id to 0; All runs over all details because its predicate is
            // always true.
            newData?.details?.All(a => { if (a.id != 0) { a.id = 0; } return true; });
            var data = await DemoClass.Operate<WarehouseTransfersBill, WarehouseTransfersBill>("create", newData, appID, appKey, apiDomain);
            return data;
        }
        /// <summary>
        /// 修改调拨单
        /// </summary>
        public static async Task<WarehouseTransfersBill?> ModifyWarehouseTransfersBill(this WarehouseTransfersBill? modifiedData, long appID, string appKey, string apiDomain) {
            // Sends the object to "modify" with its ids left as the caller set them.
            var data = await DemoClass.Operate<WarehouseTransfersBill, WarehouseTransfersBill>("modify", modifiedData, appID, appKey, apiDomain);
            return data;
        }

        //ReviewStateFlags.Reviewed = 1
        public static async Task<WarehouseTransfersBill?> ReviewWarehouseTransfersBill(this WarehouseTransfersBill? modifiedData, long appID, string appKey, string apiDomain) {
            // Sets review_operator_id to 1 for null or any other value before the "review" action.
            // The change stays on the caller's object.
            if (modifiedData != null && modifiedData.review_operator_id.GetValueOrDefault() != 1) {
                modifiedData.review_operator_id = 1;
            }
            var data = await DemoClass.Operate<WarehouseTransfersBill, WarehouseTransfersBill>("review", modifiedData, appID, appKey, apiDomain);
            return data;
        }

        #endregion
    }
}
