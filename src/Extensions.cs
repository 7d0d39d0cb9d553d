/*
 * Exposes paged list, find and get calls, plus create, modify and (for some models) remove calls,
 * for branches, customer categories, delivery addresses, customers, customer types, employees,
 * express companies and inventories, as extension methods that take only the business arguments.
 * Register must run first: it validates an app ID, an app key and an API domain and stores them in
 * static fields shared by every wrapper. Each wrapper passes a lambda to
 * PCheckDefaultParamsBeforeCall, which throws if registration has not happened and otherwise runs
 * the lambda. The lambda forwards the caller's arguments plus the three stored values to the
 * same-named overload that takes them explicitly, and the wrapper returns that awaited result
 * unchanged.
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
        /// App ID forwarded with each call. It stays 0 until Register succeeds, and Register
        /// rejects 0 and negatives, so once Registered is true the stored value is positive.
        /// </summary>
        private static long DefaultAppID;

        /// <summary>
        /// App key forwarded with each call. Register checks it with IsNullOrEmpty rather than the
        /// whitespace check used for the domain, so a key made only of spaces is accepted.
        /// </summary>
        private static string DefaultAppKey;

        /// <summary>
        /// API domain forwarded with each call. Register requires at least one non-whitespace
        /// character.
        /// </summary>
        private static string DefaultApiDomain;

        /// <summary>
        /// Gate read by PCheckDefaultParamsBeforeCall. It is set only after all three values are
        /// stored and is never cleared, so after one successful Register every later wrapper call
        /// goes through.
        /// </summary>
        private static bool Registered;

        /// <summary>
        /// Checks run in the order ID, key, domain and stop at the first failure, so Register(0,
        /// "", "") reports only the ID. Nothing is assigned until every check passes, so a failing
        /// call leaves the earlier values and Registered as they were. A later valid call replaces
        /// all three defaults for every subsequent wrapper call, because the lambdas read the
        /// fields only when they run.
        /// </summary>
        public static void Register(long defaultAppID, string defaultAppKey, string defaultApiDomain)
        {
            // Zero is rejected as well as negatives: 1 passes and 0 throws.
            if (defaultAppID <= 0)
            {
                throw new ArgumentOutOfRangeException("defaultAppID", defaultAppID, "'defaultAppID' cannot be less than or equal to 0.");
            }
            else if (string.IsNullOrEmpty(defaultAppKey))
            {
                // A null or empty key fails here, but " " passes and is stored.
                throw new ArgumentException("'defaultAppKey' cannot be null or empty.", "defaultAppKey");
            }
            else if (string.IsNullOrWhiteSpace(defaultApiDomain))
            {
                // Null, empty and whitespace-only domains all fail here, which is stricter than
                // the key check above.
                throw new ArgumentException("'defaultApiDomain' cannot be null or blank.", "defaultApiDomain");
            }
            else
            {
                // The fields are written together only on this path, after every argument has been
                // accepted.
                DefaultAppID = defaultAppID;
                DefaultAppKey = defaultAppKey;
                DefaultApiDomain = defaultApiDomain;
                // The flag is set after the three assignments, so within this thread it never
                // reports true before the values it guards are in place.
                Registered = true;
            }
        }

        /// <summary>
        /// Shared guard used by every wrapper. It returns whatever the supplied delegate's task
        /// yields; for T = List&lt;Branch&gt; the caller gets that list directly. Exceptions raised
        /// by the delegate or the forwarded call pass up through the awaits to the wrapper's caller
        /// unchanged.
        /// </summary>
        private static async Task<T> PCheckDefaultParamsBeforeCall<T>(Func<Task<T>> caller)
        {
            // Only the flag is consulted. The stored values are not checked again here, because
            // Register sets the flag only after validating them.
            if (Registered)
            {
                // The delegate is invoked only after the check, so no forwarded call starts before
                // registration.
                return await caller?.Invoke();
            }
            else
            {
                // This is a plain Exception, not a more specific type, so callers who want to
                // handle the unregistered case must catch Exception or match on the message.
                throw new Exception("Please call method 'Register' first to register.");
            }
        }

        /// <summary>
        /// The int receiver is the page number, so 3.ListBranches() requests page 3 using the
        /// registered defaults.
        /// </summary>
        public static async Task<List<Branch>> ListBranches(this int pageNumber)
        {
            // The lambda is created before the guard runs but executes only inside it, so
            // DefaultAppID and the other fields are read after the Registered check.
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                // The four arguments select the overload that takes explicit credentials rather
                // than this one-argument extension, so the call does not recurse. The same holds
                // for every wrapper below.
                return await ListBranches(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The string receiver is the name, passed on unchanged; "abc".FindBranches(1) forwards
        /// "abc" with page 1.
        /// </summary>
        public static async Task<List<Branch>> FindBranches(this string name, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindBranches(name, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Adds a fuzzy flag that is passed through as given. Its effect is decided by the
        /// receiving overload, not here.
        /// </summary>
        public static async Task<List<Branch>> FindBranches(this string name, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindBranches(name, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// This is the most general branch search. Keyword and mode are forwarded verbatim, with no
        /// null or value check on mode at this level.
        /// </summary>
        public static async Task<List<Branch>> FindBranches(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindBranches(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The two GetBranch extensions differ only by receiver type: 5.GetBranch() binds to this
        /// int id form, and a string receiver binds to the code form below.
        /// </summary>
        public static async Task<Branch> GetBranch(this int id)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetBranch(id, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// String receiver, forwarded as the code. An int literal can never reach this overload.
        /// </summary>
        public static async Task<Branch> GetBranch(this string code)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetBranch(code, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Same page-number receiver pattern as ListBranches, for customer categories.
        /// </summary>
        public static async Task<List<CustomerCategory>> ListCustomerCategories(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListCustomerCategories(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The three FindCustomerCategories overloads mirror the branch searches: name only, name
        /// plus fuzzy, and keyword plus mode plus fuzzy.
        /// </summary>
        public static async Task<List<CustomerCategory>> FindCustomerCategories(this string name, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomerCategories(name, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<CustomerCategory>> FindCustomerCategories(this string name, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomerCategories(name, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<CustomerCategory>> FindCustomerCategories(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomerCategories(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Integer id form. Overload resolution on the receiver type chooses between this method
        /// and the code form that follows.
        /// </summary>
        public static async Task<CustomerCategory> GetCustomerCategory(this int id)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetCustomerCategory(id, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<CustomerCategory> GetCustomerCategory(this string code)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetCustomerCategory(code, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The extension sits on the model itself, so category.CreateCustomerCategory() sends that
        /// object. The method returns whatever CustomerCategory the forwarded overload yields, not
        /// the receiver.
        /// </summary>
        public static async Task<CustomerCategory> CreateCustomerCategory(this CustomerCategory newData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await CreateCustomerCategory(newData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Same shape as create. The modified object is forwarded as is, and nothing here copies or
        /// validates it.
        /// </summary>
        public static async Task<CustomerCategory> ModifyCustomerCategory(this CustomerCategory modifiedData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ModifyCustomerCategory(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// This list takes only a page number. Compare ListDeliveryAddressesForCustomer below,
        /// where the int receiver means something else.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> ListCustomerDeliveryAddresses(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListCustomerDeliveryAddresses(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Here the int receiver is the customer ID, not the page.
        /// 7.ListDeliveryAddressesForCustomer(2) means customer 7, page 2, not page 7.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> ListDeliveryAddressesForCustomer(this int customerID, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListDeliveryAddressesForCustomer(customerID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The string receiver is the address text; paging and the registered defaults are added as
        /// in the other finds.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> FindCustomerDeliveryAddresses(this string address, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomerDeliveryAddresses(address, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<CustomerDeliveryAddress>> FindCustomerDeliveryAddresses(this string address, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomerDeliveryAddresses(address, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<CustomerDeliveryAddress>> FindCustomerDeliveryAddresses(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomerDeliveryAddresses(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Search keyed on the consignee string, with and without the fuzzy flag, following the
        /// same forwarding pattern.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> FindCustomerDeliveryAddressByConsignee(this string consignee, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomerDeliveryAddressByConsignee(consignee, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<CustomerDeliveryAddress>> FindCustomerDeliveryAddressByConsignee(this string consignee, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomerDeliveryAddressByConsignee(consignee, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }
        /// <summary>
        /// Search keyed on the mobile string. The value is forwarded unchanged, with no formatting
        /// or trimming here.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> FindCustomerDeliveryAddressByMobile(this string mobile, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomerDeliveryAddressByMobile(mobile, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<CustomerDeliveryAddress>> FindCustomerDeliveryAddressByMobile(this string mobile, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomerDeliveryAddressByMobile(mobile, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The receiver is the customer ID and the string is the address. The argument order
        /// customerID, address, pageNumber is kept when forwarding.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> FindDeliveryAddressesForCustomer(this int customerID, string address, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindDeliveryAddressesForCustomer(customerID, address, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<CustomerDeliveryAddress>> FindDeliveryAddressesForCustomer(this int customerID, string address, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindDeliveryAddressesForCustomer(customerID, address, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Customer-scoped form of the keyword, mode and fuzzy search. The customer ID stays first,
        /// ahead of the keyword.
        /// </summary>
        public static async Task<List<CustomerDeliveryAddress>> FindDeliveryAddressesForCustomer(this int customerID, string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindDeliveryAddressesForCustomer(customerID, keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Delivery addresses have only an integer id form of Get in this class.
        /// </summary>
        public static async Task<CustomerDeliveryAddress> GetCustomerDeliveryAddress(this int id)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetCustomerDeliveryAddress(id, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Creates from the receiver object and returns the CustomerDeliveryAddress produced by the
        /// forwarded call.
        /// </summary>
        public static async Task<CustomerDeliveryAddress> CreateCustomerDeliveryAddress(this CustomerDeliveryAddress newData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await CreateCustomerDeliveryAddress(newData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<CustomerDeliveryAddress> ModifyCustomerDeliveryAddress(this CustomerDeliveryAddress modifiedData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ModifyCustomerDeliveryAddress(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Removal takes the whole object, not an ID, and still returns a CustomerDeliveryAddress
        /// from the forwarded overload.
        /// </summary>
        public static async Task<CustomerDeliveryAddress> RemoveCustomerDeliveryAddress(this CustomerDeliveryAddress deletedData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await RemoveCustomerDeliveryAddress(deletedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Customer wrappers repeat the branch and category pattern: a page-number list, three find
        /// overloads, get by id or code, then create and modify.
        /// </summary>
        public static async Task<List<Customer>> ListCustomers(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListCustomers(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<Customer>> FindCustomers(this string name, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomers(name, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<Customer>> FindCustomers(this string name, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomers(name, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<Customer>> FindCustomers(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomers(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The int receiver selects the id lookup; a string receiver selects GetCustomer by code
        /// just below.
        /// </summary>
        public static async Task<Customer> GetCustomer(this int id)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetCustomer(id, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<Customer> GetCustomer(this string code)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetCustomer(code, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Forwards the receiver Customer and returns the Customer that the explicit-credential
        /// overload produces.
        /// </summary>
        public static async Task<Customer> CreateCustomer(this Customer newData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await CreateCustomer(newData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<Customer> ModifyCustomer(this Customer modifiedData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ModifyCustomer(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Customer types follow the same page, find, get, create and modify set as customer
        /// categories.
        /// </summary>
        public static async Task<List<CustomerType>> ListCustomerTypes(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListCustomerTypes(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<CustomerType>> FindCustomerTypes(this string name, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomerTypes(name, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<CustomerType>> FindCustomerTypes(this string name, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomerTypes(name, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<CustomerType>> FindCustomerTypes(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindCustomerTypes(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// As with the other Get pairs, 5.GetCustomerType() and a string receiver resolve to
        /// different overloads.
        /// </summary>
        public static async Task<CustomerType> GetCustomerType(this int id)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetCustomerType(id, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<CustomerType> GetCustomerType(this string code)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetCustomerType(code, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// No remove wrapper exists for customer types in this class; only create and modify are
        /// offered.
        /// </summary>
        public static async Task<CustomerType> CreateCustomerType(this CustomerType newData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await CreateCustomerType(newData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<CustomerType> ModifyCustomerType(this CustomerType modifiedData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ModifyCustomerType(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Employee calls are scoped by branch. Here the receiver is the branch ID, so
        /// 4.ListEmployees(1) is page 1 of branch 4.
        /// </summary>
        public static async Task<List<Employee>> ListEmployees(this int branchID, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListEmployees(branchID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// In the employee finds the receiver is the search text and branchID comes second.
        /// FindEmployees forwards a parameter named code, while FindEmployeesByName forwards one
        /// named name.
        /// </summary>
        public static async Task<List<Employee>> FindEmployees(this string code, int branchID, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindEmployees(code, branchID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<Employee>> FindEmployees(this string code, int branchID, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindEmployees(code, branchID, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Keyword, branch, mode and fuzzy are passed through in this same order before the
        /// registered defaults.
        /// </summary>
        public static async Task<List<Employee>> FindEmployees(this string keyword, int branchID, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindEmployees(keyword, branchID, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<Employee>> FindEmployeesByName(this string name, int branchID, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindEmployeesByName(name, branchID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<Employee>> FindEmployeesByName(this string name, int branchID, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindEmployeesByName(name, branchID, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Here the receiver is the employee ID and branchID is an ordinary argument, the reverse
        /// of ListEmployees. For example, 9.GetEmployee(4) means employee 9 in branch 4.
        /// </summary>
        public static async Task<Employee> GetEmployee(this int id, int branchID)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetEmployee(id, branchID, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// String receiver variant, forwarded as a code together with the branch ID.
        /// </summary>
        public static async Task<Employee> GetEmployee(this string code, int branchID)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetEmployee(code, branchID, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Express companies get the full set: list, three finds, get by id or code, create, modify
        /// and remove.
        /// </summary>
        public static async Task<List<ExpressCompany>> ListExpressCompanies(this int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListExpressCompanies(pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The string receiver parameter is named address and is forwarded unchanged to the
        /// matching overload.
        /// </summary>
        public static async Task<List<ExpressCompany>> FindExpressCompanies(this string address, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindExpressCompanies(address, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<ExpressCompany>> FindExpressCompanies(this string address, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindExpressCompanies(address, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<List<ExpressCompany>> FindExpressCompanies(this string keyword, string mode, bool fuzzy, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await FindExpressCompanies(keyword, mode, fuzzy, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<ExpressCompany> GetExpressCompany(this int id)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetExpressCompany(id, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<ExpressCompany> GetExpressCompany(this string code)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await GetExpressCompany(code, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Sends the receiver ExpressCompany and returns the object produced by the forwarded call.
        /// </summary>
        public static async Task<ExpressCompany> CreateExpressCompany(this ExpressCompany newData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await CreateExpressCompany(newData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        public static async Task<ExpressCompany> ModifyExpressCompany(this ExpressCompany modifiedData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ModifyExpressCompany(modifiedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// Like delivery-address removal, this takes the full object and returns an ExpressCompany.
        /// </summary>
        public static async Task<ExpressCompany> RemoveExpressCompany(this ExpressCompany deletedData)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await RemoveExpressCompany(deletedData, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }

        /// <summary>
        /// The receiver is the warehouse ID, so 2.ListInventories(5) requests page 5 for warehouse
        /// 2.
        /// </summary>
        public static async Task<List<Inventory>> ListInventories(this int warehouseID, int pageNumber)
        {
            return await PCheckDefaultParamsBeforeCall(async () =>
            {
                return await ListInventories(warehouseID, pageNumber, DefaultAppID, DefaultAppKey, DefaultApiDomain);
            });
        }
    }
}
