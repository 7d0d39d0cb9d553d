/*
 * Gives inventory, membership class, membership point, membership, operator, product brand and
 * product category calls a short form that needs no credentials, written as an extension method on
 * its first argument. That argument is a page number, ID, code, keyword, start date or data
 * object. Every method here builds an async lambda that calls the same-named overload with
 * DefaultAppID, DefaultAppKey and DefaultApiDomain appended. It hands that lambda to
 * PCheckDefaultParamsBeforeCall, then awaits and returns what comes back. The methods keep no
 * state of their own; which overload a call reaches depends only on argument count, types and
 * order.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaBex.Models
{
    public static partial class Extensions
    {
        /// <summary>
        /// The int receiver is the page number here, so 3.ListInventories2() asks for page 3. The
        /// lambda reads the three Default values only when PCheckDefaultParamsBeforeCall invokes
        /// it, not when this method is entered. Passing them as direct arguments instead would read
        /// them before the wrapper runs.
        /// </summary>
        public static async Task<List<Inventory2>> ListInventories2(this int pageNumber)
        {
            // The request is wrapped rather than made directly, so PCheckDefaultParamsBeforeCall
            // is entered before the forwarded call starts. Whatever the wrapper returns is what
            // this method returns.
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                // Four arguments select the overload taking page, app ID, key and domain. The call
                // cannot bind back to this method or to the two-int overload below, which take one
                // and two parameters.
                return await ListInventories2(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The int receiver now means a branch ID and the argument is the page.
        /// 5.ListInventories2(2) is branch 5, page 2, while 5.ListInventories2() is page 5 of the
        /// unfiltered list. Adding or dropping an argument changes what the receiver means.
        /// </summary>
        public static async Task<List<Inventory2>> ListInventories2(this int branchID, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListInventories2(branchID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Same shape as the single-int ListInventories2 but yields Inventory3 items; the receiver
        /// is again the page number.
        /// </summary>
        public static async Task<List<Inventory3>> ListInventories3(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListInventories3(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Filters by a store code string rather than a branch ID. "S1".ListInventories3(1) is
        /// store S1, page 1.
        /// </summary>
        public static async Task<List<Inventory3>> ListInventories3(this string hdStoreCode, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListInventories3(hdStoreCode, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// FindInventories3 mirrors ListInventories3's receiver types under a separate name.
        /// Because of that, an int or string receiver alone cannot choose between listing and
        /// finding; only the method name does.
        /// </summary>
        public static async Task<List<Inventory3>> FindInventories3(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindInventories3(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The store code is the receiver and is forwarded unchanged along with the page.
        /// </summary>
        public static async Task<List<Inventory3>> FindInventories3(this string hdStoreCode, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindInventories3(hdStoreCode, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Adds a product barcode after the store code. Both are strings, so swapping them still
        /// compiles and sends the barcode where the store code belongs.
        /// </summary>
        public static async Task<List<Inventory3>> FindInventories3(this string hdStoreCode, string productBarcode, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindInventories3(hdStoreCode, productBarcode, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The receiver is the warehouse ID and the argument is the product ID. Both are int, so
        /// 10.GetInventory(20) and 20.GetInventory(10) compile alike but ask for different records.
        /// </summary>
        public static async Task<Inventory> GetInventory(this int warehouseID, int productID)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetInventory(warehouseID, productID, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Same pattern as GetInventory, but keyed by branch ID and yielding an Inventory2.
        /// </summary>
        public static async Task<Inventory2> GetInventory2(this int branchID, int productID)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetInventory2(branchID, productID, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The int receiver is the page number for an unfiltered list of membership classes.
        /// </summary>
        public static async Task<List<MembershipClass>> ListMembershipClasses(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListMembershipClasses(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// FindMembershipClasses and FindMembershipClassesByName both have a (string, int) form, so
        /// the name search needs its own method name. Here the receiver is forwarded as the code.
        /// </summary>
        public static async Task<List<MembershipClass>> FindMembershipClasses(this string code, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMembershipClasses(code, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The bool is forwarded as fuzzy without change; this method adds nothing to the match
        /// rules.
        /// </summary>
        public static async Task<List<MembershipClass>> FindMembershipClasses(this string code, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMembershipClasses(code, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Most general search form: keyword, mode and fuzzy pass through untouched. This method
        /// does not check the value of mode.
        /// </summary>
        public static async Task<List<MembershipClass>> FindMembershipClasses(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMembershipClasses(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Same (string, int) signature as the code search above; only the method name routes the
        /// string to a name search.
        /// </summary>
        public static async Task<List<MembershipClass>> FindMembershipClassesByName(this string name, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMembershipClassesByName(name, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Name search with the fuzzy flag forwarded as given.
        /// </summary>
        public static async Task<List<MembershipClass>> FindMembershipClassesByName(this string name, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMembershipClassesByName(name, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// 42.GetMembershipClass() looks up ID 42, whereas "42".GetMembershipClass() binds to the
        /// string overload below and looks up code "42". The receiver's static type alone picks the
        /// overload.
        /// </summary>
        public static async Task<MembershipClass> GetMembershipClass(this int id)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetMembershipClass(id, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// String receiver forwarded as the code.
        /// </summary>
        public static async Task<MembershipClass> GetMembershipClass(this string code)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetMembershipClass(code, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The receiver is the start date, so start.ListMembershipPoints(end, 1) reads page 1 of
        /// points between the two dates. The dates are passed on as given, with no ordering check
        /// here.
        /// </summary>
        public static async Task<List<MembershipPoint>> ListMembershipPoints(this DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListMembershipPoints(startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The trailing ints are branch then page. start.ListMembershipPoints(end, 7, 1) is branch
        /// 7, page 1.
        /// </summary>
        public static async Task<List<MembershipPoint>> ListMembershipPoints(this DateTime startDate, DateTime endDate, int branchID, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListMembershipPoints(startDate, endDate, branchID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The card ID sits before the end date, which lets this overload coexist with the branch
        /// one. start.ListMembershipPoints(7, end, 1) is card 7, page 1. Moving cardID after
        /// endDate would give the same signature as the branch overload and no longer compile.
        /// </summary>
        public static async Task<List<MembershipPoint>> ListMembershipPoints(this DateTime startDate, int cardID, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListMembershipPoints(startDate, cardID, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Three trailing ints in the order branch, card, page. start.ListMembershipPoints(end, 7,
        /// 12, 1) is branch 7, card 12, page 1.
        /// </summary>
        public static async Task<List<MembershipPoint>> ListMembershipPoints(this DateTime startDate, DateTime endDate, int branchID, int cardID, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListMembershipPoints(startDate, endDate, branchID, cardID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The receiver is the custom bill code, followed by the date range and the page.
        /// </summary>
        public static async Task<List<MembershipPoint>> FindMembershipPoints(this string customBillCode, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMembershipPoints(customBillCode, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Same as above, with fuzzy placed before the dates and forwarded unchanged.
        /// </summary>
        public static async Task<List<MembershipPoint>> FindMembershipPoints(this string customBillCode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMembershipPoints(customBillCode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// General keyword search over a date range; mode and fuzzy are passed through as given.
        /// </summary>
        public static async Task<List<MembershipPoint>> FindMembershipPoints(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMembershipPoints(keyword, mode, fuzzy, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The branch ID comes after the dates, just before the page.
        /// </summary>
        public static async Task<List<MembershipPoint>> FindMembershipPoints(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int branchID, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMembershipPoints(keyword, mode, fuzzy, startDate, endDate, branchID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The card ID comes before the dates, mirroring ListMembershipPoints. Both this and the
        /// branch overload take seven parameters and differ only in where that int sits. Moving the
        /// card ID after the dates would make the two signatures identical.
        /// </summary>
        public static async Task<List<MembershipPoint>> FindMembershipPoints(this string keyword, string mode, bool fuzzy, int cardID, DateTime startDate, DateTime endDate, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMembershipPoints(keyword, mode, fuzzy, cardID, startDate, endDate, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Eight parameters, with branch, card and page as the trailing ints in that order.
        /// </summary>
        public static async Task<List<MembershipPoint>> FindMembershipPoints(this string keyword, string mode, bool fuzzy, DateTime startDate, DateTime endDate, int branchID, int cardID, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMembershipPoints(keyword, mode, fuzzy, startDate, endDate, branchID, cardID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The bill object is the receiver. The method returns the forwarded call's result rather
        /// than newData, so read outcomes from the return value.
        /// </summary>
        public static async Task<MembershipPointsIncreaseBill> IncreaseMembershipPoints(this MembershipPointsIncreaseBill newData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await IncreaseMembershipPoints(newData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Same pattern as IncreaseMembershipPoints, for a MembershipPointsRealizeBill.
        /// </summary>
        public static async Task<MembershipPointsRealizeBill> RealizeMembershipPoints(this MembershipPointsRealizeBill newData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await RealizeMembershipPoints(newData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The int receiver is the page number; items come back as Membership2.
        /// </summary>
        public static async Task<List<Membership2>> ListMemberships(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListMemberships(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Both this and ListMemberships take only an int page, so the method name alone picks the
        /// points-balance variant.
        /// </summary>
        public static async Task<List<Membership2>> ListMembershipsWithPointsBalance(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListMembershipsWithPointsBalance(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Unlike the class, operator and brand searches, the two-argument form here takes a name,
        /// not a code.
        /// </summary>
        public static async Task<List<Membership2>> FindMemberships(this string name, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMemberships(name, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Name search with fuzzy forwarded unchanged.
        /// </summary>
        public static async Task<List<Membership2>> FindMemberships(this string name, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMemberships(name, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// General keyword search; mode and fuzzy are passed through as given.
        /// </summary>
        public static async Task<List<Membership2>> FindMemberships(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMemberships(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Same signature as FindMemberships(string, int); the method name alone selects the
        /// points-balance variant.
        /// </summary>
        public static async Task<List<Membership2>> FindMembershipsWithPointsBalance(this string name, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMembershipsWithPointsBalance(name, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Points-balance name search with the fuzzy flag.
        /// </summary>
        public static async Task<List<Membership2>> FindMembershipsWithPointsBalance(this string name, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMembershipsWithPointsBalance(name, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Points-balance keyword search; mode and fuzzy are forwarded untouched.
        /// </summary>
        public static async Task<List<Membership2>> FindMembershipsWithPointsBalance(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindMembershipsWithPointsBalance(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// An int receiver binds here as the ID, and a string receiver binds to the code overload
        /// below.
        /// </summary>
        public static async Task<Membership2> GetMembership(this int id)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetMembership(id, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// String receiver forwarded as the membership code.
        /// </summary>
        public static async Task<Membership2> GetMembership(this string code)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetMembership(code, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Points-balance lookup by ID, chosen over GetMembership only by method name.
        /// </summary>
        public static async Task<Membership2> GetMembershipWithPointsBalance(this int id)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetMembershipWithPointsBalance(id, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Points-balance lookup by code.
        /// </summary>
        public static async Task<Membership2> GetMembershipWithPointsBalance(this string code)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetMembershipWithPointsBalance(code, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Takes a MembershipSubmission but returns a Membership2, the same type the Get methods
        /// yield. The result is the forwarded call's, not the submission.
        /// </summary>
        public static async Task<Membership2> CreateMembership(this MembershipSubmission newData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await CreateMembership(newData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Takes the same submission type as CreateMembership, so only the method name decides
        /// create versus modify.
        /// </summary>
        public static async Task<Membership2> ModifyMembership(this MembershipSubmission modifiedData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ModifyMembership(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The int receiver is the page number for an unfiltered operator list.
        /// </summary>
        public static async Task<List<Operator>> ListOperators(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListOperators(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The (string, int) form searches by code; FindOperatorsByName has the same signature,
        /// hence its separate name.
        /// </summary>
        public static async Task<List<Operator>> FindOperators(this string code, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindOperators(code, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Code search with fuzzy forwarded unchanged.
        /// </summary>
        public static async Task<List<Operator>> FindOperators(this string code, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindOperators(code, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// General keyword search; mode and fuzzy pass through as given.
        /// </summary>
        public static async Task<List<Operator>> FindOperators(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindOperators(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Same signature as FindOperators(string, int); the name routes the string to a name
        /// search.
        /// </summary>
        public static async Task<List<Operator>> FindOperatorsByName(this string name, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindOperatorsByName(name, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Name search with the fuzzy flag.
        /// </summary>
        public static async Task<List<Operator>> FindOperatorsByName(this string name, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindOperatorsByName(name, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// An int receiver binds here as the operator ID.
        /// </summary>
        public static async Task<Operator> GetOperator(this int id)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetOperator(id, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// A string receiver binds here as the operator code.
        /// </summary>
        public static async Task<Operator> GetOperator(this string code)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetOperator(code, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The int receiver is the page number for an unfiltered brand list.
        /// </summary>
        public static async Task<List<ProductBrand>> ListProductBrands(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListProductBrands(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Code search over brands; the name-based variant needs its own method name because the
        /// signature matches.
        /// </summary>
        public static async Task<List<ProductBrand>> FindProductBrands(this string code, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindProductBrands(code, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Code search with fuzzy forwarded unchanged.
        /// </summary>
        public static async Task<List<ProductBrand>> FindProductBrands(this string code, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindProductBrands(code, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// General keyword search; mode and fuzzy pass through as given.
        /// </summary>
        public static async Task<List<ProductBrand>> FindProductBrands(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindProductBrands(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Same (string, int) shape as the code search; only the method name picks name matching.
        /// </summary>
        public static async Task<List<ProductBrand>> FindProductBrandsByName(this string name, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindProductBrandsByName(name, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Name search with the fuzzy flag.
        /// </summary>
        public static async Task<List<ProductBrand>> FindProductBrandsByName(this string name, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindProductBrandsByName(name, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// 7.GetProductBrand() looks up ID 7, while "7".GetProductBrand() binds to the string
        /// overload below and looks up code "7".
        /// </summary>
        public static async Task<ProductBrand> GetProductBrand(this int id)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetProductBrand(id, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// String receiver forwarded as the brand code.
        /// </summary>
        public static async Task<ProductBrand> GetProductBrand(this string code)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetProductBrand(code, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Unlike memberships, brands are created from the same ProductBrand type that is returned.
        /// The result comes from the forwarded call, not from newData.
        /// </summary>
        public static async Task<ProductBrand> CreateProductBrand(this ProductBrand newData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await CreateProductBrand(newData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Same argument and return type as CreateProductBrand, so the method name alone decides
        /// create versus modify.
        /// </summary>
        public static async Task<ProductBrand> ModifyProductBrand(this ProductBrand modifiedData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ModifyProductBrand(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The int receiver is the page number for an unfiltered category list.
        /// </summary>
        public static async Task<List<ProductCategory>> ListProductCategories(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListProductCategories(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Code search over categories, forwarding the code and page unchanged.
        /// </summary>
        public static async Task<List<ProductCategory>> FindProductCategories(this string code, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindProductCategories(code, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Code search with fuzzy forwarded unchanged.
        /// </summary>
        public static async Task<List<ProductCategory>> FindProductCategories(this string code, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindProductCategories(code, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// General keyword search; mode and fuzzy are passed through without any check here.
        /// </summary>
        public static async Task<List<ProductCategory>> FindProductCategories(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindProductCategories(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }
    }
}
