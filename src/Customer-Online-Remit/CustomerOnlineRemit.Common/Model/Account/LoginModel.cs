/*
 * Records for the login credentials sent to the API and the customer id it returns.
 */
namespace CustomerOnlineRemit.Common.Model.Account
{
    public record LoginModel(string UserName, string Password);
    public record LoginResponse(string CustomerId);
}
