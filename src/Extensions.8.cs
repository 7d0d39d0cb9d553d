/*
 * Extension methods that turn one value (a page number, an id, a code, a keyword, a start date, a
 * record or a list of product codes) into a single awaited call on DemoClass or on the shared
 * helpers XFindDataItems and XBuildDateRangeParams. They cover memberships, operators, product
 * brands, product categories, products, several purchase-order status reports and replenishment
 * orders, and every method passes appID, appKey and apiDomain through unchanged. Most record kinds
 * follow one pattern: a page listing, a search built from layered overloads, a single lookup by id
 * or code, and create or modify through DemoClass.Operate. The short search overloads fill in
 * defaults, usually fuzzy = false, a fixed mode string and branch 0, before reaching the general
 * form. No method keeps state between calls, and every method that returns a list turns a missing
 * or empty page into null.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaBex.Models
{
    public static partial class Extensions
    {
        /// <summary>
        /// The record id is the receiver, so a call reads 42.GetMembershipWithPointsBalance(appID,
        /// appKey, apiDomain). This differs from a plain fetch by id only in the extra query
        /// fragment passed on the next line.
        /// </summary>
        public async static Task<Membership2> GetMembershipWithPointsBalance(this int id, long appID, string appKey, string apiDomain)
        {
            // The fragment "current_points_balance_required=true" is handed over as-is, with no
            // leading "&", unlike the date-range strings built further down. Whatever
            // DemoClass.GetDataItem returns, including null, is passed straight back without a
            // check.
            return await DemoClass.GetDataItem<Membership2>(id, "current_points_balance_required=true",
                                                             appID, appKey, apiDomain);
        }

        /// <summary>
        /// Same lookup keyed by a code string instead of an id. The code is matched in the "Code"
        /// mode, and the same points-balance fragment is added.
        /// </summary>
        public async static Task<Membership2> GetMembershipWithPointsBalance(this string code, long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<Membership2>(code, "Code", "current_points_balance_required=true",
                                                             appID, appKey, apiDomain);
        }

        /// <summary>
        /// Sends a MembershipSubmission and returns a Membership2, so the type that goes out
        /// differs from the type that comes back. Callers get the created record from the return
        /// value, not from the submission they passed in.
        /// </summary>
        public async static Task<Membership2> CreateMembership(this MembershipSubmission newData, long appID, string appKey, string apiDomain)
        {
            // The null-conditional makes a null submission read as id 0, so the reset is skipped
            // and null goes on to Operate unchanged. A submission copied from an existing record
            // with id 7 reaches this branch and is sent with id 0.
            if ((newData?.id ?? 0) != 0)
            {
                // The reset changes the caller's own instance before the await. That instance
                // holds 0 afterwards even if the create call then fails.
                newData.id = 0;   // new object, need to reset its ID
            }

            // The "create" verb picks the operation, and the payload's id is already 0 here.
            return await DemoClass.Operate<MembershipSubmission, Membership2>("create", newData, appID, appKey, apiDomain);
        }

        /// <summary>
        /// No id handling here: whatever id the submission holds is sent with the "modify" verb
        /// exactly as the caller set it.
        /// </summary>
        public async static Task<Membership2> ModifyMembership(this MembershipSubmission modifiedData, long appID, string appKey, string apiDomain)
        {
            return await DemoClass.Operate<MembershipSubmission, Membership2>("modify", modifiedData, appID, appKey, apiDomain);
        }


        /// <summary>
        /// The page number is the receiver, as in 1.ListOperators(appID, appKey, apiDomain). The
        /// first argument is string.Empty where the date-bounded lists below pass "find_by_dates".
        /// </summary>
        public async static Task<List<Operator>> ListOperators(this int pageNumber, long appID, string appKey, string apiDomain)
        {
            var rtn = await DemoClass.GetDataItems<Operator>(string.Empty, pageNumber,
                                                    appID, appKey, apiDomain);

            // The lifted comparison is false when rtn is null, when results is null or when the
            // list is empty, so all three cases return null. A caller looping over pages tests for
            // null, because an empty list is never returned.
            return rtn?.results?.Count > 0 ? rtn.results : null;
        }

        /// <summary>
        /// First step of a three-step chain: this overload fixes fuzzy to false, the next fixes the
        /// mode to "Code", and the last hands keyword, mode and flag to XFindDataItems.
        /// </summary>
        public async static Task<List<Operator>> FindOperators(this string code, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindOperators(code, false, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// With fuzzy chosen by the caller, the keyword is searched in the "Code" mode.
        /// </summary>
        public async static Task<List<Operator>> FindOperators(this string code, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindOperators(code, "Code", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// General form. The mode string is not checked here, so any value, not only "Code" or
        /// "Name", reaches XFindDataItems as given.
        /// </summary>
        public async static Task<List<Operator>> FindOperators(this string keyword, string mode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await XFindDataItems<Operator>(keyword, mode, fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Exact-match name search. For example, "north".FindOperatorsByName(2, ...) ends as
        /// FindOperators("north", "Name", false, 2, ...).
        /// </summary>
        public async static Task<List<Operator>> FindOperatorsByName(this string name, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindOperatorsByName(name, false, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Routes to the general overload with the mode set to "Name".
        /// </summary>
        public async static Task<List<Operator>> FindOperatorsByName(this string name, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindOperators(name, "Name", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Single operator by numeric id, with the id as the receiver. No extra query fragment is
        /// sent here, unlike the membership lookup.
        /// </summary>
        public async static Task<Operator> GetOperator(this int id, long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<Operator>(id, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Single operator by code. Single lookups in this file key by code only through the "Code"
        /// mode.
        /// </summary>
        public async static Task<Operator> GetOperator(this string code, long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<Operator>(code, "Code", appID, appKey, apiDomain);
        }


        /// <summary>
        /// Page listing for brands, built the same way as the operator listing. An empty or missing
        /// page comes back as null.
        /// </summary>
        public async static Task<List<ProductBrand>> ListProductBrands(this int pageNumber, long appID, string appKey, string apiDomain)
        {
            var rtn = await DemoClass.GetDataItems<ProductBrand>(string.Empty, pageNumber,
                                                    appID, appKey, apiDomain);

            return rtn?.results?.Count > 0 ? rtn.results : null;
        }

        /// <summary>
        /// Brand search copies the operator chain: exact match first, then the "Code" mode, then
        /// XFindDataItems.
        /// </summary>
        public async static Task<List<ProductBrand>> FindProductBrands(this string code, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindProductBrands(code, false, pageNumber, appID, appKey, apiDomain);
        }

        public async static Task<List<ProductBrand>> FindProductBrands(this string code, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // Fills in the "Code" mode for the fuzzy-aware overload.
            return await FindProductBrands(code, "Code", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// General brand search; the mode and fuzzy flag go through unchanged.
        /// </summary>
        public async static Task<List<ProductBrand>> FindProductBrands(this string keyword, string mode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await XFindDataItems<ProductBrand>(keyword, mode, fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Name search with fuzzy fixed to false.
        /// </summary>
        public async static Task<List<ProductBrand>> FindProductBrandsByName(this string name, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindProductBrandsByName(name, false, pageNumber, appID, appKey, apiDomain);
        }

        public async static Task<List<ProductBrand>> FindProductBrandsByName(this string name, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindProductBrands(name, "Name", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Single brand by id.
        /// </summary>
        public async static Task<ProductBrand> GetProductBrand(this int id, long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<ProductBrand>(id, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Single brand by code, through the "Code" mode.
        /// </summary>
        public async static Task<ProductBrand> GetProductBrand(this string code, long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<ProductBrand>(code, "Code", appID, appKey, apiDomain);
        }

        /// <summary>
        /// Same id reset as the membership create, but here the payload and the result are both
        /// ProductBrand.
        /// </summary>
        public async static Task<ProductBrand> CreateProductBrand(this ProductBrand newData, long appID, string appKey, string apiDomain)
        {
            // A null brand skips the reset and is forwarded as null. A brand with id 15 is cleared
            // to 0 before sending.
            if ((newData?.id ?? 0) != 0)
            {
                newData.id = 0;   // new object, need to reset its ID
            }

            return await DemoClass.Operate<ProductBrand, ProductBrand>("create", newData, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Modify keeps the brand's id as given, which is what separates it from the create path.
        /// </summary>
        public async static Task<ProductBrand> ModifyProductBrand(this ProductBrand modifiedData, long appID, string appKey, string apiDomain)
        {
            return await DemoClass.Operate<ProductBrand, ProductBrand>("modify", modifiedData, appID, appKey, apiDomain);
        }


        /// <summary>
        /// Category page listing. It uses the same empty action string and gives the same null
        /// result for an empty page.
        /// </summary>
        public async static Task<List<ProductCategory>> ListProductCategories(this int pageNumber, long appID, string appKey, string apiDomain)
        {
            var rtn = await DemoClass.GetDataItems<ProductCategory>(string.Empty, pageNumber,
                                                    appID, appKey, apiDomain);

            return rtn?.results?.Count > 0 ? rtn.results : null;
        }

        /// <summary>
        /// Category search by code with exact matching, resolved through the "Code" mode.
        /// </summary>
        public async static Task<List<ProductCategory>> FindProductCategories(this string code, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindProductCategories(code, false, pageNumber, appID, appKey, apiDomain);
        }

        public async static Task<List<ProductCategory>> FindProductCategories(this string code, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindProductCategories(code, "Code", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// General category search passed to XFindDataItems with the caller's mode.
        /// </summary>
        public async static Task<List<ProductCategory>> FindProductCategories(this string keyword, string mode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await XFindDataItems<ProductCategory>(keyword, mode, fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        public async static Task<List<ProductCategory>> FindProductCategoriesByName(this string name, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindProductCategoriesByName(name, false, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Name search for categories, using the "Name" mode.
        /// </summary>
        public async static Task<List<ProductCategory>> FindProductCategoriesByName(this string name, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindProductCategories(name, "Name", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Single category by id.
        /// </summary>
        public async static Task<ProductCategory> GetProductCategory(this int id, long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<ProductCategory>(id, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Single category by code.
        /// </summary>
        public async static Task<ProductCategory> GetProductCategory(this string code, long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<ProductCategory>(code, "Code", appID, appKey, apiDomain);
        }

        /// <summary>
        /// Create for categories. The caller's instance loses any non-zero id before the "create"
        /// call.
        /// </summary>
        public async static Task<ProductCategory> CreateProductCategory(this ProductCategory newData, long appID, string appKey, string apiDomain)
        {
            if ((newData?.id ?? 0) != 0)
            {
                newData.id = 0;   // new object, need to reset its ID
            }

            return await DemoClass.Operate<ProductCategory, ProductCategory>("create", newData, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Modify for categories sends the record and its id unchanged.
        /// </summary>
        public async static Task<ProductCategory> ModifyProductCategory(this ProductCategory modifiedData, long appID, string appKey, string apiDomain)
        {
            return await DemoClass.Operate<ProductCategory, ProductCategory>("modify", modifiedData, appID, appKey, apiDomain);
        }


        /// <summary>
        /// Product page listing, following the same null-on-empty rule.
        /// </summary>
        public async static Task<List<Product>> ListProducts(this int pageNumber, long appID, string appKey, string apiDomain)
        {
            var rtn = await DemoClass.GetDataItems<Product>(string.Empty, pageNumber,
                                                    appID, appKey, apiDomain);

            return rtn?.results?.Count > 0 ? rtn.results : null;
        }

        /// <summary>
        /// Exact product search by code.
        /// </summary>
        public async static Task<List<Product>> FindProducts(this string code, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindProducts(code, false, pageNumber, appID, appKey, apiDomain);
        }

        public async static Task<List<Product>> FindProducts(this string code, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindProducts(code, "Code", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// General product search. The Name and Barcode overloads below also end here.
        /// </summary>
        public async static Task<List<Product>> FindProducts(this string keyword, string mode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await XFindDataItems<Product>(keyword, mode, fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        public async static Task<List<Product>> FindProductsByName(this string name, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindProductsByName(name, false, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Name search for products, using the "Name" mode.
        /// </summary>
        public async static Task<List<Product>> FindProductsByName(this string name, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindProducts(name, "Name", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Among the record kinds here, only products add a "Barcode" mode. This overload fixes
        /// fuzzy to false, so "0123".FindProductsByBarcode(1, ...) becomes FindProducts("0123",
        /// "Barcode", false, 1, ...).
        /// </summary>
        public async static Task<List<Product>> FindProductsByBarcode(this string barcode, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindProductsByBarcode(barcode, false, pageNumber, appID, appKey, apiDomain);
        }

        public async static Task<List<Product>> FindProductsByBarcode(this string barcode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // Sends the barcode through the general overload with the "Barcode" mode.
            return await FindProducts(barcode, "Barcode", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Single product by id.
        /// </summary>
        public async static Task<Product> GetProduct(this int id, long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<Product>(id, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Single product by code.
        /// </summary>
        public async static Task<Product> GetProduct(this string code, long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<Product>(code, "Code", appID, appKey, apiDomain);
        }

        /// <summary>
        /// Create for products, with the same id reset as the other create methods.
        /// </summary>
        public async static Task<Product> CreateProduct(this Product newData, long appID, string appKey, string apiDomain)
        {
            if ((newData?.id ?? 0) != 0)
            {
                newData.id = 0;   // new object, need to reset its ID
            }

            return await DemoClass.Operate<Product, Product>("create", newData, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Modify for products, with the id left as the caller set it.
        /// </summary>
        public async static Task<Product> ModifyProduct(this Product modifiedData, long appID, string appKey, string apiDomain)
        {
            return await DemoClass.Operate<Product, Product>("modify", modifiedData, appID, appKey, apiDomain);
        }


        /// <summary>
        /// Date-bounded listing with no branch given. Branch 0 is forwarded, so the query still
        /// carries a branch_id part.
        /// </summary>
        public async static Task<List<PurchOrderCarryOutStatusReport>> ListPurchOrderCarryOutStatusReports(this DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await ListPurchOrderCarryOutStatusReports(startDate, endDate, 0, pageNumber,
                                                             appID, appKey, apiDomain);
        }

        public async static Task<List<PurchOrderCarryOutStatusReport>> ListPurchOrderCarryOutStatusReports(this DateTime startDate, DateTime endDate, int branchID, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // The date part comes from XBuildDateRangeParams and the branch is appended after "&".
            // With branchID 12 the string ends in "&branch_id=12", and the default path gives
            // "&branch_id=0".
            var param = string.Format("{0}&branch_id={1}", XBuildDateRangeParams(startDate, endDate), branchID);

            // Unlike the plain listings, these reports pass the "find_by_dates" action along with
            // the built parameter string.
            var rtn = await DemoClass.GetDataItems<PurchOrderCarryOutStatusReport>("find_by_dates", param, pageNumber,
                                                    appID, appKey, apiDomain);

            return rtn?.results?.Count > 0 ? rtn.results : null;
        }

        /// <summary>
        /// Bill-code search in a date window with fuzzy fixed to false.
        /// </summary>
        public async static Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReports(this string billCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindPurchOrderCarryOutStatusReports(billCode, false, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }

        public async static Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReports(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // A bill code is searched in the "CustomBillCode" mode with branch 0.
            return await FindPurchOrderCarryOutStatusReports(billCode, "CustomBillCode", fuzzy, startDate, endDate, 0, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// The keyword and mode form without a branch fills in branch 0.
        /// </summary>
        public async static Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReports(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindPurchOrderCarryOutStatusReports(keyword, mode, fuzzy, startDate, endDate, 0, pageNumber,
                                                        appID, appKey, apiDomain);
        }

        /// <summary>
        /// Here the branch is not joined to the dates. It goes to XFindDataItems as its own string,
        /// for example "branch_id=3", next to the start and end dates.
        /// </summary>
        public async static Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReports(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int branchID, int pageNumber, long appID, string appKey, string apiDomain)
        {
            var rightParams = string.Format("branch_id={0}", branchID);

            return await XFindDataItems<PurchOrderCarryOutStatusReport>(keyword, mode, fuzzy, startDate, endDate, rightParams,
                                                                pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Product-code search in a date window, with fuzzy fixed to false.
        /// </summary>
        public async static Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReportsByProductCode(this string productCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindPurchOrderCarryOutStatusReportsByProductCode(productCode, false, startDate, endDate, pageNumber,
                                                                          appID, appKey, apiDomain);
        }

        public async static Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReportsByProductCode(this string productCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // Uses the "Code" mode and branch 0.
            return await FindPurchOrderCarryOutStatusReports(productCode, "Code", fuzzy, startDate, endDate, 0, pageNumber,
                                                             appID, appKey, apiDomain);
        }

        /// <summary>
        /// Product-name search in a date window, with fuzzy fixed to false.
        /// </summary>
        public async static Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReportsByProductName(this string productName, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindPurchOrderCarryOutStatusReportsByProductName(productName, false, startDate, endDate, pageNumber,
                                                                          appID, appKey, apiDomain);
        }

        public async static Task<List<PurchOrderCarryOutStatusReport>> FindPurchOrderCarryOutStatusReportsByProductName(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // Uses the "Name" mode and branch 0.
            return await FindPurchOrderCarryOutStatusReports(productName, "Name", fuzzy, startDate, endDate, 0, pageNumber,
                                                             appID, appKey, apiDomain);
        }

        /// <summary>
        /// The list of codes is the receiver. A null list makes string.Join throw
        /// ArgumentNullException before any request, and an empty list sends an empty product_codes
        /// value. The flags are written as literal "true"/"false" because formatting a bool
        /// directly gives "True"/"False". For ["A1", "B2"], true, false the string becomes
        /// "product_codes=" + UrlEncode("A1,B2") +
        /// "&amp;sum_all_accounts=true&amp;get_download_url_only=false".
        /// </summary>
        public async static Task<List<PurchaseOrderCarryOutStatus>> FindPurchaseOrderCarryOutStatuses(this List<string> productCodes, bool sumAllAccounts, bool getDownloadUrlOnly, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // The codes go as one comma-separated value; both flags are always sent.
            var param = string.Format("product_codes={0}&sum_all_accounts={1}&get_download_url_only={2}",
                                      DemoClass.UrlEncode(string.Join(",", productCodes)),
                                      sumAllAccounts ? "true" : "false", getDownloadUrlOnly ? "true" : "false");

            // This report uses the "find" action rather than "find_by_dates", and no date range or
            // branch is sent.
            var rtn = await DemoClass.GetDataItems<PurchaseOrderCarryOutStatus>("find", param, pageNumber,
                                                    appID, appKey, apiDomain);

            return rtn?.results?.Count > 0 ? rtn.results : null;
        }


        /// <summary>
        /// Date-window listing of receipt and shipment statuses, with branch 0.
        /// </summary>
        public async static Task<List<PurchOrderReceiptShipmentStatus>> ListPurchOrderReceiptShipmentStatuses(this DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await ListPurchOrderReceiptShipmentStatuses(startDate, endDate, 0, pageNumber,
                                                               appID, appKey, apiDomain);
        }

        public async static Task<List<PurchOrderReceiptShipmentStatus>> ListPurchOrderReceiptShipmentStatuses(this DateTime startDate, DateTime endDate, int branchID, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // Built the same way as the carry-out report parameters: the date part, then
            // "&branch_id=" and the branch.
            var param = string.Format("{0}&branch_id={1}", XBuildDateRangeParams(startDate, endDate), branchID);

            // Sent with the "find_by_dates" action; empty or missing results come back as null.
            var rtn = await DemoClass.GetDataItems<PurchOrderReceiptShipmentStatus>("find_by_dates", param, pageNumber,
                                                    appID, appKey, apiDomain);

            return rtn?.results?.Count > 0 ? rtn.results : null;
        }


        /// <summary>
        /// Bill-code search in a date window, with fuzzy fixed to false.
        /// </summary>
        public async static Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatuses(this string billCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindPurchOrderReceiptShipmentStatuses(billCode, false, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }

        public async static Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatuses(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // This family searches a bill code in the "Docum" mode, where the carry-out report
            // family uses "CustomBillCode"; branch 0 is filled in.
            return await FindPurchOrderReceiptShipmentStatuses(billCode, "Docum", fuzzy, startDate, endDate, 0, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// The keyword and mode form without a branch forwards branch 0.
        /// </summary>
        public async static Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatuses(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindPurchOrderReceiptShipmentStatuses(keyword, mode, fuzzy, startDate, endDate, 0, pageNumber,
                                                               appID, appKey, apiDomain);
        }

        public async static Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatuses(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int branchID, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // The branch becomes a separate "branch_id=N" string, passed beside the date window
            // rather than appended to it.
            var rightParams = string.Format("branch_id={0}", branchID);

            return await XFindDataItems<PurchOrderReceiptShipmentStatus>(keyword, mode, fuzzy, startDate, endDate, rightParams,
                                                                pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Product-code search with fuzzy fixed to false.
        /// </summary>
        public async static Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatusesByProductCode(this string productCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindPurchOrderReceiptShipmentStatusesByProductCode(productCode, false, startDate, endDate, pageNumber,
                                                                            appID, appKey, apiDomain);
        }

        public async static Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatusesByProductCode(this string productCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // Uses the "Code" mode and branch 0.
            return await FindPurchOrderReceiptShipmentStatuses(productCode, "Code", fuzzy, startDate, endDate, 0, pageNumber,
                                                               appID, appKey, apiDomain);
        }

        /// <summary>
        /// Product-name search with fuzzy fixed to false.
        /// </summary>
        public async static Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatusesByProductName(this string productName, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindPurchOrderReceiptShipmentStatusesByProductName(productName, false, startDate, endDate, pageNumber,
                                                                            appID, appKey, apiDomain);
        }

        public async static Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatusesByProductName(this string productName, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // Uses the "Name" mode and branch 0.
            return await FindPurchOrderReceiptShipmentStatuses(productName, "Name", fuzzy, startDate, endDate, 0, pageNumber,
                                                               appID, appKey, apiDomain);
        }

        /// <summary>
        /// Container-number search with fuzzy fixed to false.
        /// </summary>
        public async static Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatusesByContainerNumber(this string containerNumber, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindPurchOrderReceiptShipmentStatusesByContainerNumber(containerNumber, false, startDate, endDate, pageNumber,
                                                                                appID, appKey, apiDomain);
        }

        public async static Task<List<PurchOrderReceiptShipmentStatus>> FindPurchOrderReceiptShipmentStatusesByContainerNumber(this string containerNumber, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // The container number is searched in the "CustomBillCode" mode, the same mode the
            // carry-out report family uses for bill codes.
            return await FindPurchOrderReceiptShipmentStatuses(containerNumber, "CustomBillCode", fuzzy, startDate, endDate, 0, pageNumber,
                                                               appID, appKey, apiDomain);
        }


        /// <summary>
        /// Replenishment orders can be listed without dates, using the same empty-action call as
        /// the plain listings.
        /// </summary>
        public async static Task<List<ReplenishmentOrder>> ListReplenishmentOrders(this int pageNumber, long appID, string appKey, string apiDomain)
        {
            var rtn = await DemoClass.GetDataItems<ReplenishmentOrder>(string.Empty, pageNumber,
                                                    appID, appKey, apiDomain);

            return rtn?.results?.Count > 0 ? rtn.results : null;
        }

        /// <summary>
        /// Date-window listing. Unlike the purchase-order reports, it adds no branch_id part.
        /// </summary>
        public async static Task<List<ReplenishmentOrder>> ListReplenishmentOrders(this DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // The parameter string is only the output of XBuildDateRangeParams.
            var param = XBuildDateRangeParams(startDate, endDate);

            var rtn = await DemoClass.GetDataItems<ReplenishmentOrder>("find_by_dates", param, pageNumber,
                                                    appID, appKey, apiDomain);

            return rtn?.results?.Count > 0 ? rtn.results : null;
        }


        /// <summary>
        /// Undated bill-code search with fuzzy fixed to false.
        /// </summary>
        public async static Task<List<ReplenishmentOrder>> FindReplenishmentOrders(this string billCode, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindReplenishmentOrders(billCode, false, pageNumber, appID, appKey, apiDomain);
        }

        public async static Task<List<ReplenishmentOrder>> FindReplenishmentOrders(this string billCode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // Replenishment bill codes use the "CustomBillCode" mode.
            return await FindReplenishmentOrders(billCode, "CustomBillCode", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// The undated general form calls the XFindDataItems overload that takes no dates.
        /// </summary>
        public async static Task<List<ReplenishmentOrder>> FindReplenishmentOrders(this string keyword, string mode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await XFindDataItems<ReplenishmentOrder>(keyword, mode, fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Dated bill-code search with fuzzy fixed to false.
        /// </summary>
        public async static Task<List<ReplenishmentOrder>> FindReplenishmentOrders(this string billCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindReplenishmentOrders(billCode, false, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }

        public async static Task<List<ReplenishmentOrder>> FindReplenishmentOrders(this string billCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // Dated search with the "CustomBillCode" mode.
            return await FindReplenishmentOrders(billCode, "CustomBillCode", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// The dated general form calls the date-taking XFindDataItems overload.
        /// </summary>
        public async static Task<List<ReplenishmentOrder>> FindReplenishmentOrders(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // null is passed where the report families pass a "branch_id=N" string, so these
            // searches carry no branch part.
            return await XFindDataItems<ReplenishmentOrder>(keyword, mode, fuzzy, startDate, endDate, null,
                                                            pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Undated product-code search with fuzzy fixed to false.
        /// </summary>
        public async static Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductCode(this string productCode, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindReplenishmentOrdersByProductCode(productCode, false, pageNumber, appID, appKey, apiDomain);
        }

        public async static Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductCode(this string productCode, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // Uses the "Code" mode through the undated general form.
            return await FindReplenishmentOrders(productCode, "Code", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Dated product-code search with fuzzy fixed to false.
        /// </summary>
        public async static Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductCode(this string productCode, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindReplenishmentOrdersByProductCode(productCode, false, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }

        public async static Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductCode(this string productCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // Uses the "Code" mode through the dated general form.
            return await FindReplenishmentOrders(productCode, "Code", fuzzy, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Undated product-name search with fuzzy fixed to false.
        /// </summary>
        public async static Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductName(this string productName, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindReplenishmentOrdersByProductName(productName, false, pageNumber, appID, appKey, apiDomain);
        }

        public async static Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductName(this string productName, bool fuzzy, int pageNumber, long appID, string appKey, string apiDomain)
        {
            // Uses the "Name" mode through the undated general form.
            return await FindReplenishmentOrders(productName, "Name", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Dated product-name search. It fixes fuzzy to false and forwards the window and page to
        /// the overload that takes the fuzzy flag.
        /// </summary>
        public async static Task<List<ReplenishmentOrder>> FindReplenishmentOrdersByProductName(this string productName, DateTime startDate, DateTime endDate, int pageNumber, long appID, string appKey, string apiDomain)
        {
            return await FindReplenishmentOrdersByProductName(productName, false, startDate, endDate, pageNumber, appID, appKey, apiDomain);
        }
    }
}
