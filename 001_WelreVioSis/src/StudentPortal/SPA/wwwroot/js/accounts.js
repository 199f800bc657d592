// The Student Portal's scripts for its account, payments and reports pages; the payment ones are stand-ins for the payment
// providers' scripts (a billing service that is not here).

// The report viewer's export events (QuasaLixReportViewerComponent's ClientEvents).
window.trvEventHandlers = {
    exportBegin: () => {},
    exportEnd: () => {}
};

// Stand-ins for the payment providers' browser scripts (Moneris checkout, Authorize.Net accept form; the Braintree
// drop-in's are in braintree.js), which are billing services outside this project: they keep what the components hand
// them and collect no payment, so a payment session stays unpaid.
window.paymentProviderStandIn = {};
window.setHelper = (dotNetRef) => { window.paymentProviderStandIn.helper = dotNetRef; };
window.setToken = (token) => { window.paymentProviderStandIn.token = token; };
window.setSession = (sessionId) => { window.paymentProviderStandIn.session = sessionId; };
window.setEnvironment = (environment) => { window.paymentProviderStandIn.environment = environment; };
window.sendAuthorizenetToken = () => {};
window.adjustHeights = () => {};
window.showMorePayments = () => {
    const body = document.getElementById('payments-body');
    if (body) body.style.maxHeight = 'none';
};
