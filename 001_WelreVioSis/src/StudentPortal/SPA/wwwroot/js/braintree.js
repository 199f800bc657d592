// Stand-in for the Braintree payment provider's scripts (a billing service that is not here), loaded by PaymentProviderComponent:
// the drop-in it creates collects no payment and gives no nonce, so a payment session stays unpaid.
window.createDropin = () => {};
window.getBraintreeNonce = () => {};
