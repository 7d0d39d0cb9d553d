using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace CalsaBex.Models.Tests
{
    [Collection("stand-in")]
    public class MasterDataJobTests
    {
        public MasterDataJobTests(StandInFixture service) => service.Register();

        [Fact]
        public async Task Branches_list_find_and_get()
        {
            // Page 1 holds 20 branches and page 2 the last two (ids 21 and 22), so the loaded data
            // has 22 branches and a page holds 20. Page 3 lies past the end and comes back null.
            Assert.Equal(20, (await 1.ListBranches()).Count);
            Assert.Equal(new[] { 21, 22 }, (await 2.ListBranches()).Select(b => b.id));
            Assert.Null(await 3.ListBranches());

            Assert.Equal(new[] { 1 }, (await "Main".FindBranches(1)).Select(b => b.id));
            // The exact find gives only branch 1, while the fuzzy find also gives branch 2, whose
            // text contains "Main". Both comparisons ignore case.
            Assert.Equal(new[] { 1, 2 }, (await "Main".FindBranches(true, 1)).Select(b => b.id));
            // Naming the "Code" mode with fuzzy off makes this an exact code match, so "B003"
            // finds branch 3 alone.
            Assert.Equal(new[] { 3 }, (await "B003".FindBranches("Code", false, 1)).Select(b => b.id));
            // A fuzzy find with no match gives null, not an empty list.
            Assert.Null(await "Nowhere".FindBranches(true, 1));

            Assert.Equal("Riverside", (await 3.GetBranch()).name);
            Assert.Equal(2, (await "B002".GetBranch()).id);
            // A missing id and a missing code both give null rather than throwing.
            Assert.Null(await 99.GetBranch());
            Assert.Null(await "B999".GetBranch());
        }

        [Fact]
        public async Task Customer_categories_create_list_find_get_and_modify()
        {
            var retail = await new CustomerCategory { id = 5, code = "RT", name = "Retail" }.CreateCustomerCategory();
            var wholesale = await new CustomerCategory { code = "WS", name = "Wholesale" }.CreateCustomerCategory();
            Assert.NotEqual(retail.id, wholesale.id);

            // Categories list in creation order, and only these two appear, so this expects the
            // store to hold no other categories.
            Assert.Equal(new[] { "RT", "WS" }, (await 1.ListCustomerCategories()).Select(c => c.code));
            Assert.Equal(new[] { "WS" }, (await "Wholesale".FindCustomerCategories(1)).Select(c => c.code));
            // "ret" is found in Retail but not in Wholesale; a fuzzy find is a case-insensitive
            // substring test.
            Assert.Equal(new[] { "RT" }, (await "ret".FindCustomerCategories(true, 1)).Select(c => c.code));
            Assert.Equal("Retail", (await retail.id.GetCustomerCategory()).name);
            Assert.Equal(wholesale.id, (await "WS".GetCustomerCategory()).id);

            wholesale.name = "Trade";
            // The returned record shows the new name, and the get after it proves the change was
            // stored, not just echoed back.
            Assert.Equal("Trade", (await wholesale.ModifyCustomerCategory()).name);
            Assert.Equal("Trade", (await "WS".GetCustomerCategory()).name);
            // Modifying an id the store lacks gives null.
            Assert.Null(await new CustomerCategory { id = 999, code = "XX" }.ModifyCustomerCategory());
        }
    

        [Fact]
        public async Task Customers_list_find_get_create_and_modify()
        {
            Assert.Equal(new[] { "C001", "C002", "C003" }, (await 1.ListCustomers()).Select(c => c.code));
            Assert.Equal(new[] { 2 }, (await "Acme Retail".FindCustomers(1)).Select(c => c.id));
            // Lower-case "acme" still finds customers 1 and 2, since fuzzy matching ignores case.
            Assert.Equal(new[] { 1, 2 }, (await "acme".FindCustomers(true, 1)).Select(c => c.id));
            Assert.Equal(new[] { 1 }, (await "555-1001".FindCustomers("Tel", false, 1)).Select(c => c.id));
            Assert.Equal("Bolt Supplies", (await 3.GetCustomer()).name);
            Assert.Equal(2, (await "C002".GetCustomer()).id);

            // The loaded customers hold ids 1 to 3, so this create gets id 4 and the posted id 3
            // is ignored.
            var made = await new Customer { id = 3, name = "Cord Works" }.CreateCustomer();
            Assert.Equal(4, made.id);
            made.tel = "555-1004";
            await made.ModifyCustomer();
            // Reading back by the literal id 4 shows the modify reached the same record the create
            // made.
            Assert.Equal("555-1004", (await 4.GetCustomer()).tel);
        }

        [Fact]
        public async Task Customer_types_list_find_get_create_and_modify()
        {
            var walkIn = await new CustomerType { code = "WI", name = "Walk-in" }.CreateCustomerType();
            var online = await new CustomerType { code = "ON", name = "Online" }.CreateCustomerType();

            Assert.Equal(new[] { "WI", "ON" }, (await 1.ListCustomerTypes()).Select(t => t.code));
            Assert.Equal(new[] { "ON" }, (await "Online".FindCustomerTypes(1)).Select(t => t.code));
            Assert.Equal(new[] { "WI" }, (await "walk".FindCustomerTypes(true, 1)).Select(t => t.code));
            Assert.Equal(new[] { "ON" }, (await "ON".FindCustomerTypes("Code", false, 1)).Select(t => t.code));
            Assert.Equal("Walk-in", (await walkIn.id.GetCustomerType()).name);
            Assert.Equal(online.id, (await "ON".GetCustomerType()).id);

            online.name = "Web";
            await online.ModifyCustomerType();
            Assert.Equal("Web", (await "ON".GetCustomerType()).name);
        }

        [Fact]
        public async Task Customer_delivery_addresses_list_find_get_create_modify_and_remove()
        {
            var home = await new CustomerDeliveryAddress { customer_id = 1, address = "1 Hill Road", consignee = "Ann" }.CreateCustomerDeliveryAddress();
            var office = await new CustomerDeliveryAddress { customer_id = 2, address = "2 Hill Road", consignee = "Ben" }.CreateCustomerDeliveryAddress();

            // Page 1 holds three addresses: the two just created plus one from the loaded records,
            // id 1, which the mobile find below returns.
            Assert.Equal(3, (await 1.ListCustomerDeliveryAddresses()).Count);
            // Only home comes back for customer 1, so the loaded address belongs to another
            // customer.
            Assert.Equal(new[] { home.id }, (await 1.ListDeliveryAddressesForCustomer(1)).Select(a => a.id));
            Assert.Equal(new[] { office.id }, (await "2 Hill Road".FindCustomerDeliveryAddresses(1)).Select(a => a.id));
            // Both addresses contain "Hill" and come back in creation order.
            Assert.Equal(new[] { home.id, office.id }, (await "Hill".FindCustomerDeliveryAddresses(true, 1)).Select(a => a.id));
            Assert.Equal(new[] { office.id }, (await "Ben".FindCustomerDeliveryAddressByConsignee(1)).Select(a => a.id));
            Assert.Equal(new[] { 1 }, (await "0912000111".FindCustomerDeliveryAddressByMobile(1)).Select(a => a.id));
            Assert.Equal(new[] { home.id }, (await 1.FindDeliveryAddressesForCustomer("Hill", true, 1)).Select(a => a.id));
            // "1 Hill Road" is customer 1's address, so narrowing the find to customer 2 leaves
            // nothing and gives null.
            Assert.Null(await 2.FindDeliveryAddressesForCustomer("1 Hill Road", 1));
            Assert.Equal("Ann", (await home.id.GetCustomerDeliveryAddress()).consignee);

            office.address = "3 Hill Road";
            await office.ModifyCustomerDeliveryAddress();
            Assert.Equal("3 Hill Road", (await office.id.GetCustomerDeliveryAddress()).address);
            await home.RemoveCustomerDeliveryAddress();
            // Once home is removed, customer 1 has no address left and the list is null.
            Assert.Null(await 1.ListDeliveryAddressesForCustomer(1));
        }

        [Fact]
        public async Task Employees_of_a_branch_list_find_and_get()
        {
            // Employees are listed per branch; branch 1 holds employees 1 and 2.
            Assert.Equal(new[] { 1, 2 }, (await 1.ListEmployees(1)).Select(e => e.id));
            // Code E001 is employee 3 in branch 2 but employee 1 in branch 1 (see below), so codes
            // repeat across branches and the branch picks the record.
            Assert.Equal(new[] { 3 }, (await "E001".FindEmployees(2, 1)).Select(e => e.id));
            Assert.Equal(new[] { 1, 2 }, (await "E00".FindEmployees(1, true, 1)).Select(e => e.id));
            Assert.Equal(new[] { 2 }, (await "Ann Park".FindEmployeesByName(1, 1)).Select(e => e.id));
            Assert.Null(await "Ann Park".FindEmployeesByName(2, 1));
            Assert.Equal("Bo Chan", (await 3.GetEmployee(2)).name);
            // Employee 3 exists but belongs to branch 2, so asking for it under branch 1 gives
            // null.
            Assert.Null(await 3.GetEmployee(1));
            Assert.Equal(1, (await "E001".GetEmployee(1)).id);
        }

        [Fact]
        public async Task Express_companies_list_find_get_create_modify_and_remove()
        {
            var fast = await new ExpressCompany { code = "FX", name = "Fast Express" }.CreateExpressCompany();
            var slow = await new ExpressCompany { code = "SL", name = "Slow Post" }.CreateExpressCompany();

            Assert.Equal(new[] { "FX", "SL" }, (await 1.ListExpressCompanies()).Select(c => c.code));
            Assert.Equal(new[] { "SL" }, (await "Slow Post".FindExpressCompanies(1)).Select(c => c.code));
            Assert.Equal(new[] { "FX" }, (await "express".FindExpressCompanies(true, 1)).Select(c => c.code));
            Assert.Equal("Fast Express", (await fast.id.GetExpressCompany()).name);
            Assert.Equal(slow.id, (await "SL".GetExpressCompany()).id);

            slow.tel = "555-2002";
            await slow.ModifyExpressCompany();
            Assert.Equal("555-2002", (await "SL".GetExpressCompany()).tel);
            // After the remove the list holds only SL, which shows the record left the store.
            await fast.RemoveExpressCompany();
            Assert.Equal(new[] { "SL" }, (await 1.ListExpressCompanies()).Select(c => c.code));
        }

        [Fact]
        public async Task Operators_list_find_and_get()
        {
            Assert.Equal(3, (await 1.ListOperators()).Count);
            Assert.Equal(new[] { 2 }, (await "OP2".FindOperators(1)).Select(o => o.id));
            // "OP" finds operators 1 and 2 but not 3, whose code, AD1, lacks it.
            Assert.Equal(new[] { 1, 2 }, (await "OP".FindOperators(true, 1)).Select(o => o.id));
            Assert.Equal(new[] { 3 }, (await "Admin".FindOperatorsByName(1)).Select(o => o.id));
            Assert.Equal(new[] { 1, 2 }, (await "cashier".FindOperatorsByName(true, 1)).Select(o => o.id));
            Assert.Equal("Cashier Two", (await 2.GetOperator()).name);
            Assert.Equal(3, (await "AD1".GetOperator()).id);
        }

        [Fact]
        public async Task Product_brands_list_find_get_create_and_modify()
        {
            var north = await new ProductBrand { code = "NB", name = "North Brand" }.CreateProductBrand();
            var south = await new ProductBrand { code = "SB", name = "South Brand" }.CreateProductBrand();

            Assert.Equal(new[] { "NB", "SB" }, (await 1.ListProductBrands()).Select(b => b.code));
            Assert.Equal(new[] { "SB" }, (await "SB".FindProductBrands(1)).Select(b => b.code));
            Assert.Equal(new[] { "NB" }, (await "North Brand".FindProductBrandsByName(1)).Select(b => b.code));
            Assert.Equal(new[] { "NB", "SB" }, (await "brand".FindProductBrandsByName(true, 1)).Select(b => b.code));
            Assert.Equal("North Brand", (await north.id.GetProductBrand()).name);
            Assert.Equal(south.id, (await "SB".GetProductBrand()).id);

            south.name = "Southern";
            await south.ModifyProductBrand();
            Assert.Equal("Southern", (await "SB".GetProductBrand()).name);
        }

        [Fact]
        public async Task Product_categories_list_find_get_create_and_modify()
        {
            var food = await new ProductCategory { code = "FD", name = "Food" }.CreateProductCategory();
            var drink = await new ProductCategory { code = "DR", name = "Drink" }.CreateProductCategory();

            Assert.Equal(new[] { "FD", "DR" }, (await 1.ListProductCategories()).Select(c => c.code));
            Assert.Equal(new[] { "DR" }, (await "DR".FindProductCategories(1)).Select(c => c.code));
            Assert.Equal(new[] { "FD" }, (await "Food".FindProductCategoriesByName(1)).Select(c => c.code));
            Assert.Equal("Food", (await food.id.GetProductCategory()).name);
            Assert.Equal(drink.id, (await "DR".GetProductCategory()).id);

            drink.name = "Drinks";
            await drink.ModifyProductCategory();
            Assert.Equal("Drinks", (await "DR".GetProductCategory()).name);
        }

        [Fact]
        public async Task Products_list_find_get_create_and_modify()
        {
            var tea = await new Product { code = "P-TEA", barcode = "4710001", name = "Green Tea", category_id = 1, brand_id = 1 }.CreateProduct();
            var coffee = await new Product { code = "P-COF", barcode = "4710002", name = "Black Coffee", category_id = 1, brand_id = 1 }.CreateProduct();

            Assert.Equal(new[] { "P-TEA", "P-COF" }, (await 1.ListProducts()).Select(p => p.code));
            Assert.Equal(new[] { "P-COF" }, (await "P-COF".FindProducts(1)).Select(p => p.code));
            Assert.Equal(new[] { "P-TEA" }, (await "Green Tea".FindProductsByName(1)).Select(p => p.code));
            Assert.Equal(new[] { "P-COF" }, (await "4710002".FindProductsByBarcode(1)).Select(p => p.code));
            // Both barcodes start with 47100, so the fuzzy barcode find returns both in creation
            // order.
            Assert.Equal(new[] { "P-TEA", "P-COF" }, (await "47100".FindProductsByBarcode(true, 1)).Select(p => p.code));
            Assert.Equal("Green Tea", (await tea.id.GetProduct()).name);
            Assert.Equal(coffee.id, (await "P-COF".GetProduct()).id);

            // 3.5 must come back exactly; replies parse numbers as decimal, so no float rounding
            // occurs.
            coffee.retail_price = 3.5m;
            await coffee.ModifyProduct();
            Assert.Equal(3.5m, (await "P-COF".GetProduct()).retail_price);
        }

        [Fact]
        public async Task Venders_list_find_with_their_business_branches_and_get()
        {
            Assert.Equal(3, (await 1.ListVenders()).Count);

            VenderBusinessBranches business = null;
            // The callback receives the extra data sent with the found venders: their branch
            // relations, ids 1 and 2, and the branches those relations name. business stays null
            // unless the callback runs, so the asserts below also prove it was called.
            Assert.Equal(new[] { 1, 2 }, (await "fresh".FindVenders(true, b => business = b, 1)).Select(v => v.id));
            Assert.Equal(new[] { 1, 2 }, business.relations.Select(r => r.id));
            Assert.Equal(new[] { "Main", "Riverside" }, business.branches.Select(b => b.name));
            // A null callback is accepted; the exact name finds vender 3 only.
            Assert.Equal(new[] { 3 }, (await "Dry Goods".FindVenders(null, 1)).Select(v => v.id));

            Assert.Equal("Fresh Fish", (await 2.GetVender()).name);
            Assert.Equal(3, (await "V003".GetVender()).id);
        }

        [Fact]
        public async Task Warehouses_list_find_and_get()
        {
            Assert.Equal(2, (await 1.ListWarehouses()).Count);
            // The exact find gives only warehouse 1, while the fuzzy one also finds warehouse 2,
            // "Central East", despite the lower-case "central".
            Assert.Equal(new[] { 1 }, (await "Central".FindWarehouses(1)).Select(w => w.id));
            Assert.Equal(new[] { 1, 2 }, (await "central".FindWarehouses(true, 1)).Select(w => w.id));
            Assert.Equal("Central East", (await 2.GetWarehouse()).name);
            Assert.Equal(1, (await "W001".GetWarehouse()).id);
        }

        [Fact]
        public async Task Membership_classes_list_find_and_get()
        {
            Assert.Equal(2, (await 1.ListMembershipClasses()).Count);
            // Class codes are upper case (SILVER, GOLD) while names are title case, so each find
            // here targets its own field.
            Assert.Equal(new[] { 2 }, (await "SILVER".FindMembershipClasses(1)).Select(c => c.id));
            Assert.Equal(new[] { 1 }, (await "Gold".FindMembershipClassesByName(1)).Select(c => c.id));
            Assert.Equal("Silver", (await 2.GetMembershipClass()).name);
            Assert.Equal(1, (await "GOLD".GetMembershipClass()).id);
        }
    }
}
