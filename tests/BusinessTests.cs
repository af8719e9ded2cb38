/*
 * xUnit tests that call AccountBusiness and TransactionBusiness and compare the results with exact
 * expected values. Every test after Login uses the fixed customer id C1.
 */
using CustomerOnlineRemit.Business.Business.Account;
using CustomerOnlineRemit.Business.Business.Transaction;
using CustomerOnlineRemit.Common.Model.Account;
using CustomerOnlineRemit.Common.Model.Transaction;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

public class BusinessTests
{
    private readonly AccountBusiness account = new();
    /// <summary>
    /// Login expects this same id back, which keeps the other tests consistent with it.
    /// </summary>
    private readonly LoginResponse customer = new("C1");

    [Fact]
    public async Task Login()
    {
        Assert.Equal("C1", (await account.DoLoginAsync(new LoginModel("ram", "secret"))).CustomerId);
    }
    [Fact]
    public async Task Receivers()
    {
        Assert.Equal(new[] { "Sita", "Hari" }, (await account.GetCustomerReceiverList(true, customer)).ReceiverList);
    }
    [Fact]
    public async Task Transactions()
    {
        // Here ShowAll is false and only T2 is expected, while Receivers passes true.
        Assert.Equal(new[] { "T2" }, (await account.GetCustomerTransactionList(false, customer)).TransactionList);
    }
    [Fact]
    public async Task DropDown()
    {
        // "city" is sent with "NP" as the selected value, and the "PKR" key must map to "Pokhara".
        Assert.Equal("Pokhara", (await account.GetDynamicDropDown("city", customer, "NP")).Items["PKR"]);
    }
    [Fact]
    public async Task Calculation()
    {
        // An amount of 100 at a rate of 132.5 gives a payout of 13250. Record equality compares
        // both values.
        Assert.Equal(new ExrateResponse(132.5m, 13250m), await new TransactionBusiness().DoCalculation(new CalculateModel("NP", 100m), customer));
        // The unknown payout country "XX" is expected to fail with HttpRequestException.
        await Assert.ThrowsAsync<HttpRequestException>(() => new TransactionBusiness().DoCalculation(new CalculateModel("XX", 1m), customer));
    }
}
