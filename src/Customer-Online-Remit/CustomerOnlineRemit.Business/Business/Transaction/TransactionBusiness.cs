/*
 * Computes an exchange-rate result by awaiting TransactionRepository.DoCalculation with the
 * request and the caller's LoginResponse, and returns it unchanged through ITransactionBusiness.
 */
using CustomerOnlineRemit.Common.Model.Account;
using CustomerOnlineRemit.Common.Model.Transaction;
using CustomerOnlineRemit.Repository.Repository.Transaction;
using System;
using System.Threading.Tasks;

namespace CustomerOnlineRemit.Business.Business.Transaction
{
    public class TransactionBusiness : ITransactionBusiness
    {
        public async Task<ExrateResponse> DoCalculation(CalculateModel calcModel, LoginResponse loginDetails)
        {
            // Nothing here catches exceptions, so a failure in the repository reaches the caller.
            var response = await TransactionRepository.DoCalculation(calcModel, loginDetails);
            return response;
        }
    }
    public interface ITransactionBusiness
    {
        public Task<ExrateResponse> DoCalculation(CalculateModel calcModel, LoginResponse loginDetails);
    }
}
