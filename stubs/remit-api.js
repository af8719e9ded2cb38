// Stand-in for the remittance core API, answering from in-memory data.
const customers = { 'ram:secret': 'C1' };
const receivers = { C1: ['Sita', 'Hari'] };
const transactions = { C1: ['T2', 'T1'] };
const dropdown = { 'country:': { NP: 'Nepal' }, 'city:NP': { PKR: 'Pokhara' } };
const rates = { NP: 132.5 };
const list = (data, q) => (data[q.customerId] || []).slice(0, q.showAll ? undefined : 1);
const routes = {
  login: q => ({ customerId: customers[q.userName + ':' + q.password] }),
  receivers: q => ({ receiverList: list(receivers, q) }),
  transactions: q => ({ transactionList: list(transactions, q) }),
  dropdown: q => ({ items: dropdown[q.flag + ':' + q.selectedValue1] || {} }),
  exrate: q => (rate => rate && { exRate: rate, payoutAmt: q.collAmt * rate })(rates[q.payoutCountry])
};
require('http').createServer((req, res) => {
  let body = '';
  req.on('data', chunk => body += chunk).on('end', () => {
    const answer = routes[req.url.slice(1)](JSON.parse(body));
    res.writeHead(answer ? 200 : 404);
    res.end(JSON.stringify(answer));
  });
}).listen(5000);
