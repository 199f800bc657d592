using System.Linq.Expressions;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;
using WelreVio.Web.Shared.Common;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.StudentAccounts
{
    public class TransactionDescriptionComponent: ComponentBase
    {
        /// <summary>
        /// The transaction type ID for which we will display transaction descriptions
        /// </summary>
        [Parameter]
        public int? TransactionTypeId { get; set; }

        /// <summary>
        /// The description entered by the user
        /// </summary>
        [Parameter]
        public string? Description { get; set; }

        /// <summary>
        /// Call back to the calling component telling it a selection was made
        /// so it can access the value in an @bind-Description.
        /// </summary>
        [Parameter]
        public EventCallback<string> DescriptionChanged { get; set; }

        /// <summary>
        /// If the container already has the transaction type list for some reason, pass it in for display
        /// and we'll use it instead of loading from the API.
        /// </summary>
        [Parameter]
        public List<TransactionTypeListModel>? TransactionTypeList { get; set; }

        /// <summary>
        /// Since the user can have no descriptions to pick from,
        /// we pass the label text desired for showing what this is.
        /// </summary>
        [Parameter]
        public string? Title { get; set; }

        /// <summary>
        /// Indicates whether the user is allowed to have label acting as a link to the
        /// Transaction Descriptions management page.
        /// </summary>
        [Parameter]
        public bool UseLabelLink { get; set; } = true;

        /// <summary>
        /// Indicates whether the user will see a label and the Title parameter.
        /// </summary>
        [Parameter]
        public bool ShowTitle { get; set; } = true;

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;

        [Inject]
        private ITransactionTypesService _transactionTypeService { get; set; } = default!;

        [Inject]
        private ITransactionDescriptionsService _service { get; set; } = default!;

        private List<TransactionDescriptionModel> _transactionDescriptionsList { get; set; } = [];

        private TransactionTypeListModel _transactionType { get; set; } = new();

        private string _description { get; set; } = string.Empty;

        private bool loading { get; set; } = false;

        private int? _lastTransactionTypeId { get; set; }

        /// <summary>
        /// Reloads only when TransactionTypeId changes to a non-zero value. Other parameter
        /// updates, such as the parent echoing back Description, return early so the user's text is
        /// kept.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            // TransactionTypeId didn't change or isn't set, so we don't need to do anything
            if (_lastTransactionTypeId == TransactionTypeId || TransactionTypeId == null || TransactionTypeId == 0)
            {
                return;
            }

            // A switch from one type to another clears the old description so the new type's
            // default can fill it. The first load keeps any description the parent passed in.
            if (_lastTransactionTypeId is not null)
            {
                Description = string.Empty;
            }

            loading = true;
            // Reset before loading, so a failed lookup or a missing list entry leaves
            // UseStandardTransactionDescription false and the plain text box shows.
            _transactionType = new();

            // Recorded before the awaits, so a second parameter set for the same id during loading
            // returns early instead of loading again.
            _lastTransactionTypeId = TransactionTypeId;

            if (TransactionTypeList is null)
            {
                var transactionType = await _transactionTypeService.GetAsync(TransactionTypeId.Value);
                // Only these three fields are copied. Nothing else in _transactionType is read.
                _transactionType = new TransactionTypeListModel
                {
                    Id = transactionType.Id,
                    UseStandardTransactionDescription = transactionType.UseStandardTransactionDescription,
                    DefaultTransactionDescriptionId = transactionType.DefaultTransactionDescriptionId,
                };
            }
            else
            {
                // An id missing from the supplied list falls back to an empty model, which means
                // free text.
                _transactionType = TransactionTypeList.FirstOrDefault(x => x.Id == TransactionTypeId) ?? new();
            }

            if (_transactionType.UseStandardTransactionDescription)
            {
                if(TransactionTypeId != null)
                {
                    var descriptions = await _service.GetListByTransactionTypeAsync(TransactionTypeId.Value);
                    // Inactive descriptions are dropped, so a default that points at an inactive
                    // one resolves to null below.
                    _transactionDescriptionsList = descriptions.Where(x => x.IsActive).ToList();
                }

                if (_transactionType.DefaultTransactionDescriptionId != null)
                {
                    // The default only fills an empty description, so a value from the parent wins
                    // on the first load.
                    if (string.IsNullOrEmpty(Description))
                    {
                        // This can leave Description null if the default id is not in the active
                        // list.
                        Description = _transactionDescriptionsList.FirstOrDefault(x => x.Id == _transactionType.DefaultTransactionDescriptionId)?.Description;
                    }
                }
            }

            // set a local copy of description, so it can bind to it and we need it when closing/opening the dropdown.
            _description = Description;
            // Call back anyway to let them know we instantiated the selection to the default description.
            await DescriptionChanged.InvokeAsync(Description);
            loading = false;
        }

        /// <summary>
        /// When a user types a description, send that value as it's changed.
        /// </summary>
        private async Task OnDescriptionChanged(object value)
        {
            // Keeps the parameter property in step with the bound local copy, so the next render
            // and the next parameter check see the typed value.
            Description = _description;
            // The callback gets the committed value from the event, not _description, because the
            // event carries the value the user committed.
            await DescriptionChanged.InvokeAsync(value?.ToString());
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The combo box is used only when standard descriptions apply; otherwise a plain text
            // box follows. The combo box sequence numbers 0–13 and the text box numbers 14–21 do
            // not overlap, so switching between the branches makes Blazor replace the control, not
            // patch it.
            if (_transactionType.UseStandardTransactionDescription)
            {
                if (ShowTitle)
                {
                    if (UseLabelLink)
                    {
                        builder.OpenComponent<SetupLabel>(0);
                        builder.AddAttribute(1, "Route", "/settings/config/{instid}/studentaccounts/transactiondescriptions");
                        builder.AddAttribute(2, "Name", Title ?? _loc["DESCRIPTION"].Value);
                        builder.CloseComponent();
                    }
                    else
                    {
                        builder.OpenElement(3, "label");
                        builder.AddContent(4, Title ?? _loc["DESCRIPTION"].Value);
                        builder.CloseElement();
                    }
                }

                builder.OpenComponent<TelerikComboBox<TransactionDescriptionModel, string>>(5);
                builder.AddAttribute(6, "Data", _transactionDescriptionsList);
                builder.AddAttribute(7, "TextField", "Description");
                // Text and value are both the Description string, so a picked entry and typed text
                // reach the parent the same way.
                builder.AddAttribute(8, "ValueField", "Description");
                builder.AddAttribute(9, "OnChange", EventCallback.Factory.Create<object>(this, OnDescriptionChanged));
                // Input is disabled while the type's descriptions load, so a pick cannot be
                // overwritten by the defaulting step.
                builder.AddAttribute(10, "Enabled", !loading);
                builder.AddAttribute(11, "Value", _description);
                builder.AddAttribute(12, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _description = value));
                builder.AddAttribute(13, "ValueExpression", (Expression<Func<string>>)(() => _description));
                builder.CloseComponent();
                return;
            }

            if (ShowTitle)
            {
                builder.OpenElement(14, "label");
                builder.AddContent(15, Title ?? _loc["DESCRIPTION"].Value);
                builder.CloseElement();
            }

            builder.OpenComponent<TelerikTextBox>(16);
            builder.AddAttribute(17, "OnChange", EventCallback.Factory.Create<object>(this, OnDescriptionChanged));
            builder.AddAttribute(18, "Enabled", !loading);
            builder.AddAttribute(19, "Value", _description);
            builder.AddAttribute(20, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _description = value));
            builder.AddAttribute(21, "ValueExpression", (Expression<Func<string>>)(() => _description));
            builder.CloseComponent();
        }
    }
}
