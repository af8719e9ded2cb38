/*
 * Records wrapping the receiver and transaction lists, both sent back as plain string arrays.
 */
namespace CustomerOnlineRemit.Common.Model.Customer
{
    public record CustomerReceiverModel(string[] ReceiverList);
    public record CustomerTransactionList(string[] TransactionList);
}
