/*
 * Renders a Telerik multi-column combo box for choosing an applicant by id, built in code, and
 * fills its list through the OnRead handler. ReadItems picks the data: a filter with enough
 * letters waits 500 ms and then searches, a shorter filter loads the top applicants, and no filter
 * loads either the top applicants or just the current one when StudentId is set. Each qualifying
 * search replaces the shared tokenSource, so newer input cancels an older pending wait. Selections
 * and every completed read are passed to the parent through ApplicantIdChanged.
 */
using System.Linq.Expressions;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;
using Telerik.DataSource;

namespace WelreVio.Web.Shared.Admissions;

public class ApplicantComboBox : ComponentBase
{
    [Inject] private IApplicantsService _applicantsService { get; set; } = default!;
    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;
    [Parameter] public List<ApplicantListModel> ApplicantList { get; set; } = default!;
    [Parameter] public int StudentId { get; set; }
    [Parameter] public EventCallback<int> ApplicantIdChanged { get; set; }
    [Parameter] public bool IsEnabled { get; set; } = true;
    /// <summary>
    /// With the default of 0, any filter text, even empty, passes the length check in ReadItems and
    /// triggers a search.
    /// </summary>
    [Parameter] public int MinimumLetters { get; set; } = default!;
    /// <summary>
    /// Passed as the result limit to both SearchAsync and GetTopAsync.
    /// </summary>
    [Parameter] public int ApplicantsToShow { get; set; } = default!;
    /// <summary>
    /// The cascaded read-only flag wins over IsEnabled: the combo is enabled only when it is false
    /// and IsEnabled is true.
    /// </summary>
    [CascadingParameter] bool isReadonly { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The sequence numbers 0 to 19 must stay constant and unique in this method so Blazor's
        // diffing can match frames between renders.
        builder.OpenComponent<TelerikMultiColumnComboBox<ApplicantListModel, int>>(0);
        builder.AddComponentParameter(1, "Id", "applicantid");
        builder.AddComponentParameter(2, "OnRead", EventCallback.Factory.Create<MultiColumnComboBoxReadEventArgs>(this, ReadItems));
        builder.AddComponentParameter(3, "Width", "400px");
        builder.AddComponentParameter(4, "Data", ApplicantList);
        builder.AddComponentParameter(5, "Enabled", !isReadonly && IsEnabled);
        builder.AddComponentParameter(6, "Value", StudentId);
        // Together with Value and ValueChanged this forms the usual Blazor two-way binding triple
        // for StudentId.
        builder.AddComponentParameter(7, "ValueExpression", (Expression<Func<int>>)(() => StudentId));
        builder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<int>(this, HandleApplicantChanged));
        builder.AddComponentParameter(9, "Filterable", true);
        builder.AddComponentParameter(10, "TextField", "FullName");
        builder.AddComponentParameter(11, "ValueField", "Id");
        // MinimumLetters is substituted into the localized text as its format argument.
        builder.AddComponentParameter(12, "Placeholder", string.Format(_loc["ENTER_OR_MORE_LETTERS"], MinimumLetters));
        builder.AddComponentParameter(13, "MultiColumnComboBoxColumns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<MultiColumnComboBoxColumn>(14);
            columns.AddComponentParameter(15, "Field", "FullName");
            columns.AddComponentParameter(16, "Title", (string)_loc["NAME"]);
            columns.CloseComponent();
            columns.OpenComponent<MultiColumnComboBoxColumn>(17);
            columns.AddComponentParameter(18, "Field", "StudentIdentifier");
            columns.AddComponentParameter(19, "Title", (string)_loc["STUDENT_IDENTIFIER"]);
            columns.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private async Task ReadItems(MultiColumnComboBoxReadEventArgs args)
    {
        if (args.Request.Filters.Count > 0)
        {
            // Only the first filter is read, and its value becomes the search text.
            FilterDescriptor filter = args.Request.Filters[0] as FilterDescriptor;
            string userInput = filter.Value.ToString();
            string queryType = filter.Operator.ToString();

            // For example, with MinimumLetters 3, typing "ab" loads the top applicants while "abc"
            // starts a delayed search.
            if (userInput.Length >= MinimumLetters)
            {
                // Cancelling the previous source ends any earlier read still waiting in its delay,
                // so only input that stays unchanged for 500 ms reaches the service.
                tokenSource.Cancel();
                tokenSource.Dispose();
                tokenSource = new CancellationTokenSource();
                CancellationToken token = tokenSource.Token;

                // A cancelled delay throws OperationCanceledException, which is caught and ends this
                // call before the search and before args.Data is set.
                try
                {
                    await Task.Delay(500, token);
                }
                catch (OperationCanceledException)
                {
                    return;
                }

                // The same text goes into all three search fields, capped at ApplicantsToShow
                // results.
                ApplicantSearchRequest searchRequest = new ApplicantSearchRequest(userInput, userInput, userInput, ApplicantsToShow);
                ApplicantList = await _applicantsService.SearchAsync(searchRequest);
            }
            else
            {
                ApplicantList = await _applicantsService.GetTopAsync(ApplicantsToShow);
            }
        }
        else
        {
            if (StudentId == 0) // New screen, show the top selection
            {
                ApplicantList = await _applicantsService.GetTopAsync(ApplicantsToShow);
            }
            else // Edit screen
            {
                // Get the current applicant from the database and add it to the list
                ApplicantEditModel currentApplicant = await _applicantsService.GetAsync(StudentId);
                // The list then holds one entry with only FullName and Id, so its
                // StudentIdentifier column shows nothing.
                ApplicantList = new List<ApplicantListModel>();
                this.ApplicantList.Add(new ApplicantListModel()
                {
                    FullName = currentApplicant.FullName,
                    Id = currentApplicant.Id,
                });
            }
        }

        args.Data = ApplicantList;
        // The current StudentId is reported to the parent after every completed read, even if the
        // selection did not change.
        await HandleApplicantChanged(StudentId);
    }

    /// <summary>
    /// Shared by all ReadItems calls and replaced on each search that meets the letter minimum.
    /// </summary>
    private CancellationTokenSource tokenSource = new CancellationTokenSource();

    private async Task HandleApplicantChanged(int value)
    {
        await ApplicantIdChanged.InvokeAsync(value);
    }

    public void Dispose()
    {

        try
        {
            // Any exception from disposing here is swallowed, as the comment below notes.
            tokenSource.Dispose();
        }
        catch
        {
            // Client side cannot dispose 
        }
    }
}
