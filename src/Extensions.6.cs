/*
 * Exposes remote-API queries and bill operations as extension methods on strings, ints, dates and
 * bill objects. Each public method in the take-delivery, tax invoice, vender, warehouse and
 * transfer regions forwards its arguments to a same-named overload that also takes an app ID, app
 * key and API domain, and the overload is reached through PCheckDefaultParamsBeforeCall using the
 * Default values. The credentialed overloads shown for branches, customer categories and delivery
 * addresses either call DemoClass directly or enter the XFindDataItems chain. That chain fills in
 * the operation name, extra query text, dates and extender callback one step at a time until a
 * single PagedQuery call receives all of them. The List methods shown here return null instead of
 * an empty list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Threading.Tasks;

namespace CalsaBex.Models
{
    public static partial class Extensions
    {
        #region Store Takedeliveries

        /// <summary>
        /// The billCode overload and the keyword/mode overload below differ only by the mode
        /// string. Both forward every argument unchanged and add the three Default values, so what
        /// fuzzy and pageNumber mean is up to the overload that receives them.
        /// </summary>
        public static async Task<List<StoreTakeDeliveriesBill>> FindStoreTakeDeliveries(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // The lambda does not run here; it is passed to PCheckDefaultParamsBeforeCall.
            // DefaultAppID, DefaultAppKey and DefaultApiDomain are read only when the lambda body
            // executes, so the values sent are the ones current at that moment, not at entry to
            // this method.
            return await PCheckDefaultParamsBeforeCall(async () => await FindStoreTakeDeliveries(billCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        /// <summary>
        /// mode is passed along as a plain string. FindBranches below uses the same slot to pass
        /// "Name".
        /// </summary>
        public static async Task<List<StoreTakeDeliveriesBill>> FindStoreTakeDeliveries(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindStoreTakeDeliveries(keyword, mode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        /// <summary>
        /// Create, select, modify, cancel and review each take the bill as the extension receiver
        /// and return whatever the credentialed overload returns. The shown code never assigns that
        /// result back into the receiver.
        /// </summary>
        public static async Task<StoreTakeDeliveriesBill> CreateStoreTakeDeliveriesBill(this StoreTakeDeliveriesBill newData)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await CreateStoreTakeDeliveriesBill(newData, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        /// <summary>
        /// storeDeliveriesBillID is forwarded as a long next to the bill. Nothing at this level
        /// checks its value.
        /// </summary>
        public static async Task<StoreTakeDeliveriesBill> SelectStoreDeliveriesToCreateStoreTakeDeliveriesBill(this StoreTakeDeliveriesBill newData,
            long storeDeliveriesBillID)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await SelectStoreDeliveriesToCreateStoreTakeDeliveriesBill(newData, storeDeliveriesBillID, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<StoreTakeDeliveriesBill> ModifyStoreTakeDeliveriesBill(this StoreTakeDeliveriesBill modifiedData)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await ModifyStoreTakeDeliveriesBill(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        /// <summary>
        /// The receiver here is named newlyData, but it is forwarded exactly as modifiedData is in
        /// modify and review.
        /// </summary>
        public static async Task<StoreTakeDeliveriesBill> CancelStoreTakeDeliveriesBill(this StoreTakeDeliveriesBill newlyData)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await CancelStoreTakeDeliveriesBill(newlyData, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<StoreTakeDeliveriesBill> ReviewStoreTakeDeliveriesBill(this StoreTakeDeliveriesBill modifiedData)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await ReviewStoreTakeDeliveriesBill(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        #endregion

        #region Tax Invoices

        /// <summary>
        /// The page number is the extension receiver, so a call reads like
        /// 2.ListTaxInvoiceStatistics(). In the DateTime overload below, startDate becomes the
        /// receiver and endDate becomes the first argument.
        /// </summary>
        public static async Task<List<TaxInvoiceStatistic>> ListTaxInvoiceStatistics(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await ListTaxInvoiceStatistics(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<List<TaxInvoiceStatistic>> ListTaxInvoiceStatistics(this DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await ListTaxInvoiceStatistics(startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        /// <summary>
        /// This region has six FindTaxInvoiceStatistics overloads and four ByInvoiceNumber
        /// overloads. Leaving out fuzzy, mode or the dates selects a different overload rather than
        /// supplying a value here, so any defaults live in the credentialed overloads.
        /// </summary>
        public static async Task<List<TaxInvoiceStatistic>> FindTaxInvoiceStatistics(this string billCode, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindTaxInvoiceStatistics(billCode, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<List<TaxInvoiceStatistic>> FindTaxInvoiceStatistics(this string billCode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindTaxInvoiceStatistics(billCode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<List<TaxInvoiceStatistic>> FindTaxInvoiceStatistics(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindTaxInvoiceStatistics(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<List<TaxInvoiceStatistic>> FindTaxInvoiceStatistics(this string billCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindTaxInvoiceStatistics(billCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<List<TaxInvoiceStatistic>> FindTaxInvoiceStatistics(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindTaxInvoiceStatistics(billCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<List<TaxInvoiceStatistic>> FindTaxInvoiceStatistics(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindTaxInvoiceStatistics(keyword, mode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        /// <summary>
        /// These follow the bill-code searches, with the invoice number as the receiver. They have
        /// a separate method name because a string receiver plus pageNumber would otherwise clash
        /// with FindTaxInvoiceStatistics(string, int).
        /// </summary>
        public static async Task<List<TaxInvoiceStatistic>> FindTaxInvoiceStatisticsByInvoiceNumber(this string invoiceNumber, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindTaxInvoiceStatisticsByInvoiceNumber(invoiceNumber, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<List<TaxInvoiceStatistic>> FindTaxInvoiceStatisticsByInvoiceNumber(this string invoiceNumber, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindTaxInvoiceStatisticsByInvoiceNumber(invoiceNumber, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<List<TaxInvoiceStatistic>> FindTaxInvoiceStatisticsByInvoiceNumber(this string invoiceNumber, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindTaxInvoiceStatisticsByInvoiceNumber(invoiceNumber, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<List<TaxInvoiceStatistic>> FindTaxInvoiceStatisticsByInvoiceNumber(this string invoiceNumber, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindTaxInvoiceStatisticsByInvoiceNumber(invoiceNumber, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        #endregion


        #region Venders


        /// <summary>
        /// ListVenders and GetVender(int) both extend int and differ only by name. The receiver is
        /// a page number in one and an id in the other.
        /// </summary>
        public static async Task<List<Vender>> ListVenders(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await ListVenders(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        /// <summary>
        /// businessBranchesCallback is forwarded untouched. The XFindDataItems&lt;TEntity,
        /// TExtend&gt; overloads below show how such an Action reaches PagedQuery as
        /// extenderCallback.
        /// </summary>
        public static async Task<List<Vender>> FindVenders(this string name, Action<VenderBusinessBranches> businessBranchesCallback, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindVenders(name, businessBranchesCallback, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<List<Vender>> FindVenders(this string name, bool fuzzy, Action<VenderBusinessBranches> businessBranchesCallback, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindVenders(name, fuzzy, businessBranchesCallback, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<List<Vender>> FindVenders(this string keyword, string mode, bool fuzzy, Action<VenderBusinessBranches> businessBranchesCallback, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindVenders(keyword, mode, fuzzy, businessBranchesCallback, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<Vender> GetVender(this int id)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await GetVender(id, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }


        /// <summary>
        /// The choice between the id and code lookups is made by the receiver's static type. A
        /// numeric code held in a string therefore takes this path, not the int one.
        /// </summary>
        public static async Task<Vender> GetVender(this string code)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await GetVender(code, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        #endregion

        #region WAREHOUSES

        /// <summary>
        /// Warehouses use the same list/find/get shape as venders, without a branch callback.
        /// </summary>
        public static async Task<List<Warehouse>> ListWarehouses(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await ListWarehouses(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }
        public static async Task<List<Warehouse>> FindWarehouses(this string name, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindWarehouses(name, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }
        public static async Task<List<Warehouse>> FindWarehouses(this string name, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindWarehouses(name, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }
        public static async Task<List<Warehouse>> FindWarehouses(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindWarehouses(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        /// <summary>
        /// The int overload takes an id and the string overload below takes a code, selected as for
        /// GetVender.
        /// </summary>
        public static async Task<Warehouse> GetWarehouse(this int id)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await GetWarehouse(id, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }
        public static async Task<Warehouse> GetWarehouse(this string code)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await GetWarehouse(code, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        #endregion

        #region Warehouse Transfers

        /// <summary>
        /// All three transfer searches shown take a start and end date along with the page number.
        /// </summary>
        public static async Task<List<WarehouseTransfersBill>> FindWarehouseTransfers(this string billCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindWarehouseTransfers(billCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<List<WarehouseTransfersBill>> FindWarehouseTransfers(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindWarehouseTransfers(billCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<List<WarehouseTransfersBill>> FindWarehouseTransfers(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await FindWarehouseTransfers(keyword, mode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        /// <summary>
        /// The transfer bill is the receiver and is forwarded unchanged, as with the take-delivery
        /// bills above.
        /// </summary>
        public static async Task<WarehouseTransfersBill> CreateWarehouseTransfersBill(this WarehouseTransfersBill newData)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await CreateWarehouseTransfersBill(newData, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<WarehouseTransfersBill> ModifyWarehouseTransfersBill(this WarehouseTransfersBill modifiedData)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await ModifyWarehouseTransfersBill(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        public static async Task<WarehouseTransfersBill> ReviewWarehouseTransfersBill(this WarehouseTransfersBill modifiedData)
        {
            return await PCheckDefaultParamsBeforeCall(async () => await ReviewWarehouseTransfersBill(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain));
        }

        #endregion

        #region CORE


        /// <summary>
        /// Entry point of the undated search chain. For example, FindBranches("x", 1, ...) reaches
        /// here with mode "Name" and fuzzy false. It then goes to the next overload with a null
        /// appendQueryString, then to the operation-taking form with "find", then to the two-type
        /// form with TExtend object and a null callback, and finally to PagedQuery with null dates.
        /// </summary>
        async static Task<List<T>> XFindDataItems<T>(this string keyword, string mode, bool fuzzy, int pageNumber, 
            long appID, string appKey, string apiDomain) where T : class
        {
            return await XFindDataItems<T>(keyword, mode, fuzzy, null, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// appendQueryString is passed along as-is to PagedQuery. The shorter overloads pass null
        /// for it.
        /// </summary>
        async static Task<List<T>> XFindDataItems<T>(this string keyword, string mode, bool fuzzy, string appendQueryString, int pageNumber,
            long appID, string appKey, string apiDomain) where T : class
        {
            // With nine arguments and a string in the second position, this call resolves to the
            // operation-taking overload further down, not back to this one.
            return await XFindDataItems<T>(keyword, "find", mode, fuzzy, appendQueryString, pageNumber, appID, appKey, apiDomain);
        }

        
        /// <summary>
        /// Lets a caller supply an operation name other than "find" while still omitting the extra
        /// query string.
        /// </summary>
        async static Task<List<T>> XFindDataItems<T>(this string keyword, string operation, string mode, bool fuzzy, int pageNumber, 
            long appID, string appKey, string apiDomain) where T : class
        {
            return await XFindDataItems<T>(keyword, operation, mode, fuzzy, null, pageNumber, appID, appKey, apiDomain);
        }

        async static Task<List<T>> XFindDataItems<T>(this string keyword, string operation, string mode, bool fuzzy, string appendQueryString, int pageNumber,
            long appID, string appKey, string apiDomain) where T : class
        {
            // Moving to the two-type form with TExtend set to object lets searches without a
            // callback share the same final PagedQuery path as those that carry one.
            return await XFindDataItems<T, object>(keyword, operation, mode, fuzzy, appendQueryString, null, pageNumber, appID, appKey, apiDomain);
        }


        /// <summary>
        /// On the dated path the operation defaults to "find_by_dates_keyword" instead of "find".
        /// </summary>
        async static Task<List<T>> XFindDataItems<T>(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, string appendQueryString, int pageNumber,
            long appID, string appKey, string apiDomain) where T : class
        {
            return await XFindDataItems<T>(keyword, "find_by_dates_keyword", mode, fuzzy, startDate, endDate, appendQueryString, pageNumber, appID, appKey, apiDomain);
        }

        async static Task<List<T>> XFindDataItems<T>(this string keyword, string operation, string mode, bool fuzzy, DateTime startDate, DateTime endDate, string appendQueryString, int pageNumber,
            long appID, string appKey, string apiDomain) where T : class
        {
            // Passes the DateTime values in the same positions where the undated overload passes
            // null, so PagedQuery's date parameters accept null. The extender callback is null
            // here.
            return await PagedQuery<T, object>(appendQueryString, mode, fuzzy, startDate, endDate, keyword, operation, pageNumber, appID, appKey, apiDomain, null);
        }

        /// <summary>
        /// This is the undated search that carries a callback. The operation defaults to "find" and
        /// is then forwarded.
        /// </summary>
        async static Task<List<TEntity>> XFindDataItems<TEntity, TExtend>(this string keyword, string mode, bool fuzzy, string appendQueryString, Action<TExtend> extenderCallback, int pageNumber,
            long appID, string appKey, string apiDomain) where TEntity : class where TExtend : class
        {
            return await XFindDataItems<TEntity, TExtend>(keyword, "find", mode, fuzzy, appendQueryString, extenderCallback, pageNumber, appID, appKey, apiDomain);
        }

        async static Task<List<TEntity>> XFindDataItems<TEntity, TExtend>(this string keyword, string operation, string mode, bool fuzzy, string appendQueryString, Action<TExtend> extenderCallback, int pageNumber,
            long appID, string appKey, string apiDomain) where TEntity : class where TExtend : class
        {
            // The terminal undated call. The two nulls in the date positions mean no range is
            // sent, and mode, fuzzy, keyword and the callback pass straight through.
            return await PagedQuery<TEntity, TExtend>(appendQueryString, mode, fuzzy, null, null, keyword, operation, pageNumber, appID, appKey, apiDomain, extenderCallback);
        }


        /// <summary>
        /// The dated search with a callback has a fixed operation, and no overload lets the caller
        /// replace "find_by_dates_keyword".
        /// </summary>
        async static Task<List<TEntity>> XFindDataItems<TEntity, TExtend>(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, string appendQueryString, Action<TExtend> extenderCallback, int pageNumber,
            long appID, string appKey, string apiDomain) where TEntity : class where TExtend : class
        {
            return await PagedQuery<TEntity, TExtend>(appendQueryString, mode, fuzzy, startDate, endDate, keyword, "find_by_dates_keyword", pageNumber, appID, appKey, apiDomain, extenderCallback);
        }

        /// <summary>
        /// The result has no leading '?' or '&amp;', so the caller must add a separator before
        /// joining it to other parameters. Each formatted date goes through DemoClass.UrlEncode on
        /// its own, while the parameter names and '&amp;' separators stay literal. HH is a 24-hour
        /// field, so 2:05:09 in the afternoon becomes 14:05:09 before encoding.
        /// </summary>
        static string XBuildDateRangeParams(this DateTime startDate, DateTime endDate)
        {
            // Both bounds keep their time of day, seconds included, and contain_time_part=true
            // tells the service to use it. For example, an endDate of 2024-03-31 00:00:00 excludes
            // everything later that day. Pass 23:59:59 to cover the whole day. The format uses the
            // invariant culture's calendar and the value's own kind, with no conversion to UTC.
            return $"contain_time_part=true&start_date={DemoClass.UrlEncode(startDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture))}&end_date={DemoClass.UrlEncode(endDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture))}";
        }

        #endregion


        #region BRANCHES

        /// <summary>
        /// This fetches a page of branches through DemoClass.GetDataItems with an empty string as
        /// the first argument. It does not go through XFindDataItems or PagedQuery.
        /// </summary>
        public static async Task<List<Branch>> ListBranches(this int pageNumber, 
            long appID, string appKey, string apiDomain)
        {
            var results = await DemoClass.GetDataItems<Branch>(string.Empty, pageNumber, appID, appKey, apiDomain);
            // If the wrapper or its list is null, the lifted comparison null > 0 is false, and an
            // empty list also fails the test. All three cases return null, so callers must test
            // for null rather than iterate directly.
            return results?.results?.Count > 0 ? results.results : null;
        }

        /// <summary>
        /// The name-only form sets fuzzy to false. The next overload sets mode to "Name", so
        /// FindBranches("x", 1, ...) searches by exact match on that field.
        /// </summary>
        public static async Task<List<Branch>> FindBranches(this string name, int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindBranches(name, false, pageNumber, appID, appKey, apiDomain);
        }

        public static async Task<List<Branch>> FindBranches(this string name, bool fuzzy, int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindBranches(name, "Name", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        public static async Task<List<Branch>> FindBranches(this string keyword, string mode, bool fuzzy, int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            // This resolves to the seven-argument XFindDataItems<T>, which starts the undated
            // chain traced above.
            return await XFindDataItems<Branch>(keyword, mode, fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        public static async Task<Branch> GetBranch(this int id, 
            long appID, string appKey, string apiDomain)
        {
            // A lookup by id goes straight to DemoClass.GetDataItem with no paging and no mode
            // string.
            return await DemoClass.GetDataItem<Branch>(id, appID, appKey, apiDomain);
        }

        public static async Task<Branch> GetBranch(this string code,
            long appID, string appKey, string apiDomain)
        {
            // "Code" names the field the string is matched on. The int overload above sends no
            // field name.
            return await DemoClass.GetDataItem<Branch>(code, "Code", appID, appKey, apiDomain);
        }

        #endregion


        #region CUSTOMER CATEGORIES

        /// <summary>
        /// Customer categories repeat the branch pattern for list, find and get, with the same null
        /// result for an empty or missing page.
        /// </summary>
        public static async Task<List<CustomerCategory>> ListCustomerCategories(this int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            var results = await DemoClass.GetDataItems<CustomerCategory>(string.Empty, pageNumber, appID, appKey, apiDomain);
            return results?.results?.Count > 0 ? results.results : null;
        }

        public static async Task<List<CustomerCategory>> FindCustomerCategories(this string name, int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindCustomerCategories(name, false, pageNumber, appID, appKey, apiDomain);
        }

        public static async Task<List<CustomerCategory>> FindCustomerCategories(this string name, bool fuzzy, int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            // As with branches, omitting mode means the search is on "Name".
            return await FindCustomerCategories(name, "Name", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        public static async Task<List<CustomerCategory>> FindCustomerCategories(this string keyword, string mode, bool fuzzy, int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await XFindDataItems<CustomerCategory>(keyword, mode, fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        public static async Task<CustomerCategory> GetCustomerCategory(this int id,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<CustomerCategory>(id, appID, appKey, apiDomain);
        }

        public static async Task<CustomerCategory> GetCustomerCategory(this string code,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<CustomerCategory>(code, "Code", appID, appKey, apiDomain);
        }

        public static async Task<CustomerCategory> CreateCustomerCategory(this CustomerCategory newData,
            long appID, string appKey, string apiDomain)
        {
            // If newData is null, the null-conditional yields 0, so the block is skipped and null
            // is passed on to Operate. A nonzero id is set to 0 on the caller's own object before
            // the call. For example, a category with id 42 has id 0 afterwards, even if the create
            // call then fails.
            if ((newData?.id ?? 0) != 0)
            {
                newData.id = 0;
            }
            // The same type is used for the payload and the result. The operation name "create" is
            // the only thing that tells this call apart from the modify call below.
            return await DemoClass.Operate<CustomerCategory, CustomerCategory>("create", newData, appID, appKey, apiDomain);
        }

        public static async Task<CustomerCategory> ModifyCustomerCategory(this CustomerCategory modifiedData,
            long appID, string appKey, string apiDomain)
        {
            // Unlike create, the id is sent exactly as given.
            return await DemoClass.Operate<CustomerCategory, CustomerCategory>("modify", modifiedData, appID, appKey, apiDomain);
        }

        #endregion

        #region CUSTOMERS

        /// <summary>
        /// Uses the same empty-string GetDataItems call as ListBranches.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> ListCustomerDeliveryAddresses(this int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            var results = await DemoClass.GetDataItems<CustomerDeliveryAddress>(string.Empty, pageNumber, appID, appKey, apiDomain);
            // Returns null, not an empty list, when the page has no addresses or no result came
            // back.
            return results?.results?.Count > 0 ? results.results : null;
        }

        #endregion
    }
}
