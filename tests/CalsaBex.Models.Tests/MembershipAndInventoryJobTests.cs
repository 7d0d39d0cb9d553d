/*
 * Tests the membership, membership-points and inventory extension calls against the service behind
 * StandInFixture. xunit builds a new instance for each test, and the constructor registers with
 * that service before any call is made. Each test then awaits extension methods called on ids,
 * codes, dates or submission objects and checks the records that come back. The assertions pin
 * down three things: which overload applies which filter, that a create call returns the stored
 * record under an id the service assigns rather than the one sent, and that points and balance are
 * filled only by the WithPointsBalance variants.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace CalsaBex.Models.Tests
{
    /// <summary>
    /// Classes in the same xunit collection run one after another, not in parallel. That matters
    /// here because they share one service's data and the static registration made by Register.
    /// </summary>
    [Collection("stand-in")]
    public class MembershipAndInventoryJobTests
    {
        /// <summary>
        /// EndOfMarch stops at the last second of the 31st, so records dated any time on that day
        /// still fall inside the range.
        /// </summary>
        private static readonly DateTime March = new DateTime(2026, 3, 1), EndOfMarch = new DateTime(2026, 3, 31, 23, 59, 59);

        /// <summary>
        /// Registering on every construction puts the fixture's credentials back in force, even if
        /// another test left a wrong registration behind.
        /// </summary>
        public MembershipAndInventoryJobTests(StandInFixture service) => service.Register();

        [Fact]
        public async Task Memberships_list_find_get_create_and_modify()
        {
            // The submission carries id 9, yet the stored membership comes back as id 3, the next
            // free id after M001 and M002, and typed as Membership2.
            var made = await new MembershipSubmission { id = 9, code = "M003", name = "Hugo Wong", class_id = 1, branch_id = 1, initial_points = 5 }.CreateMembership();
            Assert.IsType<Membership2>(made);
            Assert.Equal(3, made.id);

            // This list includes the M003 just created, so the test relies on the create call
            // having been stored, not only echoed.
            Assert.Equal(new[] { "M001", "M002", "M003" }, (await 1.ListMemberships()).Select(m => m.code));
            Assert.Equal(new[] { 2 }, (await "Grace Lin".FindMemberships(1)).Select(m => m.id));
            // With the true flag, the lowercase fragment "grace" matches both members 1 and 2,
            // while the exact name above matches only member 2.
            Assert.Equal(new[] { 1, 2 }, (await "grace".FindMemberships(true, 1)).Select(m => m.id));
            // The named field "Mobile" with false searches that field for the whole number and
            // finds member 1 alone.
            Assert.Equal(new[] { 1 }, (await "0911000001".FindMemberships("Mobile", false, 1)).Select(m => m.id));
            Assert.Equal("Gold", (await 1.GetMembership()).class_name);
            // The same record can be reached by its numeric id or by its code string; both
            // overloads return member 3.
            Assert.Equal(3, (await "M003".GetMembership()).id);

            made.name = "Hugo Wang";
            Assert.Equal("Hugo Wang", (await made.ModifyMembership()).name);
            // Reading member 3 back after the modify shows that the new name was stored, not only
            // returned.
            Assert.Equal("Hugo Wang", (await 3.GetMembership()).name);

            // A modify writes only what was sent: name, class, points and balance stay.
            await new MembershipSubmission { id = 2, tel = "555-3002" }.ModifyMembership();
            var kept = await 2.GetMembershipWithPointsBalance();
            // A single tuple compares all five fields at once. Points 8 and balance 0 match what
            // the balance-carrying get returns for member 2 in the next test.
            Assert.Equal(("555-3002", "Grace Lin", "Silver", 8m, 0m), (kept.tel, kept.name, kept.class_name, kept.current_points.Value, kept.current_balance.Value));
        }

        [Fact]
        public async Task Memberships_carry_their_points_balance_only_when_asked()
        {
            // Take(2) keeps the check to the two seeded members, so a member created by another
            // test can't change it.
            Assert.Equal(new decimal?[] { 120.5m, 8m }, (await 1.ListMembershipsWithPointsBalance()).Take(2).Select(m => m.current_points));
            // Assert.Null is passed as a method group, so each member's current_points is checked
            // in turn.
            Assert.All((await 1.ListMemberships()).Select(m => m.current_points), Assert.Null);

            Assert.Equal(30m, (await "Grace Ho".FindMembershipsWithPointsBalance(1)).Single().current_balance);
            Assert.Null((await "Grace Ho".FindMemberships(1)).Single().current_balance);

            Assert.Equal(8m, (await 2.GetMembershipWithPointsBalance()).current_points);
            Assert.Equal(120.5m, (await "M001".GetMembershipWithPointsBalance()).current_points);
            Assert.Null((await "M001".GetMembership()).current_points);
        }

        [Fact]
        public async Task Membership_points_list_and_find_by_dates_branch_and_card()
        {
            // From this full set of 1, 2 and 3, each extra argument narrows the result differently
            // depending on where it sits among the parameters.
            Assert.Equal(new long[] { 1, 2, 3 }, (await March.ListMembershipPoints(EndOfMarch, 1)).Select(p => p.id));
            Assert.Equal(new long[] { 2, 3 }, (await March.ListMembershipPoints(EndOfMarch, 2, 1)).Select(p => p.id));
            Assert.Equal(new long[] { 1, 3 }, (await March.ListMembershipPoints(1, EndOfMarch, 1)).Select(p => p.id));
            // With both extra filters, only id 3 remains, the overlap of {2, 3} and {1, 3} from
            // the two single-filter calls above.
            Assert.Equal(new long[] { 3 }, (await March.ListMembershipPoints(EndOfMarch, 2, 1, 1)).Select(p => p.id));

            Assert.Equal(new long[] { 2 }, (await "PT-0305-B".FindMembershipPoints(March, EndOfMarch, 1)).Select(p => p.id));
            // A fuzzy search on "PT-03" matches all three March bills; the exact search on
            // "PT-0305-B" above matches bill 2 only.
            Assert.Equal(new long[] { 1, 2, 3 }, (await "PT-03".FindMembershipPoints(true, March, EndOfMarch, 1)).Select(p => p.id));
            Assert.Equal(new long[] { 2, 3 }, (await "PT-03".FindMembershipPoints("CustomBillCode", true, March, EndOfMarch, 2, 1)).Select(p => p.id));
            Assert.Equal(new long[] { 1, 3 }, (await "PT-03".FindMembershipPoints("CustomBillCode", true, 1, March, EndOfMarch, 1)).Select(p => p.id));
            // Naming the field "CustomBillCode" with false requires the whole code, and with all
            // filters applied the single bill's card is M001.
            Assert.Equal("M001", (await "PT-0309-C".FindMembershipPoints("CustomBillCode", false, March, EndOfMarch, 2, 1, 1)).Single().card_code);
        }

        [Fact]
        public async Task Membership_points_increase_and_realize_bills_are_stored_with_a_new_id()
        {
            // The id 7 sent here is not kept: the stored increase bill comes back as id 1.
            var increase = await new MembershipPointsIncreaseBill { id = 7, branch_id = 1, membership_card_id = 1, consume_amt = 50m, custom_bill_code = "INC-1" }.IncreaseMembershipPoints();
            var again = await new MembershipPointsIncreaseBill { branch_id = 1, membership_card_id = 2, consume_amt = 20m, custom_bill_code = "INC-2" }.IncreaseMembershipPoints();
            Assert.Equal(("INC-1", 1), (increase.custom_bill_code, increase.id));
            Assert.Equal(("INC-2", 2), (again.custom_bill_code, again.id));

            var realize = await new MembershipPointsRealizeBill { branch_id = 1, membership_card_id = 1, spending_points = 10, custom_bill_code = "RLZ-1" }.RealizeMembershipPoints();
            // The realize bill also gets id 1 after two increase bills, so each bill kind is
            // numbered on its own.
            Assert.Equal(("RLZ-1", 1, 10m), (realize.custom_bill_code, realize.id, realize.spending_points.Value));
        }

        [Fact]
        public async Task Inventories_of_a_warehouse_list_and_get()
        {
            Assert.Equal(new[] { 1, 2 }, (await 1.ListInventories(1)).Select(i => i.product_id));
            Assert.Equal(8m, (await 1.GetInventory(1)).deliverable_qty);
            Assert.Equal(3m, (await 2.GetInventory(1)).actual_inventory_qty);
            // A product with no record in that warehouse returns null rather than throwing.
            Assert.Null(await 2.GetInventory(2));
        }

        [Fact]
        public async Task Inventories_of_a_branch_list_and_get()
        {
            Assert.Equal(3, (await 1.ListInventories2()).Count);
            // The products come back in the order tea then coffee, and the assertion depends on
            // that order.
            Assert.Equal(new[] { "P-TEA", "P-COF" }, (await 2.ListInventories2(1)).Select(i => i.product_code));
            Assert.Equal(7m, (await 2.GetInventory2(2)).actual_inventory_qty);
            Assert.Equal("B001", (await 1.GetInventory2(1)).branch_code);
        }

        [Fact]
        public async Task Store_inventories_list_and_find_by_store_and_barcode()
        {
            Assert.Equal(3, (await 1.ListInventories3()).Count);
            Assert.Equal(new[] { "4710001", "4710002" }, (await "S01".ListInventories3(1)).Select(i => i.goods_code));
            Assert.Equal(3, (await 1.FindInventories3()).Count);
            Assert.Equal(new[] { 6 }, (await "S02".FindInventories3(1)).Select(i => i.stock_qty));
            Assert.Equal(new[] { 4 }, (await "S01".FindInventories3("4710002", 1)).Select(i => i.stock_qty));
            // With no store code, barcode 4710001 returns rows from both stores in the order 12
            // then 6; the S02 search above shows that 6 is S02's stock.
            Assert.Equal(new[] { 12, 6 }, (await "".FindInventories3("4710001", 1)).Select(i => i.stock_qty));
        }
    }
}
