/*
 * Puts the static ApiHelper.GetExRate behind the IAPIHelper interface and returns its
 * ExrateResponse as is, adding no checks or state.
 */
using CustomerOnlineRemit.Common.Model.Account;
using CustomerOnlineRemit.Common.Model.Transaction;
using CustomerOnlineRemit.Repository.Repository.Transaction;
using System;
using System.Threading.Tasks;

namespace CustomerOnlineRemit.Business.TPApiHelper
{
    public class APIHelper : IAPIHelper
    {
        public async Task<ExrateResponse> GetExRate(ExrateCalculateRequestModel _request)
        {
            var response = await ApiHelper.GetExRate(_request);
            return response;
        }
    }
    public interface IAPIHelper
    {
        public Task<ExrateResponse> GetExRate(ExrateCalculateRequestModel _request);
    }
}
