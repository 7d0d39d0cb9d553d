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
            Assert.Equal(20, (await 1.ListBranches()).Count);
            Assert.Equal(new[] { 21, 22 }, (await 2.ListBranches()).Select(b => b.id));
            Assert.Null(await 3.ListBranches());

            Assert.Equal(new[] { 1 }, (await "Main".FindBranches(1)).Select(b => b.id));
            Assert.Equal(new[] { 1, 2 }, (await "Main".FindBranches(true, 1)).Select(b => b.id));
            Assert.Equal(new[] { 3 }, (await "B003".FindBranches("Code", false, 1)).Select(b => b.id));
            Assert.Null(await "Nowhere".FindBranches(true, 1));

            Assert.Equal("Riverside", (await 3.GetBranch()).name);
            Assert.Equal(2, (await "B002".GetBranch()).id);
            Assert.Null(await 99.GetBranch());
            Assert.Null(await "B999".GetBranch());
        }

        [Fact]
        public async Task Customer_categories_create_list_find_get_and_modify()
        {
            var retail = await new CustomerCategory { id = 5, code = "RT", name = "Retail" }.CreateCustomerCategory();
            var wholesale = await new CustomerCategory { code = "WS", name = "Wholesale" }.CreateCustomerCategory();
            Assert.NotEqual(retail.id, wholesale.id);

            Assert.Equal(new[] { "RT", "WS" }, (await 1.ListCustomerCategories()).Select(c => c.code));
            Assert.Equal(new[] { "WS" }, (await "Wholesale".FindCustomerCategories(1)).Select(c => c.code));
            Assert.Equal(new[] { "RT" }, (await "ret".FindCustomerCategories(true, 1)).Select(c => c.code));
            Assert.Equal("Retail", (await retail.id.GetCustomerCategory()).name);
            Assert.Equal(wholesale.id, (await "WS".GetCustomerCategory()).id);

            wholesale.name = "Trade";
            Assert.Equal("Trade", (await wholesale.ModifyCustomerCategory()).name);
            Assert.Equal("Trade", (await "WS".GetCustomerCategory()).name);
            Assert.Null(await new CustomerCategory { id = 999, code = "XX" }.ModifyCustomerCategory());
        }
    }
}
