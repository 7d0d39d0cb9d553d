/*
 * Wraps a remote data service for delivery addresses, customers, customer types, employees,
 * express companies, inventory, membership classes, membership points and memberships as extension
 * methods whose receiver is an ID, page number, keyword, date or entity. Every method passes the
 * same appID, appKey and apiDomain triple straight through to DemoClass.GetDataItems,
 * DemoClass.GetDataItem, DemoClass.Operate or XFindDataItems. On the way it adds only a path
 * segment, a query string, a search mode or an action verb. Find overloads chain from the shortest
 * signature to the fullest, filling fuzzy with false and mode with a field name such as "Name" or
 * "Code". List methods turn an empty or missing page into null, and create-style methods zero the
 * entity id before sending; no fields are kept, so calls need no set order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaBex.Models
{
    public static partial class Extensions
    {
        #region CustomerDeliveryAddress

        /// <summary>
        /// Lists one page of delivery addresses for a single customer. The receiver is the customer
        /// ID, so callers write customerID.ListDeliveryAddressesForCustomer(page, ...).
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> ListDeliveryAddressesForCustomer(
            this int customerID,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            // The customer ID becomes the path part, so customer 8 gives "8/list". The page number
            // goes to GetDataItems unchanged, with no range check here.
            var pagedResult = await DemoClass.GetDataItems<CustomerDeliveryAddress>(
                $"{customerID}/list",
                pageNumber,
                appID, appKey, apiDomain);

            // The "?." chain makes Count an int? that is null when either the paged result or its
            // list is null, and null > 0 is false. A missing response and an empty page therefore
            // both come back as null, so callers must null-check rather than test for an empty
            // list.
            return pagedResult?.results?.Count > 0 ? pagedResult.results : null;
        }

        /// <summary>
        /// Shortest address search across all customers. It fixes fuzzy to false, so the keyword
        /// must match exactly as the service defines exact matching.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> FindCustomerDeliveryAddresses(
            this string address,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindCustomerDeliveryAddresses(
                address, false,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Fixes the search field to "Address" and forwards to the keyword-and-mode overload.
        /// Consignee and mobile searches below funnel into that same overload.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> FindCustomerDeliveryAddresses(
            this string address,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindCustomerDeliveryAddresses(
                address,
                "Address",
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// General form of the unscoped search: keyword is the value sought and mode names the
        /// field, such as "Address", "Consignee" or "Mobile". No customer path is added, unlike
        /// FindDeliveryAddressesForCustomer, so results are not limited to one customer.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> FindCustomerDeliveryAddresses(
            this string keyword,
            string mode,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            // XFindDataItems gets keyword, mode and fuzzy as given, and its list is returned as
            // is. Unlike the List methods, no empty-to-null conversion happens here, so any such
            // handling is left to XFindDataItems.
            return await XFindDataItems<CustomerDeliveryAddress>(
                keyword,
                mode,
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Exact-match consignee search that supplies fuzzy = false and delegates to the
        /// fuzzy-aware overload.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> FindCustomerDeliveryAddressByConsignee(
            this string consignee,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindCustomerDeliveryAddressByConsignee(
                consignee, false,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Reuses the general address search with mode "Consignee". A consignee lookup travels the
        /// same path as an address lookup, with only the field name changed.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> FindCustomerDeliveryAddressByConsignee(
            this string consignee,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindCustomerDeliveryAddresses(
                consignee,
                "Consignee",
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Exact-match mobile search that supplies fuzzy = false.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> FindCustomerDeliveryAddressByMobile(
            this string mobile,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindCustomerDeliveryAddressByMobile(
                mobile, false,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Sends the mobile string as the keyword with mode "Mobile". The text is passed verbatim,
        /// with no trimming or reformatting at this level.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> FindCustomerDeliveryAddressByMobile(
            this string mobile,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindCustomerDeliveryAddresses(
                mobile,
                "Mobile",
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Customer-scoped address search. The receiver is the customer ID and the match is exact.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> FindDeliveryAddressesForCustomer(
            this int customerID,
            string address,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindDeliveryAddressesForCustomer(customerID, address, false, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Adds the "Address" mode and passes the fuzzy flag through to the customer-scoped general
        /// overload.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> FindDeliveryAddressesForCustomer(
            this int customerID,
            string address,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindDeliveryAddressesForCustomer(customerID, address, "Address", fuzzy, pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Unlike the unscoped search, this uses the XFindDataItems overload that takes a path
        /// between keyword and mode. That path scopes the search to the customer, so customer 8
        /// gives "8/find".
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> FindDeliveryAddressesForCustomer(
            this int customerID,
            string keyword,
            string mode,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await XFindDataItems<CustomerDeliveryAddress>(
                keyword,
                $"{customerID}/find",
                mode,
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Fetches one delivery address by numeric id using the shortest GetDataItem overload: the
        /// id plus the credential triple, with no path or mode.
        /// </summary>
        public static async Task<CustomerDeliveryAddress> GetCustomerDeliveryAddress(
            this int id,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<CustomerDeliveryAddress>(
                id,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Sends a new delivery address under the "create" verb and returns the object the service
        /// replies with.
        /// </summary>
        public static async Task<CustomerDeliveryAddress> CreateCustomerDeliveryAddress(
            this CustomerDeliveryAddress newData,
            long appID, string appKey, string apiDomain)
        {
            // For a null argument, "?." yields null and "?? 0" turns it into 0, so the branch is
            // skipped and null goes on to Operate. For a non-null object with id 25, the id is set
            // to 0 on the caller's own instance, and that change remains after the call. A create
            // therefore never carries an existing id.
            if ((newData?.id ?? 0) != 0)
            {
                newData.id = 0;
            }

            // Operate takes an action verb and uses the same type for request and reply. What
            // comes back is whatever the service returns, not the argument.
            return await DemoClass.Operate<CustomerDeliveryAddress, CustomerDeliveryAddress>(
                "create", newData,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Sends the object unchanged, id included, under the "modify" verb. Unlike create, the id
        /// is not touched.
        /// </summary>
        public static async Task<CustomerDeliveryAddress> ModifyCustomerDeliveryAddress(
            this CustomerDeliveryAddress modifiedData,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.Operate<CustomerDeliveryAddress, CustomerDeliveryAddress>(
                "modify", modifiedData,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Sends the whole object, not just its id, under the "remove" verb, and returns the
        /// service's reply typed as a delivery address.
        /// </summary>
        public static async Task<CustomerDeliveryAddress> RemoveCustomerDeliveryAddress(
            this CustomerDeliveryAddress deletedData,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.Operate<CustomerDeliveryAddress, CustomerDeliveryAddress>(
                "remove", deletedData,
                appID, appKey, apiDomain);
        }

        #endregion CustomerDeliveryAddress

        #region Customer

        /// <summary>
        /// The receiver is the page number, as in 1.ListCustomers(...). The empty path asks for the
        /// type's base listing with no scoping. Null is returned for an empty or missing page, as
        /// with the other List methods.
        /// </summary>
        public static async Task<List<Customer>> ListCustomers(
            this int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            var pagedResult = await DemoClass.GetDataItems<Customer>(
                string.Empty,
                pageNumber,
                appID, appKey, apiDomain);

            return pagedResult?.results?.Count > 0 ? pagedResult.results : null;
        }

        /// <summary>
        /// Exact-match customer search by name, with fuzzy = false.
        /// </summary>
        public static async Task<List<Customer>> FindCustomers(
            this string name,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindCustomers(
                name, false,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Sets the default customer search field to "Name". Other fields go through the
        /// keyword-and-mode overload directly.
        /// </summary>
        public static async Task<List<Customer>> FindCustomers(
            this string name,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindCustomers(
                name,
                "Name",
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Forwards keyword, mode and fuzzy to XFindDataItems with no path, so the search covers
        /// all customers.
        /// </summary>
        public static async Task<List<Customer>> FindCustomers(
            this string keyword,
            string mode,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await XFindDataItems<Customer>(
                keyword,
                mode,
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Fetches a customer by numeric id. The int receiver selects this overload, and a string
        /// receiver selects the code lookup below.
        /// </summary>
        public static async Task<Customer> GetCustomer(
            this int id,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<Customer>(
                id,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Looks a customer up by code by passing the value with the mode "Code" to GetDataItem,
        /// instead of using a numeric id.
        /// </summary>
        public static async Task<Customer> GetCustomer(
            this string code,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<Customer>(
                code, "Code",
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Creates a customer. A non-zero id on the argument is reset to 0 in place before sending,
        /// and a null argument is passed through as null.
        /// </summary>
        public static async Task<Customer> CreateCustomer(
            this Customer newData,
            long appID, string appKey, string apiDomain)
        {
            if ((newData?.id ?? 0) != 0)
            {
                newData.id = 0;
            }

            return await DemoClass.Operate<Customer, Customer>(
                "create", newData,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Sends the customer object unchanged under "modify" and returns the service's reply.
        /// </summary>
        public static async Task<Customer> ModifyCustomer(
            this Customer modifiedData,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.Operate<Customer, Customer>(
                "modify", modifiedData,
                appID, appKey, apiDomain);
        }

        #endregion Customer

        #region CustomerType

        /// <summary>
        /// Customer types use the same empty-path listing and null-for-empty rule as customers.
        /// </summary>
        public static async Task<List<CustomerType>> ListCustomerTypes(
            this int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            var pagedResult = await DemoClass.GetDataItems<CustomerType>(
                string.Empty,
                pageNumber,
                appID, appKey, apiDomain);

            return pagedResult?.results?.Count > 0 ? pagedResult.results : null;
        }

        public static async Task<List<CustomerType>> FindCustomerTypes(
            this string name,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindCustomerTypes(
                name, false,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Customer type searches default to the "Name" field, passed to the keyword-and-mode
        /// overload.
        /// </summary>
        public static async Task<List<CustomerType>> FindCustomerTypes(
            this string name,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindCustomerTypes(
                name,
                "Name",
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<List<CustomerType>> FindCustomerTypes(
            this string keyword,
            string mode,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await XFindDataItems<CustomerType>(
                keyword,
                mode,
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<CustomerType> GetCustomerType(
            this int id,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<CustomerType>(
                id,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Looks a customer type up by its code via the "Code" mode. A numeric id goes through the
        /// int overload above.
        /// </summary>
        public static async Task<CustomerType> GetCustomerType(
            this string code,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<CustomerType>(
                code, "Code",
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Zeroes any existing id on the caller's object before the "create" call, so a loaded
        /// customer type reused as a template loses its id.
        /// </summary>
        public static async Task<CustomerType> CreateCustomerType(
            this CustomerType newData,
            long appID, string appKey, string apiDomain)
        {
            if ((newData?.id ?? 0) != 0)
            {
                newData.id = 0;
            }

            return await DemoClass.Operate<CustomerType, CustomerType>(
                "create", newData,
                appID, appKey, apiDomain);
        }

        public static async Task<CustomerType> ModifyCustomerType(
            this CustomerType modifiedData,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.Operate<CustomerType, CustomerType>(
                "modify", modifiedData,
                appID, appKey, apiDomain);
        }

        #endregion CustomerType

        #region Employee

        /// <summary>
        /// Employees are listed per branch. The branch ID alone is the path, so branch 3 gives "3",
        /// without the "/list" suffix the delivery-address listing uses.
        /// </summary>
        public static async Task<List<Employee>> ListEmployees(
            this int branchID,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            var pagedResult = await DemoClass.GetDataItems<Employee>(
                $"{branchID}",
                pageNumber,
                appID, appKey, apiDomain);

            return pagedResult?.results?.Count > 0 ? pagedResult.results : null;
        }

        /// <summary>
        /// The branch ID is the second parameter, so the call reads code.FindEmployees(branchID,
        /// page, ...). This overload supplies fuzzy = false.
        /// </summary>
        public static async Task<List<Employee>> FindEmployees(
            this string code,
            int branchID,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindEmployees(
                code, branchID, false,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Employee searches default to the "Code" field rather than "Name". Name searches go
        /// through FindEmployeesByName.
        /// </summary>
        public static async Task<List<Employee>> FindEmployees(
            this string code,
            int branchID,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindEmployees(
                code,
                branchID,
                "Code",
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<List<Employee>> FindEmployees(
            this string keyword,
            int branchID,
            string mode,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            // Scopes the search to the branch through the extra path argument, so branch 3 gives
            // "3/find".
            return await XFindDataItems<Employee>(
                keyword, $"{branchID}/find",
                mode,
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Exact-match employee name search within a branch.
        /// </summary>
        public static async Task<List<Employee>> FindEmployeesByName(
            this string name,
            int branchID,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindEmployeesByName(
                name, branchID, false,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Reuses the branch-scoped FindEmployees with mode "Name", changing only the field name.
        /// </summary>
        public static async Task<List<Employee>> FindEmployeesByName(
            this string name,
            int branchID,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindEmployees(
                name,
                branchID,
                "Name",
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<Employee> GetEmployee(
            this int id,
            int branchID,
            long appID, string appKey, string apiDomain)
        {
            // Uses the GetDataItem overload that takes an id, an explicit path and a mode. The
            // path already contains the id: branch 3, employee 42 gives "3/42". The id is also
            // passed on its own, and the mode is left empty.
            return await DemoClass.GetDataItem<Employee>(
                id, $"{branchID}/{id}", string.Empty,
                appID, appKey, apiDomain);
        }

        public static async Task<Employee> GetEmployee(
            this string code,
            int branchID,
            long appID, string appKey, string apiDomain)
        {
            // A code lookup goes to the branch's find path with mode "Code" and a trailing empty
            // string. For branch 3 that is "3/find".
            return await DemoClass.GetDataItem<Employee>(
                code, $"{branchID}/find", "Code", string.Empty,
                appID, appKey, apiDomain);
        }

        #endregion Employee

        #region ExpressCompany

        /// <summary>
        /// Express companies are listed with an empty path, one page at a time, and null is
        /// returned for an empty page.
        /// </summary>
        public static async Task<List<ExpressCompany>> ListExpressCompanies(
            this int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            var pagedResult = await DemoClass.GetDataItems<ExpressCompany>(
                string.Empty,
                pageNumber,
                appID, appKey, apiDomain);

            return pagedResult?.results?.Count > 0 ? pagedResult.results : null;
        }

        public static async Task<List<ExpressCompany>> FindExpressCompanies(
            this string name,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindExpressCompanies(
                name, false,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Express company searches default to the "Name" field.
        /// </summary>
        public static async Task<List<ExpressCompany>> FindExpressCompanies(
            this string name,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindExpressCompanies(
                name,
                "Name",
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<List<ExpressCompany>> FindExpressCompanies(
            this string keyword,
            string mode,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await XFindDataItems<ExpressCompany>(
                keyword,
                mode,
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<ExpressCompany> GetExpressCompany(
            this int id,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<ExpressCompany>(
                id,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Code-based lookup for express companies, using mode "Code".
        /// </summary>
        public static async Task<ExpressCompany> GetExpressCompany(
            this string code,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<ExpressCompany>(
                code, "Code",
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Creates an express company after resetting any non-zero id on the passed object to 0.
        /// </summary>
        public static async Task<ExpressCompany> CreateExpressCompany(
            this ExpressCompany newData,
            long appID, string appKey, string apiDomain)
        {
            if ((newData?.id ?? 0) != 0)
            {
                newData.id = 0;
            }

            return await DemoClass.Operate<ExpressCompany, ExpressCompany>(
                "create", newData,
                appID, appKey, apiDomain);
        }

        public static async Task<ExpressCompany> ModifyExpressCompany(
            this ExpressCompany modifiedData,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.Operate<ExpressCompany, ExpressCompany>(
                "modify", modifiedData,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Sends the entire express company object under the "remove" verb.
        /// </summary>
        public static async Task<ExpressCompany> RemoveExpressCompany(
            this ExpressCompany deletedData,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.Operate<ExpressCompany, ExpressCompany>(
                "remove", deletedData,
                appID, appKey, apiDomain);
        }

        #endregion ExpressCompany

        #region Inventory

        /// <summary>
        /// Inventory is listed per warehouse. The warehouse ID alone forms the path, so warehouse 2
        /// gives "2".
        /// </summary>
        public static async Task<List<Inventory>> ListInventories(
            this int warehouseID,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            var pagedResult = await DemoClass.GetDataItems<Inventory>(
                $"{warehouseID}",
                pageNumber,
                appID, appKey, apiDomain);

            return pagedResult?.results?.Count > 0 ? pagedResult.results : null;
        }

        /// <summary>
        /// Passes branch 0, which the next overload turns into an empty query, so this lists the
        /// find results with no branch filter.
        /// </summary>
        public static async Task<List<Inventory2>> ListInventories2(
            this int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await ListInventories2(
                0,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<List<Inventory2>> ListInventories2(
            this int branchID,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            // Only a positive branch ID becomes a filter: branch 5 gives "branch_id=5", while 0 or
            // any negative value gives an empty string and so no filter.
            string param = branchID > 0 ? $"branch_id={branchID}" : string.Empty;
            // Uses the GetDataItems overload that takes a path and a query string. The path here
            // is "find", not the plain listing.
            var pagedResult = await DemoClass.GetDataItems<Inventory2>(
                "find",
                param,
                pageNumber,
                appID, appKey, apiDomain);

            return pagedResult?.results?.Count > 0 ? pagedResult.results : null;
        }

        public static async Task<List<Inventory3>> ListInventories3(
            this int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            // Passes an empty store code so the next overload sends no store filter.
            return await ListInventories3(
                string.Empty,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<List<Inventory3>> ListInventories3(
            this string hdStoreCode,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            // A null, empty or whitespace-only store code adds no filter. Otherwise the code is
            // passed through DemoClass.UrlEncode before joining, so reserved characters cannot
            // split the query. The path here is empty, whereas FindInventories3 uses "find".
            string param = string.IsNullOrWhiteSpace(hdStoreCode) ? string.Empty :
                "hd_store_code=" + DemoClass.UrlEncode(hdStoreCode);

            var pagedResult = await DemoClass.GetDataItems<Inventory3>(
                string.Empty, param,
                pageNumber,
                appID, appKey, apiDomain);

            return pagedResult?.results?.Count > 0 ? pagedResult.results : null;
        }

        public static async Task<List<Inventory3>> FindInventories3(
            this int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            // Passes an empty store code, and the next overload adds a null barcode, so the find
            // call carries an empty query.
            return await FindInventories3(
                string.Empty,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<List<Inventory3>> FindInventories3(
            this string hdStoreCode,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            // Supplies a null barcode. The full overload treats null like blank and adds no
            // barcode filter.
            return await FindInventories3(
                hdStoreCode, null,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<List<Inventory3>> FindInventories3(
            this string hdStoreCode, string productBarcode,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            // Reuses the hdStoreCode parameter to hold its query fragment. From here on it is
            // either "hd_store_code=" plus the encoded code, or an empty string.
            hdStoreCode = string.IsNullOrWhiteSpace(hdStoreCode) ? string.Empty :
                "hd_store_code=" + DemoClass.UrlEncode(hdStoreCode);

            // The blank check on hdStoreCode sees the already rewritten fragment, so "&" is added
            // only when a store filter exists. For store S and barcode B, the query is
            // "hd_store_code=" + encoded S + "&product_barcode=" + encoded B. With a blank store
            // and barcode B, it is just "product_barcode=" + encoded B. With both blank, it is
            // empty.
            productBarcode = string.IsNullOrWhiteSpace(productBarcode) ? string.Empty :
                (string.IsNullOrWhiteSpace(hdStoreCode) ? string.Empty : "&") +
                "product_barcode=" + DemoClass.UrlEncode(productBarcode);

            // Joins the two fragments. Because of the checks above, the result never starts with a
            // stray "&".
            string param = $"{hdStoreCode}{productBarcode}";

            var pagedResult = await DemoClass.GetDataItems<Inventory3>(
                "find", param,
                pageNumber,
                appID, appKey, apiDomain);

            return pagedResult?.results?.Count > 0 ? pagedResult.results : null;
        }

        /// <summary>
        /// Reads one inventory record for a product in a warehouse. The receiver is the warehouse
        /// ID and the product ID comes second.
        /// </summary>
        public static async Task<Inventory> GetInventory(
            this int warehouseID,
            int productID,
            long appID, string appKey, string apiDomain)
        {
            // The id argument is 0 because the record is addressed entirely by the path: warehouse
            // 2, product 17 gives "2/17", with an empty mode.
            return await DemoClass.GetDataItem<Inventory>(
                0, $"{warehouseID}/{productID}", string.Empty,
                appID, appKey, apiDomain);
        }

        public static async Task<Inventory2> GetInventory2(
            this int branchID,
            int productID,
            long appID, string appKey, string apiDomain)
        {
            // Same shape as GetInventory, but keyed by branch and read as Inventory2: branch 4,
            // product 17 gives "4/17".
            return await DemoClass.GetDataItem<Inventory2>(
                0, $"{branchID}/{productID}", string.Empty,
                appID, appKey, apiDomain);
        }

        #endregion Inventory

        #region MembershipClass

        /// <summary>
        /// Membership classes are listed with an empty path, and null is returned for an empty or
        /// missing page.
        /// </summary>
        public static async Task<List<MembershipClass>> ListMembershipClasses(
            this int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            var pagedResult = await DemoClass.GetDataItems<MembershipClass>(
                string.Empty,
                pageNumber,
                appID, appKey, apiDomain);

            return pagedResult?.results?.Count > 0 ? pagedResult.results : null;
        }

        public static async Task<List<MembershipClass>> FindMembershipClasses(
            this string code,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindMembershipClasses(
                code, false,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Membership class searches default to the "Code" field. Name searches use
        /// FindMembershipClassesByName.
        /// </summary>
        public static async Task<List<MembershipClass>> FindMembershipClasses(
            this string code,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindMembershipClasses(
                code,
                "Code",
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<List<MembershipClass>> FindMembershipClasses(
            this string keyword,
            string mode,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await XFindDataItems<MembershipClass>(
                keyword,
                mode,
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<List<MembershipClass>> FindMembershipClassesByName(
            this string name,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindMembershipClassesByName(
                name, false,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Sends the name with mode "Name" through the same general membership class search.
        /// </summary>
        public static async Task<List<MembershipClass>> FindMembershipClassesByName(
            this string name,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindMembershipClasses(
                name,
                "Name",
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<MembershipClass> GetMembershipClass(
            this int id,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<MembershipClass>(
                id,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Looks a membership class up by code via mode "Code".
        /// </summary>
        public static async Task<MembershipClass> GetMembershipClass(
            this string code,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<MembershipClass>(
                code, "Code",
                appID, appKey, apiDomain);
        }

        #endregion MembershipClass

        #region MembershipPoint

        /// <summary>
        /// Lists points for a date range with no branch or card filter. It supplies branch 0, and
        /// the next overload adds card 0.
        /// </summary>
        public static async Task<List<MembershipPoint>> ListMembershipPoints(
            this DateTime startDate, DateTime endDate,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await ListMembershipPoints(
                startDate, endDate, 0,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<List<MembershipPoint>> ListMembershipPoints(
            this DateTime startDate, DateTime endDate,
            int branchID,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await ListMembershipPoints(
                startDate, endDate, branchID, 0,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// The card ID sits between the two dates because (DateTime, DateTime, int, int, ...) is
        /// already taken by the branch overload, and putting it there would make two identical
        /// signatures. A card filter is chosen by argument order:
        /// startDate.ListMembershipPoints(cardID, endDate, page, ...).
        /// </summary>
        public static async Task<List<MembershipPoint>> ListMembershipPoints(
            this DateTime startDate, int cardID, DateTime endDate,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await ListMembershipPoints(
                startDate, endDate, 0, cardID,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<List<MembershipPoint>> ListMembershipPoints(
            this DateTime startDate, DateTime endDate,
            int branchID, int cardID,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            // Both filters are always appended, even when they are 0. For example, branch 0 and
            // card 9 give the date fragment from XBuildDateRangeParams followed by
            // "&branch_id=0&membership_card_id=9".
            var param = $"{XBuildDateRangeParams(startDate, endDate)}&branch_id={branchID}&membership_card_id={cardID}";

            // Queries the "find_by_dates" path with the combined date, branch and card string.
            var pagedResult = await DemoClass.GetDataItems<MembershipPoint>(
                "find_by_dates",
                param,
                pageNumber,
                appID, appKey, apiDomain);

            return pagedResult?.results?.Count > 0 ? pagedResult.results : null;
        }

        public static async Task<List<MembershipPoint>> FindMembershipPoints(
            this string customBillCode,
            DateTime startDate, DateTime endDate,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindMembershipPoints(
                customBillCode, false,
                startDate, endDate,
                pageNumber, appID, appKey, apiDomain);
        }

        /// <summary>
        /// Membership point searches default to the "CustomBillCode" field, with branch 0.
        /// </summary>
        public static async Task<List<MembershipPoint>> FindMembershipPoints(
            this string customBillCode,
            bool fuzzy,
            DateTime startDate, DateTime endDate,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindMembershipPoints(
                customBillCode,
                "CustomBillCode",
                fuzzy,
                startDate, endDate, 0,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Gives callers a field choice without a branch, supplying branch 0 and leaving the card
        /// to the next overload.
        /// </summary>
        public static async Task<List<MembershipPoint>> FindMembershipPoints(
            this string keyword,
            string mode,
            bool fuzzy,
            DateTime startDate, DateTime endDate,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindMembershipPoints(
                keyword,
                mode,
                fuzzy,
                startDate, endDate, 0,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Adds card 0 and forwards to the full overload, so only the branch filter is set.
        /// </summary>
        public static async Task<List<MembershipPoint>> FindMembershipPoints(
            this string keyword,
            string mode,
            bool fuzzy,
            DateTime startDate, DateTime endDate,
            int branchID,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindMembershipPoints(
                keyword,
                mode,
                fuzzy,
                startDate, endDate, branchID, 0,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// The card ID comes before the start date so this signature does not collide with the
        /// branch overload, which puts its int after the end date.
        /// </summary>
        public static async Task<List<MembershipPoint>> FindMembershipPoints(
            this string keyword,
            string mode,
            bool fuzzy,
            int cardID, DateTime startDate, DateTime endDate,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindMembershipPoints(
                keyword,
                mode,
                fuzzy,
                startDate, endDate, 0, cardID,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<List<MembershipPoint>> FindMembershipPoints(
            this string keyword,
            string mode,
            bool fuzzy,
            DateTime startDate, DateTime endDate,
            int branchID, int cardID,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            // Branch and card are always sent, 0 included: branch 2 and card 0 give
            // "branch_id=2&membership_card_id=0".
            string param = $"branch_id={branchID}&membership_card_id={cardID}";

            // Uses the XFindDataItems overload that takes the date range and an extra query string
            // alongside the keyword, mode and fuzzy flag.
            return await XFindDataItems<MembershipPoint>(
                keyword,
                mode,
                fuzzy,
                startDate, endDate, param,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Sends a points-increase bill under the "increase" verb, after zeroing any existing id on
        /// the caller's object.
        /// </summary>
        public static async Task<MembershipPointsIncreaseBill> IncreaseMembershipPoints(
             this MembershipPointsIncreaseBill newData,
             long appID, string appKey, string apiDomain)
        {
            if ((newData?.id ?? 0) != 0)
            {
                newData.id = 0;
            }

            return await DemoClass.Operate<MembershipPointsIncreaseBill, MembershipPointsIncreaseBill>(
                "increase", newData,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Sends a points-realize bill under the "realize" verb. As with every create-style call
        /// here, any existing id on the passed object is reset to 0 first.
        /// </summary>
        public static async Task<MembershipPointsRealizeBill> RealizeMembershipPoints(
             this MembershipPointsRealizeBill newData,
             long appID, string appKey, string apiDomain)
        {
            if ((newData?.id ?? 0) != 0)
            {
                newData.id = 0;
            }

            return await DemoClass.Operate<MembershipPointsRealizeBill, MembershipPointsRealizeBill>(
                "realize", newData,
                appID, appKey, apiDomain);
        }

        #endregion MembershipPoint

        #region Membership2

        /// <summary>
        /// Lists Membership2 records with an empty path and no extra query.
        /// </summary>
        public static async Task<List<Membership2>> ListMemberships(
            this int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            var pagedResult = await DemoClass.GetDataItems<Membership2>(
                string.Empty,
                pageNumber,
                appID, appKey, apiDomain);

            return pagedResult?.results?.Count > 0 ? pagedResult.results : null;
        }

        public static async Task<List<Membership2>> ListMembershipsWithPointsBalance(
            this int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            // Sends the same empty path plus the query "current_points_balance_required=true".
            // That query is the only difference from ListMemberships.
            var pagedResult = await DemoClass.GetDataItems<Membership2>(
                string.Empty, "current_points_balance_required=true",
                pageNumber,
                appID, appKey, apiDomain);

            return pagedResult?.results?.Count > 0 ? pagedResult.results : null;
        }

        public static async Task<List<Membership2>> FindMemberships(
            this string name,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindMemberships(
                name, false,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Membership searches default to the "Name" field.
        /// </summary>
        public static async Task<List<Membership2>> FindMemberships(
            this string name,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindMemberships(
                name,
                "Name",
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<List<Membership2>> FindMemberships(
            this string keyword,
            string mode,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await XFindDataItems<Membership2>(
                keyword,
                mode,
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<List<Membership2>> FindMembershipsWithPointsBalance(
            this string name,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindMembershipsWithPointsBalance(
                name, false,
                pageNumber,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Name search with the points-balance flag. It forwards mode "Name" to the general
        /// overload below.
        /// </summary>
        public static async Task<List<Membership2>> FindMembershipsWithPointsBalance(
            this string name,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            return await FindMembershipsWithPointsBalance(
                name,
                "Name",
                fuzzy,
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<List<Membership2>> FindMembershipsWithPointsBalance(
            this string keyword,
            string mode,
            bool fuzzy,
            int pageNumber,
            long appID, string appKey, string apiDomain)
        {
            // Passes the same "current_points_balance_required=true" query to XFindDataItems,
            // between the fuzzy flag and the page number.
            return await XFindDataItems<Membership2>(
                keyword,
                mode,
                fuzzy, "current_points_balance_required=true",
                pageNumber,
                appID, appKey, apiDomain);
        }

        public static async Task<Membership2> GetMembership(
            this int id,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<Membership2>(
                id,
                appID, appKey, apiDomain);
        }

        /// <summary>
        /// Looks a Membership2 up by code via mode "Code". A numeric id goes through the int
        /// overload above.
        /// </summary>
        public static async Task<Membership2> GetMembership(
            this string code,
            long appID, string appKey, string apiDomain)
        {
            return await DemoClass.GetDataItem<Membership2>(
                code, "Code",
                appID, appKey, apiDomain);
        }

        #endregion Membership2
    }
}
