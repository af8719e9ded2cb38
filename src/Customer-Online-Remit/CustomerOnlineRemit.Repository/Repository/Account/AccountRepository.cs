/*
 * Account-side calls to the remittance API. Each method posts one JSON body to a fixed relative
 * endpoint through ApiHelper.PostAsync and returns that task without awaiting it. Every call after
 * login takes the LoginResponse from DoLoginAsync and sends only its CustomerId, together with
 * ShowAll or the drop-down arguments.
 */
using CustomerOnlineRemit.Common.Model;
using CustomerOnlineRemit.Common.Model.Account;
using CustomerOnlineRemit.Common.Model.Customer;
using CustomerOnlineRemit.Repository.Repository.Transaction;
using System.Threading.Tasks;

namespace CustomerOnlineRemit.Repository.Repository.Account
{
    public static class AccountRepository
    {
        public static Task<LoginResponse> DoLoginAsync(LoginModel loginModel) => ApiHelper.PostAsync<LoginResponse>("login", loginModel);
        public static Task<CustomerReceiverModel> GetCustomerReceiverList(bool ShowAll, LoginResponse loginDetails) => ApiHelper.PostAsync<CustomerReceiverModel>("receivers", new { ShowAll, loginDetails.CustomerId });
        public static Task<CustomerTransactionList> GetCustomerTransactionList(bool ShowAll, LoginResponse loginDetails) => ApiHelper.PostAsync<CustomerTransactionList>("transactions", new { ShowAll, loginDetails.CustomerId });
        /// <summary>
        /// The property names of the anonymous object (flag, CustomerId, selectedValue1) become the
        /// JSON field names, so renaming a parameter changes the request body.
        /// </summary>
        public static Task<DropDownModel> GetDynamicDropDown(string flag, LoginResponse loginDetails, string selectedValue1) => ApiHelper.PostAsync<DropDownModel>("dropdown", new { flag, loginDetails.CustomerId, selectedValue1 });
    }
}
