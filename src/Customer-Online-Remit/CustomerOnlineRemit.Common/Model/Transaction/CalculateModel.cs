/*
 * Records for an exchange-rate calculation: the user's input, the request that adds the customer
 * id, and the rate and payout amount that come back.
 */
namespace CustomerOnlineRemit.Common.Model.Transaction
{
    public record CalculateModel(string PayoutCountry, decimal CollAmt);
    public record ExrateCalculateRequestModel(string PayoutCountry, decimal CollAmt, string CustomerId);
    public record ExrateResponse(decimal ExRate, decimal PayoutAmt);
}
