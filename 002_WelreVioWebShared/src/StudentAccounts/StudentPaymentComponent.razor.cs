/*
 * Shows a student payment form, posts the card payment to a web API, and then shows a processing
 * card and a thank-you card. On startup it sums the student's ledger balances and builds the
 * option lists for the form. The form writes every input straight into one shared payment model.
 * On a valid submit, two flags switch the view to a processing card. The outcome of the post
 * decides whether the thank-you card or the form is shown next. Because the balance is part of an
 * option label, it must be loaded before the amount options are built.
 */
using System.Linq.Expressions;
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.StudentAccounts;

public class StudentPaymentComponent : ComponentBase
{
    [Parameter]
    public int StudentId { get; set; }

    //Private member variables
    [Inject] private IHttpClientFactory? _httpClientFactory { get; set; }
    [Inject] private IStringLocalizer<SharedResourceStrings>? _loc { get; set; }
    
    /// <summary>
    /// A single model instance backs every form input and is posted as is. PaymentType starts at 1,
    /// which is the only value that shows the credit card group.
    /// </summary>
    private CreditCardPaymentInfoModel _model { get; set; } = new CreditCardPaymentInfoModel() {PaymentType = 1};
    /// <summary>
    /// Bound to the submit button's Enabled attribute and cleared while a post is in flight.
    /// </summary>
    private bool _submitEnabled { get; set; } = true;
    private List<SelectOptionModel> _ccYears { get; set; } = new List<SelectOptionModel>();
    private List<SelectOptionModel> _ccMonths { get; set; } = new List<SelectOptionModel>();
    private List<SelectOptionModel> _payTypes { get; set; } = new List<SelectOptionModel>();
    private List<SelectOptionModel> _paymentAmountOptions { get; set; } = new List<SelectOptionModel>();
    /// <summary>
    /// Checked first when rendering, so while this is true the processing card wins even if an
    /// earlier post succeeded.
    /// </summary>
    private bool _paymentProcessing { get; set; }
    /// <summary>
    /// Only a successful status code sets this. After a failure it stays false, so the form shows
    /// again once processing ends.
    /// </summary>
    private bool _paymentOk { get; set; }
    /// <summary>
    /// Sum of all ledger balances, loaded once on startup. It seeds the amount when option 1 is
    /// picked and is baked into that option's label.
    /// </summary>
    private decimal _accountBalance { get; set; }

