/*
 * One shared HttpClient posts JSON requests and reads JSON replies. TransactionRepository builds
 * the exchange-rate request from the user's input and the logged-in customer id, then sends it
 * through ApiHelper.
 */
using CustomerOnlineRemit.Common.Model.Account;
using CustomerOnlineRemit.Common.Model.Transaction;
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace CustomerOnlineRemit.Repository.Repository.Transaction
{
    public static class ApiHelper
    {
        /// <summary>
        /// Relative paths such as "exrate" resolve against this base address, so a value set in
        /// REMIT_API_URL needs a trailing slash. Without it, the last path segment is replaced.
        /// </summary>
        private static readonly HttpClient client = new() { BaseAddress = new Uri(Environment.GetEnvironmentVariable("REMIT_API_URL") ?? "http://localhost:5000/") };

        /// <summary>
        /// EnsureSuccessStatusCode throws HttpRequestException on any non-success status before the
        /// body is read.
        /// </summary>
        public static async Task<T> PostAsync<T>(string url, object request) => await (await client.PostAsJsonAsync(url, request)).EnsureSuccessStatusCode().Content.ReadFromJsonAsync<T>();

        public static Task<ExrateResponse> GetExRate(ExrateCalculateRequestModel _request) => PostAsync<ExrateResponse>("exrate", _request);
    }

    public static class TransactionRepository
    {
        /// <summary>
        /// The CustomerId is copied from the login result into the request, next to the country and
        /// collection amount.
        /// </summary>
        public static Task<ExrateResponse> DoCalculation(CalculateModel calcModel, LoginResponse loginDetails) => ApiHelper.GetExRate(new ExrateCalculateRequestModel(calcModel.PayoutCountry, calcModel.CollAmt, loginDetails.CustomerId));
    }
}
