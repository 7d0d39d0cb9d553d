/*
 * Gives each model type short async extension methods on its natural key (an int id or page
 * number, a string code, name or keyword, a DateTime start date, a product code list, or the
 * entity itself), and fills in the remaining arguments from DefaultAppID, DefaultAppKey and
 * DefaultApiDomain. Every method takes the same two steps: it builds an async lambda, hands it to
 * PCheckDefaultParamsBeforeCall, and returns that awaited call's result. The lambda reads the
 * three Default members only when it runs, so the values in place at that moment are used, not
 * those present when the outer method was entered. No method here checks its arguments, so page
 * numbers, date ranges and empty or null receivers pass through unchanged. Because these are
 * extension methods, a null string or list receiver does not throw at the call site; it is simply
 * forwarded.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaBex.Models
{
    /// <summary>
    /// 当调用相应模型的方法，可以实现直接调用
    /// </summary>
    public static partial class Extensions
    {
        #region ProductCategory

        /// <summary>
        /// 按名字查找商品类别
        /// 搜索是精买模式
        /// 列表按照商品类别名字的升序排序
        /// </summary>
        /// <param name="name">商品类别名称</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品类别列表</returns>
        public static async Task<List<ProductCategory>> FindProductCategoriesByName(this string name, int pageNumber)
        {
            // Exact-match form: `"Tea".FindProductCategoriesByName(0)` resolves here and forwards
            // ("Tea", 0) plus the three Default values. The lambda is passed, not invoked, so the
            // forwarded call runs only when PCheckDefaultParamsBeforeCall invokes it.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Resolves to the five-argument overload; pageNumber is forwarded as given, so
                    // a negative page is not caught here.
                    return await FindProductCategoriesByName(name, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }

        /// <summary>
        /// 按名字查找商品类别
        /// 列表按照商品类别名字的升序排序
        /// </summary>
        /// <param name="name">商品类别名称</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品类别列表</returns>
        public static async Task<List<ProductCategory>> FindProductCategoriesByName(this string name, bool fuzzy, int pageNumber)
        {
            // Adding a bool between the name and the page picks this overload;
            // `"Te".FindProductCategoriesByName(true, 2)` asks for the third page, since pages
            // count from 0.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // fuzzy travels unchanged in second position, ahead of pageNumber and the
                    // three Default values.
                    return await FindProductCategoriesByName(name, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        #endregion

        #region ProductCategory

        /// <summary>
        /// 获取商品类别
        /// </summary>
        /// <param name="id">商品类别 ID</param>
        /// <returns>商品类别</returns>
        public static async Task<ProductCategory> GetProductCategory(this int id)
        {
            // An int receiver selects this overload, so `7.GetProductCategory()` fetches category
            // 7; a string such as "7" selects the code overload below instead, even when it holds
            // only digits.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // The id is forwarded with no range check; zero or negative ids reach the
                    // inner call as they are.
                    return await GetProductCategory(id, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }

        /// <summary>
        /// 获取商品类别
        /// </summary>
        /// <param name="code">商品类别代码</param>
        /// <returns>商品类别</returns>
        public static async Task<ProductCategory> GetProductCategory(this string code)
        {
            // A null code does not throw here: extension methods may be invoked on null, and the
            // null is passed straight on.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Same argument order as the id version, so id and code lookups differ only in
                    // the receiver type the compiler sees.
                    return await GetProductCategory(code, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }

        /// <summary>
        /// 新增商品类别
        /// </summary>
        /// <param name="newData">新增的商品类别</param>
        /// <returns>添加完成的商品类别</returns>
        public static async Task<ProductCategory> CreateProductCategory(this ProductCategory newData)
        {
            // The result is whatever object the inner call yields; this wrapper itself writes
            // nothing back into newData.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // The Default values are read here, inside the lambda, at the moment it runs.
                    return await CreateProductCategory(newData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }

        /// <summary>
        /// 修改商品类别
        /// </summary>
        /// <param name="modifiedData">修改了的商品类别</param>
        /// <returns>修改后的商品类别</returns>
        public static async Task<ProductCategory> ModifyProductCategory(this ProductCategory modifiedData)
        {
            // The receiver is the whole entity; this wrapper does not inspect modifiedData at all,
            // for example it does not check that it carries an id.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // The full object is forwarded; nothing is compared or trimmed before the
                    // call.
                    return await ModifyProductCategory(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        #endregion

        #region Product

        /// <summary>
        /// 列举所有商品
        /// </summary>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品列表</returns>
        public static async Task<List<Product>> ListProducts(this int pageNumber)
        {
            // The receiver is the page number itself: `0.ListProducts()` lists the first page and
            // `3.ListProducts()` the fourth. Because it extends any int, it also shows up on
            // unrelated ints such as ids, so read call sites with care.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Only the page plus the three Default values are sent; this form takes no
                    // filter argument.
                    return await ListProducts(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按关键词查找商品
        /// 搜索精买模式
        /// 查找以此编码进行搜索
        /// 列表按照商品类别代码的升序排序
        /// </summary>
        /// <param name="code">商品编号</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品列表</returns>
        public static async Task<List<Product>> FindProducts(this string code, int pageNumber)
        {
            // Two-argument form with no fuzzy flag; the compiler picks the bool overload below as
            // soon as a bool appears before the page.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // `"A01".FindProducts(1)` becomes FindProducts("A01", 1, DefaultAppID,
                    // DefaultAppKey, DefaultApiDomain).
                    return await FindProducts(code, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }

        /// <summary>
        /// 按关键词查找商品
        /// 查找以此编码进行搜索
        /// 列表按照商品类别代码的升序排序
        /// </summary>
        /// <param name="code">商品编号关键词</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品列表</returns>
        public static async Task<List<Product>> FindProducts(this string code, bool fuzzy, int pageNumber)
        {
            // Passing fuzzy as a literal keeps call sites clear, since `"A01".FindProducts(true,
            // 0)` and `"A01".FindProducts(0)` differ only by that bool.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // fuzzy sits between code and pageNumber here, the same order as the public
                    // parameters.
                    return await FindProducts(code, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }

        /// <summary>
        /// 按指定搜索模式查找商品
        /// 列表按照商品类别代码的升序排序
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="mode">搜索模式</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品列表</returns>
        public static async Task<List<Product>> FindProducts(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            // keyword and mode are both strings, so swapping them compiles without warning; the
            // receiver must be the keyword and the first argument the mode.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // mode is forwarded verbatim; this method checks it against no list of allowed
                    // modes.
                    return await FindProducts(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }

        /// <summary>
        /// 按名字查找商品
        /// 精买模式
        /// 列表按照商品类别代码的升序排序
        /// </summary>
        /// <param name="name">商品名称</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品列表</returns>
        public static async Task<List<Product>> FindProductsByName(this string name, int pageNumber)
        {
            // Name search without a fuzzy flag; the receiver is the product name, as in `"Green
            // tea".FindProductsByName(0)`.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // The name is not trimmed or normalised before forwarding; leading or trailing
                    // spaces go through as typed.
                    return await FindProductsByName(name, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按名字查找商品
        /// 列表按照商品类别代码的升序排序
        /// </summary>
        /// <param name="name">商品名称</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品列表</returns>
        public static async Task<List<Product>> FindProductsByName(this string name, bool fuzzy, int pageNumber)
        {
            // With the bool, `"tea".FindProductsByName(true, 1)` forwards ("tea", true, 1) and the
            // Default values, which gives page 1, the second page.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Same six-argument shape as the fuzzy code search; only the method called
                    // differs.
                    return await FindProductsByName(name, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }

        /// <summary>
        /// 按条码查找商品
        /// 精买模式
        /// 列表按照商品类别代码的升序排序
        /// </summary>
        /// <param name="barcode">商品条码</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品列表</returns>
        public static async Task<List<Product>> FindProductsByBarcode(this string barcode, int pageNumber)
        {
            // The barcode is taken as a string, so leading zeros in a value such as "0012345" are
            // kept exactly as given.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Forwards the barcode and the page only; an empty string receiver is passed
                    // on as is.
                    return await FindProductsByBarcode(barcode, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按条码查找商品
        /// 列表按照商品类别代码的升序排序
        /// </summary>
        /// <param name="barcode">商品条码</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品列表</returns>
        public static async Task<List<Product>> FindProductsByBarcode(this string barcode, bool fuzzy, int pageNumber)
        {
            // Fuzzy barcode form; the flag sits between the receiver and the page, as in the other
            // fuzzy overloads of this class.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Six arguments reach the inner call: barcode, fuzzy, pageNumber, then
                    // DefaultAppID, DefaultAppKey and DefaultApiDomain.
                    return await FindProductsByBarcode(barcode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }

        /// <summary>
        /// 获取商品
        /// </summary>
        /// <param name="id">商品 ID</param>
        /// <returns>商品</returns>
        public static async Task<Product> GetProduct(this int id)
        {
            // `42.GetProduct()` fetches product 42, while `42.ListProducts()` lists page 42
            // instead, because ListProducts also extends int; only the method name decides what
            // the number means.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // id is forwarded untouched.
                    return await GetProduct(id, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }

        /// <summary>
        /// 获取商品
        /// </summary>
        /// <param name="code">商品编号</param>
        /// <returns>商品</returns>
        public static async Task<Product> GetProduct(this string code)
        {
            // A string receiver makes this the code lookup; `"42".GetProduct()` searches by code,
            // not by id 42.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // The code is not checked for null or empty before the call.
                    return await GetProduct(code, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }

        /// <summary>
        /// 新增商品
        /// </summary>
        /// <param name="newData">新增的商品</param>
        /// <returns>添加完成的商品</returns>
        public static async Task<Product> CreateProduct(this Product newData)
        {
            // Returns the object the inner call produces; this wrapper writes nothing back into
            // newData.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Nothing here fills in default fields of newData before it is sent.
                    return await CreateProduct(newData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }

        /// <summary>
        /// 修改商品
        /// </summary>
        /// <param name="modifiedData">修改了的商品</param>
        /// <returns>修改后的商品</returns>
        public static async Task<Product> ModifyProduct(this Product modifiedData)
        {
            // As in CreateProduct, the receiver is the whole entity; this method does not look at
            // which fields changed.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // The modified object is forwarded as the first argument, ahead of the three
                    // Default values.
                    return await ModifyProduct(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        #endregion

        #region PurchOrderCarryOutStatusReport

        /// <summary>
        /// 列举所有采购订单执行状况报表
        /// </summary>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单执行状况报表列表</returns>
        public static async Task<List<PurchOrderCarryOutStatusReport>> ListPurchOrderCarryOutStatusReports(this DateTime startDate, DateTime endDate, int pageNumber)
        {
            // The receiver is the start date, as in `from.ListPurchOrderCarryOutStatusReports(to,
            // 0)`; the range is not checked, so a startDate later than endDate is forwarded
            // unchanged.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Dates are passed in receiver-then-argument order; swapping them at the call
                    // site would still compile.
                    return await ListPurchOrderCarryOutStatusReports(startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 列举所有采购订单执行状况报表
        /// </summary>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="branchID">开单机构</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单执行状况报表列表</returns>
        public static async Task<List<PurchOrderCarryOutStatusReport>> ListPurchOrderCarryOutStatusReports(this DateTime startDate, DateTime endDate, int branchID, int pageNumber)
        {
            // branchID comes before pageNumber and both are int, so passing (to, 0, 5) means
            // branch 0, page 5, not the reverse.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // With branchID the inner call takes seven arguments: the two dates, branch,
                    // page and the three Default values.
                    return await ListPurchOrderCarryOutStatusReports(startDate, endDate, branchID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按单据编号查找采购订单执行状况报表
        /// 查找以此编码进行搜索
        /// 列表按照采购订单名字的升序排序
        /// </summary>
        /// <param name="billCode">采购订单编号</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单执行状况报表列表</returns>
        public static async Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReports(this string billCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Bill-code form without fuzzy; the receiver is the bill code and the date range
            // follows it.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // `"PO-1".FindPurchOrderCarryOutStatusReports(from, to, 0)` forwards those
                    // four values plus the Defaults.
                    return await FindPurchOrderCarryOutStatusReports(billCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按单据编号查找采购订单执行状况报表
        /// 查找以此编码进行搜索
        /// 列表按照采购订单名字的升序排序
        /// </summary>
        /// <param name="billCode">采购订单编号关键词</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单执行状况报表列表</returns>
        public static async Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReports(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // In this overload fuzzy comes before the dates, while the page stays last, as in
            // every paged signature of this class.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Forwards in the declared order, so the inner overload receives the bool
                    // ahead of the dates.
                    return await FindPurchOrderCarryOutStatusReports(billCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按指定搜索模式查找采购订单执行状况报表
        /// 列表按照采购订单名字的升序排序
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="mode">搜索模式</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单执行状况报表列表</returns>
        public static async Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReports(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // General search: keyword and mode are both strings, followed by fuzzy and the date
            // range; order matters because the compiler cannot tell the two strings apart.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Nine arguments in all reach the inner call: six from the caller and the
                    // three Default values.
                    return await FindPurchOrderCarryOutStatusReports(keyword, mode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按指定搜索模式查找采购订单执行状况报表
        /// 列表按照采购订单名字的升序排序
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="mode">搜索模式</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="branchID">开单机构</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单执行状况报表列表</returns>
        public static async Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReports(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int branchID, int pageNumber)
        {
            // Adds branchID between endDate and pageNumber; with two ints side by side, (…, to, 3,
            // 0) means branch 3, page 0.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Ten arguments: seven from the caller plus DefaultAppID, DefaultAppKey and
                    // DefaultApiDomain.
                    return await FindPurchOrderCarryOutStatusReports(keyword, mode, fuzzy, startDate, endDate, branchID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按商品编号查找采购订单执行状况报表
        /// 查找以此编码进行搜索
        /// 列表按照采购订单编号的升序排序
        /// </summary>
        /// <param name="productCode">商品编号关键词</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单执行状况报表列表</returns>
        public static async Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReportsByProductCode(this string productCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // The signature matches the bill-code search above, a string then two dates and a
            // page, so only the method name selects a product-code search.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Forwards productCode, the two dates and the page unchanged.
                    return await FindPurchOrderCarryOutStatusReportsByProductCode(productCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按商品编号查找采购订单执行状况报表
        /// 查找以此编码进行搜索
        /// 列表按照采购订单编号的升序排序
        /// </summary>
        /// <param name="productCode">商品编号关键词</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单执行状况报表列表</returns>
        public static async Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReportsByProductCode(this string productCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Fuzzy by product code: `"A0".FindPurchOrderCarryOutStatusReportsByProductCode(true,
            // from, to, 0)` asks for the first page.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Keeps the caller's order and appends the Defaults at the end.
                    return await FindPurchOrderCarryOutStatusReportsByProductCode(productCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按名字查找采购订单执行状况报表
        /// 精买模式
        /// 列表按照采购订单编号的升序排序
        /// </summary>
        /// <param name="productName">商品名称</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单执行状况报表列表</returns>
        public static async Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReportsByProductName(this string productName, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Product-name form without the flag; the bool overload below covers the other
            // matching choice.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // productName is not trimmed before it is sent.
                    return await FindPurchOrderCarryOutStatusReportsByProductName(productName, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按名字查找采购订单执行状况报表
        /// 列表按照采购订单编号的升序排序
        /// </summary>
        /// <param name="productName">商品名称</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单执行状况报表列表</returns>
        public static async Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReportsByProductName(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Fuzzy name form; the bool sits directly after the receiver, as in the code search
            // above.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Eight arguments reach the inner call, the last three being the Default
                    // values.
                    return await FindPurchOrderCarryOutStatusReportsByProductName(productName, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        #endregion

        #region PurchaseOrderCarryOutStatus

        /// <summary>
        /// 按商品编号查找采购订单执行状况
        /// </summary>
        /// <param name="productCodes">商品编号</param>
        /// <param name="sumAllAccounts">是否按账号汇感所有账号数据（true：汇总所有账号数据）。</param>
        /// <param name="getDownloadUrlOnly">只获取csv文件下载路径</param>
        /// <param name="pageNumber">页码(zero-based)</param>
        /// <returns>采购订单执行状况列表</returns>
        public static async Task<List<PurchaseOrderCarryOutStatus>> FindPurchaseOrderCarryOutStatuses(this List<string> productCodes, bool sumAllAccounts, bool getDownloadUrlOnly, int pageNumber)
        {
            // The receiver is a list of product codes; sumAllAccounts and getDownloadUrlOnly are
            // adjacent bools, so a swap compiles silently: (true, false, 0) sets sumAllAccounts,
            // whereas (false, true, 0) sets getDownloadUrlOnly.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // The list is forwarded as the same reference the caller holds; a null or
                    // empty list is not rejected here.
                    return await FindPurchaseOrderCarryOutStatuses(productCodes, sumAllAccounts, getDownloadUrlOnly, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        #endregion

        #region PurchOrderReceiptShipmentStatus

        /// <summary>
        /// 列举所有采购订单收货发货状况报表
        /// </summary>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单收货发货状况报表列表</returns>
        public static async Task<List<PurchOrderReceiptShipmentStatus>> ListPurchOrderReceiptShipmentStatuses(this DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Same dates-then-page shape as the carry-out report list; startDate is the receiver
            // and endDate the first argument.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Dates and page go through without checks; a reversed or empty range is left
                    // to the inner call.
                    return await ListPurchOrderReceiptShipmentStatuses(startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 列举所有采购订单收货发货状况报表
        /// </summary>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="branchID">开单机构</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单收货发货状况报表列表</returns>
        public static async Task<List<PurchOrderReceiptShipmentStatus>> ListPurchOrderReceiptShipmentStatuses(this DateTime startDate, DateTime endDate, int branchID, int pageNumber)
        {
            // Branch-filtered listing; branchID is an int just before the page, so argument order
            // is all that keeps them apart.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Seven arguments: two dates, branch, page and the three Default values.
                    return await ListPurchOrderReceiptShipmentStatuses(startDate, endDate, branchID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按单据编号查找采购订单收货发货状况报表
        /// 查找以此编码进行搜索
        /// 列表按照采购订单名字的升序排序
        /// </summary>
        /// <param name="billCode">采购订单编号</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单收货发货状况报表列表</returns>
        public static async Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatuses(this string billCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Bill-code search for receipt and shipment status: a string receiver, then the dates,
            // then the page.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // `"PO-9".FindPurchOrderReceiptShipmentStatuses(from, to, 1)` requests the
                    // second page.
                    return await FindPurchOrderReceiptShipmentStatuses(billCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按单据编号查找采购订单收货发货状况报表
        /// 查找以此编码进行搜索
        /// 列表按照采购订单名字的升序排序
        /// </summary>
        /// <param name="billCode">采购订单编号关键词</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单收货发货状况报表列表</returns>
        public static async Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatuses(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // The fuzzy flag comes before the dates, as in every fuzzy overload with a date range
            // in this class.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // fuzzy is forwarded unchanged; no default is substituted here.
                    return await FindPurchOrderReceiptShipmentStatuses(billCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按指定搜索模式查找采购订单收货发货状况报表
        /// 列表按照采购订单名字的升序排序
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="mode">搜索模式</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单收货发货状况报表列表</returns>
        public static async Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatuses(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Unlike the bill-code overloads, the field searched comes from mode, a free string
            // forwarded without any check.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Six caller values plus the Defaults, nine arguments in total.
                    return await FindPurchOrderReceiptShipmentStatuses(keyword, mode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按指定搜索模式查找采购订单收货发货状况报表
        /// 列表按照采购订单名字的升序排序
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="mode">搜索模式</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="branchID">开单机构</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单收货发货状况报表列表</returns>
        public static async Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatuses(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int branchID, int pageNumber)
        {
            // Widest receipt and shipment overload: keyword, mode, fuzzy, dates, branchID and
            // page; (…, to, 12, 0) selects branch 12 and page 0.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Ten arguments pass to the inner call in the declared order.
                    return await FindPurchOrderReceiptShipmentStatuses(keyword, mode, fuzzy, startDate, endDate, branchID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按商品编号查找采购订单收货发货状况报表
        /// 查找以此编码进行搜索
        /// 列表按照采购订单编号的升序排序
        /// </summary>
        /// <param name="productCode">商品编号关键词</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单收货发货状况报表列表</returns>
        public static async Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatusesByProductCode(this string productCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Product-code form for receipt and shipment status; the receiver is the product code,
            // not a bill number.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Forwards productCode, startDate, endDate and pageNumber, then the three
                    // Default values.
                    return await FindPurchOrderReceiptShipmentStatusesByProductCode(productCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按商品编号查找采购订单收货发货状况报表
        /// 查找以此编码进行搜索
        /// 列表按照采购订单编号的升序排序
        /// </summary>
        /// <param name="productCode">商品编号关键词</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单收货发货状况报表列表</returns>
        public static async Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatusesByProductCode(this string productCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // `"SKU".FindPurchOrderReceiptShipmentStatusesByProductCode(true, from, to, 0)`
            // reaches this overload because of the bool after the receiver.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Eight arguments reach the inner call.
                    return await FindPurchOrderReceiptShipmentStatusesByProductCode(productCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按名字查找采购订单收货发货状况报表
        /// 精买模式
        /// 列表按照采购订单编号的升序排序
        /// </summary>
        /// <param name="productName">商品名称</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单收货发货状况报表列表</returns>
        public static async Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatusesByProductName(this string productName, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Name search without the fuzzy flag; productName is forwarded as typed.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // A null productName is forwarded, since calling an extension method on null
                    // does not throw.
                    return await FindPurchOrderReceiptShipmentStatusesByProductName(productName, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按名字查找采购订单收货发货状况报表
        /// 列表按照采购订单编号的升序排序
        /// </summary>
        /// <param name="productName">商品名称</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单收货发货状况报表列表</returns>
        public static async Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatusesByProductName(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Fuzzy name form; the bool must come right after the receiver for this overload to be
            // chosen.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // The flag keeps its second position in the forwarded call.
                    return await FindPurchOrderReceiptShipmentStatusesByProductName(productName, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按集装箱编号查找采购订单收货发货状况报表
        /// 查找以此编码进行搜索
        /// 列表按照采购订单编号的升序排序
        /// </summary>
        /// <param name="containerNumber">集装箱编号</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单收货发货状况报表列表</returns>
        public static async Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatusesByContainerNumber(this string containerNumber, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Container-number search; the receiver string is the container number and the dates
            // bound the search.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // `"C123".FindPurchOrderReceiptShipmentStatusesByContainerNumber(from, to, 0)`
                    // forwards four values plus the Defaults.
                    return await FindPurchOrderReceiptShipmentStatusesByContainerNumber(containerNumber, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按集装箱编号查找采购订单收货发货状况报表
        /// 查找以此编码进行搜索
        /// 列表按照采购订单编号的升序排序
        /// </summary>
        /// <param name="containerNumber">集装箱编号关键词</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>采购订单收货发货状况报表列表</returns>
        public static async Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatusesByContainerNumber(this string containerNumber, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Fuzzy container search; leaving out the bool selects the overload above instead.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Forwards containerNumber, fuzzy, the dates and the page unchanged.
                    return await FindPurchOrderReceiptShipmentStatusesByContainerNumber(containerNumber, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        #endregion

        #region ReplenishmentOrder

        /// <summary>
        /// 列举所有商品要货单
        /// </summary>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品要货单</returns>
        public static async Task<List<ReplenishmentOrder>> ListReplenishmentOrders(this int pageNumber)
        {
            // Another int-receiver list: `0.ListReplenishmentOrders()` returns the first page; the
            // same int could just as well call ListProducts, so only the method name fixes the
            // meaning.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // This form sends the page only, with no date filter.
                    return await ListReplenishmentOrders(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按日期查找商品要货单
        /// </summary>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品要货单</returns>
        public static async Task<List<ReplenishmentOrder>> ListReplenishmentOrders(this DateTime startDate, DateTime endDate, int pageNumber)
        {
            // A DateTime receiver selects the dated listing; `from.ListReplenishmentOrders(to, 0)`
            // asks for page 0 between the two dates.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // The dates are not ordered or clamped here.
                    return await ListReplenishmentOrders(startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按单据编号查找商品要货单
        /// 查找以此编码进行搜索
        /// 列表按照商品要货单名字的升序排序
        /// </summary>
        /// <param name="billCode">商品要货单名称</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品要货单列表</returns>
        public static async Task<List<ReplenishmentOrder>> FindReplenishmentOrders(this string billCode, int pageNumber)
        {
            // Bill-code form with the page only; adding DateTime arguments after the receiver
            // switches to the dated overloads below.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Five arguments: billCode, pageNumber and the Defaults.
                    return await FindReplenishmentOrders(billCode, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按单据编号查找商品要货单
        /// 查找以此编码进行搜索
        /// 列表按照商品要货单名字的升序排序
        /// </summary>
        /// <param name="billCode">商品要货单名称关键词</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品要货单列表</returns>
        public static async Task<List<ReplenishmentOrder>> FindReplenishmentOrders(this string billCode, bool fuzzy, int pageNumber)
        {
            // `"R-1".FindReplenishmentOrders(true, 0)` lands here; without true it lands on the
            // two-argument form.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // fuzzy is forwarded between billCode and pageNumber.
                    return await FindReplenishmentOrders(billCode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按指定搜索模式查找商品要货单
        /// 列表按照商品要货单名字的升序排序
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="mode">搜索模式</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品要货单列表</returns>
        public static async Task<List<ReplenishmentOrder>> FindReplenishmentOrders(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            // Mode-driven search with no dates; keyword first, then mode, both strings.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // keyword, mode, fuzzy and page go through with the three Default values
                    // appended.
                    return await FindReplenishmentOrders(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按单据编号查找商品要货单
        /// 查找以此编码进行搜索
        /// 列表按照商品要货单名字的升序排序
        /// </summary>
        /// <param name="billCode">商品要货单名称</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品要货单列表</returns>
        public static async Task<List<ReplenishmentOrder>> FindReplenishmentOrders(this string billCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Dated bill-code search; the dates come directly after the receiver, since this form
            // has no fuzzy flag.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Dates are forwarded without a check that startDate comes before endDate.
                    return await FindReplenishmentOrders(billCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按单据编号查找商品要货单
        /// 查找以此编码进行搜索
        /// 列表按照商品要货单名字的升序排序
        /// </summary>
        /// <param name="billCode">商品要货单名称关键词</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品要货单列表</returns>
        public static async Task<List<ReplenishmentOrder>> FindReplenishmentOrders(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // This overload and the undated (billCode, fuzzy, pageNumber) form differ only in the
            // two DateTime arguments, which decide which inner overload is reached.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Eight arguments reach the inner call.
                    return await FindReplenishmentOrders(billCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按指定搜索模式查找商品要货单
        /// 列表按照商品要货单名字的升序排序
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="mode">搜索模式</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品要货单列表</returns>
        public static async Task<List<ReplenishmentOrder>> FindReplenishmentOrders(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Mode-driven search bounded by dates; the page is still last.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Nine arguments: six from the caller and the three Default values.
                    return await FindReplenishmentOrders(keyword, mode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按商品编号查找商品要货单
        /// 查找以此编码进行搜索
        /// 列表按照商品要货单编号的升序排序
        /// </summary>
        /// <param name="productCode">商品编号关键词</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品要货单列表</returns>
        public static async Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductCode(this string productCode, int pageNumber)
        {
            // Product-code search for replenishment orders, with no dates and no fuzzy flag.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Forwards productCode and the page.
                    return await FindReplenishmentOrdersByProductCode(productCode, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按商品编号查找商品要货单
        /// 查找以此编码进行搜索
        /// 列表按照商品要货单编号的升序排序
        /// </summary>
        /// <param name="productCode">商品编号关键词</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品要货单列表</returns>
        public static async Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductCode(this string productCode, bool fuzzy, int pageNumber)
        {
            // `"A1".FindReplenishmentOrdersByProductCode(true, 2)` asks for the third page.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // The flag sits second, before the page.
                    return await FindReplenishmentOrdersByProductCode(productCode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按商品编号查找商品要货单
        /// 查找以此编码进行搜索
        /// 列表按照商品要货单编号的升序排序
        /// </summary>
        /// <param name="productCode">商品编号关键词</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品要货单列表</returns>
        public static async Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductCode(this string productCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Dated product-code form: the receiver code, then the date range, then the page.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Dates go through unchecked.
                    return await FindReplenishmentOrdersByProductCode(productCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        /// <summary>
        /// 按商品编号查找商品要货单
        /// 查找以此编码进行搜索
        /// 列表按照商品要货单编号的升序排序
        /// </summary>
        /// <param name="productCode">商品编号关键词</param>
        /// <param name="fuzzy">是否开启模糊搜索</param>
        /// <param name="startDate">日期左值</param>
        /// <param name="endDate">日期右值</param>
        /// <param name="pageNumber">页码，从0开始</param>
        /// <returns>商品要货单列表</returns>
        public static async Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductCode(this string productCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            // Most specific product-code overload, with flag, dates and page; leaving out either
            // the flag or the dates picks one of the shorter forms above.
            return await PCheckDefaultParamsBeforeCall(async () =>
                {
                    // Eight arguments reach the inner call, with the Default values last.
                    return await FindReplenishmentOrdersByProductCode(productCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
                }
            );
        }
        #endregion
    }
}