    /// <summary>
    /// Builds the markup by hand with the render tree builder. Each sequence number is a fixed
    /// literal tied to its source position, so Blazor can diff renders. Renumbering or reusing them
    /// would break that matching.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        // Three exclusive views: processing, then success, then the form. Their order matters
        // because the flags can overlap.
        if (_paymentProcessing)
        {
            builder.OpenComponent<TelerikCard>(1);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(3);
                card.AddAttribute(4, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenElement(5, "h5");
                    header.AddContent(6, _loc!["PROCESSING_PAYMENT"].Value);
                    header.CloseElement();
                }));
                card.CloseComponent();
                card.AddMarkupContent(7, "\n");
                card.OpenComponent<CardBody>(8);
                card.AddAttribute(9, "ChildContent", (RenderFragment)(body =>
                {
                    body.OpenElement(10, "div");
                    body.AddContent(11, _loc!["PLEASE_WAIT"].Value);
                    body.CloseElement();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }
        else if (_paymentOk)
        {
            builder.OpenComponent<TelerikCard>(12);
            builder.AddAttribute(13, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(14);
                card.AddAttribute(15, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenElement(16, "h5");
                    header.AddContent(17, _loc!["THANK_YOU_FOR_YOUR_PAYMENT"].Value);
                    // The period is added after the localized text, so the resource string is
                    // expected to have no trailing punctuation.
                    header.AddContent(18, ".");
                    header.CloseElement();
                }));
                card.CloseComponent();
                card.AddMarkupContent(19, "\n");
                card.OpenComponent<CardBody>(20);
                card.AddAttribute(21, "ChildContent", (RenderFragment)(body =>
                {
                    body.OpenElement(22, "div");
                    body.AddContent(23, _loc!["YOUR_PAYMENT_HAS_SUCESSFULY_POSTED"].Value);
                    body.AddContent(24, ".");
                    body.CloseElement();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }
        else
        {
            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "class", "p-2");
            builder.OpenComponent<TelerikForm>(27);
            builder.AddAttribute(28, "Model", _model);
            // Telerik's form calls this only after the DataAnnotations validator below passes, so
            // an invalid model never reaches the post.
            builder.AddAttribute(29, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandlePaymentButtonClick));
            // Per-field messages are turned off. The Amount message is placed by hand below the
            // radio group instead.
            builder.AddAttribute(30, "ValidationMessageType", FormValidationMessageType.None);
            builder.AddAttribute(31, "FormValidation", (RenderFragment)(validation =>
            {
                validation.OpenComponent<DataAnnotationsValidator>(32);
                validation.CloseComponent();
            }));
            builder.AddAttribute(33, "FormItems", (RenderFragment)(items =>
            {
                items.OpenComponent<FormGroup>(34);
                // Four columns. The radio item spans 2, the custom amount box 1, and the comments
                // field takes a full row of 4.
                items.AddAttribute(35, "Columns", 4);
                items.AddAttribute(36, "ColumnSpacing", "20px");
                items.AddAttribute(37, "LabelText", _loc!["PAYMENT_DETAILS"].Value);
                items.AddAttribute(38, "ChildContent", (RenderFragment)(group =>
                {
                    group.OpenComponent<FormItem>(39);
                    group.AddAttribute(40, "Field", "Amount");
                    group.AddAttribute(41, "ColSpan", 2);
                    group.AddAttribute(42, "Template", (RenderFragment)(item =>
                    {
                        item.OpenElement(43, "label");
                        item.AddAttribute(44, "class", "k-label k-form-label");
                        item.AddContent(45, _loc!["PAYMENT_AMOUNT"].Value);
                        item.CloseElement();
                        item.AddMarkupContent(46, "\n");
                        item.OpenComponent<TelerikRadioGroup<SelectOptionModel, int>>(47);
                        // The radio group's ValueChanged callback updates PaymentOption, and this
                        // handler reads that value to decide whether to copy in the balance.
                        item.AddAttribute(48, "OnChange", EventCallback.Factory.Create<object>(this, HandlePaymentOptionChange));
                        item.AddAttribute(49, "Data", _paymentAmountOptions);
                        item.AddAttribute(50, "Layout", RadioGroupLayout.Horizontal);
                        item.AddAttribute(51, "TextField", "Name");
                        item.AddAttribute(52, "ValueField", "Id");
                        // Value, ValueChanged and ValueExpression together make a two-way binding.
                        // The expression also lets the form's EditContext find the field for
                        // validation.
                        item.AddAttribute(53, "Value", _model.PaymentOption);
                        item.AddAttribute(54, "ValueChanged", EventCallback.Factory.Create<int>(this, value => _model.PaymentOption = value));
                        item.AddAttribute(55, "ValueExpression", (Expression<Func<int>>)(() => _model.PaymentOption));
                        item.CloseComponent();
                        item.AddMarkupContent(56, "\n");
                        // Shows validation errors for Amount here, because the amount input is
                        // either hidden or has no message of its own.
                        item.OpenComponent<TelerikValidationMessage<decimal>>(57);
                        item.AddAttribute(58, "For", (Expression<Func<decimal>>)(() => _model.Amount));
                        item.CloseComponent();
                    }));
                    group.CloseComponent();

                    // Option 3 ("Other") is the only case that shows a free amount box. With
                    // option 1 the amount comes from the account balance instead.
                    if (_model.PaymentOption == 3)
                    {
                        group.OpenComponent<FormItem>(59);
                        group.AddAttribute(60, "Field", "Amount");
                        group.AddAttribute(61, "ColSpan", 1);
                        group.AddAttribute(62, "Template", (RenderFragment)(item =>
                        {
                            item.OpenElement(63, "label");
                            item.AddAttribute(64, "class", "k-label k-form-label");
                            item.AddContent(65, _loc!["ENTER_AMOUNT"].Value);
                            item.CloseElement();
                            item.AddMarkupContent(66, "\n");
                            item.OpenComponent<TelerikNumericTextBox<decimal>>(67);
                            // The format uses group separators and two decimals, so 1234.5 shows
                            // as "1,234.50".
                            item.AddAttribute(68, "Format", "###,##0.00");
                            item.AddAttribute(69, "Decimals", 2);
                            item.AddAttribute(70, "Value", _model.Amount);
                            item.AddAttribute(71, "ValueChanged", EventCallback.Factory.Create<decimal>(this, value => _model.Amount = value));
                            item.AddAttribute(72, "ValueExpression", (Expression<Func<decimal>>)(() => _model.Amount));
                            item.CloseComponent();
                        }));
                        group.CloseComponent();
                    }

                    group.OpenComponent<FormItem>(73);
                    group.AddAttribute(74, "Field", "Description");
                    // The label joins two localized strings, for example "Comments (Optional)" if
                    // those are the resource values.
                    group.AddAttribute(75, "LabelText", $"{_loc!["COMMENTS"]} ({_loc["OPTIONAL"]})");
                    group.AddAttribute(76, "ColSpan", 4);
                    group.CloseComponent();
                }));
                items.CloseComponent();

                // The card fields show only for payment type 1. The model starts at 1 and this
                // component never changes it.
                if (_model.PaymentType == 1)
                {
                    items.OpenComponent<FormGroup>(77);
                    items.AddAttribute(78, "Columns", 2);
                    items.AddAttribute(79, "ColumnSpacing", "20px");
                    items.AddAttribute(80, "LabelText", _loc!["CREDIT_CARD_INFORMATION"].Value);
                    items.AddAttribute(81, "ChildContent", (RenderFragment)(group =>
                    {
                        group.OpenComponent<FormItem>(82);
                        group.AddAttribute(83, "ColSpan", 1);
                        group.AddAttribute(84, "Field", "Name");
                        group.AddAttribute(85, "LabelText", _loc!["NAME_ON_CARD"].Value);
                        group.CloseComponent();
                        group.AddMarkupContent(86, "\n");

                        group.OpenComponent<FormItem>(87);
                        group.AddAttribute(88, "ColSpan", 1);
                        group.AddAttribute(89, "Field", "Number");
                        group.AddAttribute(90, "Template", (RenderFragment)(item =>
                        {
                            item.OpenElement(91, "label");
                            item.AddAttribute(92, "class", "k-label k-form-label");
                            // The label's for attribute matches the Id given to the masked text
                            // box, which ties the label to its input.
                            item.AddAttribute(93, "for", "card-input");
                            item.AddContent(94, _loc!["CREDIT_CARD_NUMBER"].Value);
                            item.CloseElement();
                            item.AddMarkupContent(95, "\n");
                            item.OpenComponent<TelerikMaskedTextBox>(96);
                            item.AddAttribute(97, "Id", "card-input");
                            item.AddAttribute(98, "MaskOnFocus", true);
                            // In Telerik masks, 0 stands for a required digit, so this takes
                            // sixteen digits in groups of four.
                            item.AddAttribute(99, "Mask", "0000-0000-0000-0000");
                            item.AddAttribute(100, "Value", _model.Number);
                            item.AddAttribute(101, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _model.Number = value));
                            item.AddAttribute(102, "ValueExpression", (Expression<Func<string>>)(() => _model.Number));
                            item.CloseComponent();
                        }));
                        group.CloseComponent();
                        group.AddMarkupContent(103, "\n");

                        group.OpenComponent<FormItem>(104);
                        group.AddAttribute(105, "ColSpan", 1);
                        group.AddAttribute(106, "Field", "ExpireMonth");
                        group.AddAttribute(107, "Template", (RenderFragment)(item =>
                        {
                            item.OpenElement(108, "label");
                            item.AddAttribute(109, "class", "k-label k-form-label");
                            item.AddContent(110, _loc!["EXPIRE_MONTH_YEAR"].Value);
                            item.CloseElement();
                            item.AddMarkupContent(111, "\n");
                            item.OpenElement(112, "div");
                            item.AddAttribute(113, "style", "text-align: left;");
                            // The month and year combo boxes sit in one form item under a shared
                            // label. Each one binds its Id value to ExpireMonth or ExpireYear.
                            item.OpenComponent<TelerikComboBox<SelectOptionModel, int>>(114);
                            item.AddAttribute(115, "Data", _ccMonths);
                            item.AddAttribute(116, "Width", "100px");
                            item.AddAttribute(117, "TextField", "Name");
                            item.AddAttribute(118, "ValueField", "Id");
                            item.AddAttribute(119, "Value", _model.ExpireMonth);
                            item.AddAttribute(120, "ValueChanged", EventCallback.Factory.Create<int>(this, value => _model.ExpireMonth = value));
                            item.AddAttribute(121, "ValueExpression", (Expression<Func<int>>)(() => _model.ExpireMonth));
                            item.CloseComponent();
                            item.AddMarkupContent(122, "\n");
                            item.OpenComponent<TelerikComboBox<SelectOptionModel, int>>(123);
                            item.AddAttribute(124, "Data", _ccYears);
                            item.AddAttribute(125, "Width", "100px");
                            item.AddAttribute(126, "TextField", "Name");
                            item.AddAttribute(127, "ValueField", "Id");
                            item.AddAttribute(128, "Value", _model.ExpireYear);
                            item.AddAttribute(129, "ValueChanged", EventCallback.Factory.Create<int>(this, value => _model.ExpireYear = value));
                            item.AddAttribute(130, "ValueExpression", (Expression<Func<int>>)(() => _model.ExpireYear));
                            item.CloseComponent();
                            item.CloseElement();
                        }));
                        group.CloseComponent();
                        group.AddMarkupContent(131, "\n");

                        // Without a template, Telerik picks an editor from the model property's
                        // type and labels it with LabelText.
                        group.OpenComponent<FormItem>(132);
                        group.AddAttribute(133, "Field", "SecurityCode");
                        group.AddAttribute(134, "LabelText", _loc!["SECURITY_CODE"].Value);
                        group.CloseComponent();
                        group.AddMarkupContent(135, "\n");

                        group.OpenComponent<FormItem>(136);
                        group.AddAttribute(137, "Field", "BillingZipCode");
                        group.AddAttribute(138, "Template", (RenderFragment)(item =>
                        {
                            item.OpenElement(139, "label");
                            item.AddAttribute(140, "class", "k-label k-form-label");
                            item.AddAttribute(141, "for", "card-zip");
                            item.AddContent(142, _loc!["BILLING_ZIP_CODE"].Value);
                            item.CloseElement();
                            item.AddMarkupContent(143, "\n");
                            item.OpenComponent<TelerikMaskedTextBox>(144);
                            item.AddAttribute(145, "Id", "card-zip");
                            // Five required digits.
                            item.AddAttribute(146, "Mask", "00000");
                            item.AddAttribute(147, "MaskOnFocus", true);
                            item.AddAttribute(148, "Value", _model.BillingZipCode);
                            item.AddAttribute(149, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _model.BillingZipCode = value));
                            item.AddAttribute(150, "ValueExpression", (Expression<Func<string>>)(() => _model.BillingZipCode));
                            item.CloseComponent();
                        }));
                        group.CloseComponent();
                    }));
                    items.CloseComponent();
                }
            }));
            builder.AddAttribute(151, "FormButtons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<TelerikButton>(152);
                // Disabled while a post is running, which blocks a second submit until the finally
                // block turns it back on.
                buttons.AddAttribute(153, "Enabled", _submitEnabled);
                buttons.AddAttribute(154, "ButtonType", ButtonType.Submit);
                buttons.AddAttribute(155, "ThemeColor", "primary");
                buttons.AddAttribute(156, "ChildContent", (RenderFragment)(content =>
                {
                    content.AddContent(157, _loc!["MAKE_PAYMENT"].Value);
                }));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    protected override async Task OnInitializedAsync()
    {
        // The client is disposed when this method ends. The ledger GET is its only use.
        using var httpClient = _httpClientFactory!.CreateClient("StudentPortalAPI");

        // If the response body is JSON null, no balance is set and the balance stays 0.
        var accLedgers = await httpClient.GetFromJsonAsync<List<AccountLedgerModel>>("StudentAccount/AccountLedgers");
        if (accLedgers != null)
        {
            // The balance is the plain sum of each ledger's Balance. Ledgers of 120.00 and -20.00
            // give 100.00.
            _accountBalance = accLedgers.Sum(s => s.Balance);
        }       
        
        _ccYears       = GetCreditCardYears();
        _ccMonths      = GetCreditCardMonths();
        _payTypes      = GetPaymentTypes();
        // This must run after the balance is set, because the first option's label includes the
        // formatted balance at that moment.
        _paymentAmountOptions = GetAmountOptions();

        base.OnInitialized();
    }
    
    /// <summary>
    /// Called on a radio change. Picking option 1 overwrites any amount entered earlier with the
    /// loaded balance. Picking option 3 keeps the current amount in the box.
    /// </summary>
    private void HandlePaymentOptionChange()
    {
        //- set default PayAmount to Account Balance if PayAmountOption==1
        if (_model.PaymentOption==1)
        {
            _model.Amount = _accountBalance;
        }        
    }
    
    private async Task HandlePaymentButtonClick()
    {
        // Both flags are set before the first await, so Blazor's render after the handler yields
        // shows the processing card with the button disabled.
        _submitEnabled = false;
        _paymentProcessing = true;

        var studentPortalClient = _httpClientFactory!.CreateClient("StudentPortalAPI");
        //If no payment description supplied, add a default one            
        if (String.IsNullOrEmpty(_model.Description))
        {
            // The default description is written into the model itself, so if the form shows again
            // it keeps this text.
            _model.Description = $"{_loc!["CREDIT_CARD_PAYMENT_FROM_PORTAL"]}";
        }
        try
        {
            // The whole model, card fields included, is sent as JSON. Any non-success status
            // counts as a failed payment.
            var response = await studentPortalClient.PostAsJsonAsync<CreditCardPaymentInfoModel>("StudentAccount/Payments/CreditCard", _model);
            _paymentOk = response.IsSuccessStatusCode;
        }
        catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException)
        {
            _paymentOk = false;
        }
        finally
        {
            // Runs whatever the outcome. With processing off, the render shows the thank-you card
            // if the post succeeded and the form otherwise.
            _paymentProcessing = false;
            _submitEnabled = true;
        }
    }

    private List<SelectOptionModel> GetCreditCardYears()
    {
        var years = new List<SelectOptionModel>();
        // For a current year N the list holds N through N+6 inclusive, seven entries. Each entry's
        // Id is the year itself and its text is four digits.
        var year = DateTime.Now.Year;
        while (year <= DateTime.Now.Year + 6)
        {
            years.Add(new SelectOptionModel() { 
                Id   = year, 
                Code = year.ToString("0000"), 
                Name = year.ToString("0000") 
            });
            year++;
        }

        return years;
    }

    private List<SelectOptionModel> GetCreditCardMonths()
    {
        var months = new List<SelectOptionModel>();
        // Months 1 to 12, each with its number as Id and two-digit text, so 3 becomes "03".
        for (int i=1; i<=12; i++)
        {
            months.Add(new SelectOptionModel() { 
                Id   = i, 
                Code = i.ToString("00"), 
                Name = i.ToString("00") 
            });            
        }

        return months;
    }
    
    private List<SelectOptionModel> GetPaymentTypes()
    {
        // Id 1 matches the model's default PaymentType, the value the render uses to show the card
        // fields.
        return new List<SelectOptionModel>() {
            new SelectOptionModel() { Id = 1, Name = "Credit Card" },
            new SelectOptionModel() { Id = 2, Name = "PayPal" },
            new SelectOptionModel() { Id = 3, Name = "Zelle" },
            new SelectOptionModel() { Id = 4, Name = "EFT" },
        };
    }    
    
    private List<SelectOptionModel> GetAmountOptions()
    {
        // The Ids are 1 and 3 with no 2. The render checks for 3 and the change handler checks for
        // 1. The currency format "c" follows the current culture, and the label is fixed at the
        // balance loaded on startup.
        return new List<SelectOptionModel>() {
            new SelectOptionModel() { Id = 1, Name = "Account Balance:  " + _accountBalance.ToString("c") },
            new SelectOptionModel() { Id = 3, Name = "Other" },
        };
    }    
}
