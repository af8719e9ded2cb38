/*
 * Passes the account calls (login, receiver list, transaction list and dropdown lookup) straight
 * to static methods of AccountRepository and returns their results unchanged, with no state or
 * logic of its own. Callers reach it through IAccountBusiness. The calls after login take a
 * LoginResponse, the type DoLoginAsync returns.
 */
using CustomerOnlineRemit.Common.Model;
using CustomerOnlineRemit.Common.Model.Account;
using CustomerOnlineRemit.Common.Model.Customer;
using CustomerOnlineRemit.Repository.Repository.Account;
using System;
using System.Threading.Tasks;

namespace CustomerOnlineRemit.Business.Business.Account
{
    public class AccountBusiness : IAccountBusiness
    {
        public async Task<LoginResponse> DoLoginAsync(LoginModel loginModel)
        {
            return await AccountRepository.DoLoginAsync(loginModel);

        }

        public async Task<CustomerReceiverModel> GetCustomerReceiverList(bool ShowAll, LoginResponse loginDetails)
        {
            return await AccountRepository.GetCustomerReceiverList(ShowAll, loginDetails);
        }

        public async Task<CustomerTransactionList> GetCustomerTransactionList(bool ShowAll, LoginResponse loginDetails)
        {
            return await AccountRepository.GetCustomerTransactionList(ShowAll, loginDetails);
        }

        /// <summary>
        /// selectedValue1 defaults to an empty string and is handed on as given, so how an omitted
        /// value is treated is decided entirely by the repository.
        /// </summary>
        public async Task<DropDownModel> GetDynamicDropDown(string flag, LoginResponse loginDetails, string selectedValue1 = "")
        {
            return await AccountRepository.GetDynamicDropDown(flag, loginDetails, selectedValue1);
        }
    }
    public interface IAccountBusiness
    {
        public Task<LoginResponse> DoLoginAsync(LoginModel loginModel);
        public Task<CustomerReceiverModel> GetCustomerReceiverList(bool ShowAll, LoginResponse loginDetails);
        public Task<CustomerTransactionList> GetCustomerTransactionList(bool ShowAll, LoginResponse loginDetails);
        public Task<DropDownModel> GetDynamicDropDown(string flag, LoginResponse loginDetails, string selectedValue1 = "");
    }
}
