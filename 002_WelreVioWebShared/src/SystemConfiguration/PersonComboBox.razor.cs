/*
 * Wraps a Telerik multi-column combo box as a person picker whose data comes from ReadItems. A
 * top-people list loaded at startup is the fallback. Typed text of at least MinimumLetters starts
 * a debounced server search, and a preset PersonId with no filter is looked up on its own. Choices
 * go back to the parent through PersonIdChanged and OnChange. The shared tokenSource links
 * successive reads for debouncing and is disposed in Dispose.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;
using Telerik.DataSource;

namespace WelreVio.Web.Shared.SystemConfiguration
{
    public partial class PersonComboBox
    {
        [Inject]
        private IPeopleService _peopleService { get; set; } = null!;

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;

        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; } = null!;

        private TelerikMultiColumnComboBox<PersonListModel, int> Ref { get; set; } = null!;

        /// <summary>
        /// Shared by every ReadItems call so that a newer keystroke can cancel the wait of an older
        /// one.
        /// </summary>
        private CancellationTokenSource tokenSource = new CancellationTokenSource();

        [Parameter]
        public List<PersonListModel> PersonList { get; set; } = null!;

        [Parameter] 
        public int PersonId { get; set; }

        [Parameter]
        public EventCallback<int> PersonIdChanged { get; set; }

        [Parameter]
        public EventCallback<object> OnChange { get; set; }

        [Parameter]
        public int MinimumLetters { get; set; }

        [Parameter]
        public bool StudentsOnly { get; set; }

        [Parameter]
        public int PeopleToShow { get; set; }

        [Parameter]
        public string Width { get; set; } = null!;

        [Parameter]
        public PersonTypes PersonType { get; set; }

        private List<PersonListModel> topPeopleList { get; set; } = new List<PersonListModel>();

        [Parameter]
        public bool Enabled { get; set; } = true;

        [CascadingParameter]
        public bool isReadonly { get; set; }
        protected override async Task OnInitializedAsync()
        {            
            // Fetches PeopleToShow people of PersonType as the default list for short or empty
            // filters.
            topPeopleList = await _peopleService.GetTopPeopleAsync(PersonType, PeopleToShow);
        }

        private bool initialized { get; set; } = false;
        protected override void OnParametersSet()
        {
            // The first time a positive PersonId arrives, Rebind makes the combo box call
            // ReadItems again so it can show that person. The flag stops later parameter updates
            // from rebinding again. Ref is null until the component has rendered.
            if(PersonId > 0 && !initialized)
            {
                Ref?.Rebind();
                initialized = true;
            }
        }

        private async Task ReadItems(MultiColumnComboBoxReadEventArgs args)
        {
            if(args.Request.Filters.Count > 0)
            {
                // A filter means the user typed something; only the first filter's value is used
                // as the search text.
                var item = args.Request.Filters[0] as FilterDescriptor;
                var userInput = item.Value.ToString();
                var _ = item.Operator.ToString();

                // With MinimumLetters 3, typing "Sm" shows the top list and "Smi" runs a search.
                if (userInput.Length >= MinimumLetters)
                {                    
                    // Cancels the previous call's pending delay and starts a fresh source. A call
                    // cancelled within 500 ms returns early without setting args.Data, so only the
                    // latest keystroke searches.
                    tokenSource.Cancel();
                    tokenSource.Dispose();
                    tokenSource = new();

                    CancellationToken token = tokenSource.Token;
                    try
                    {
                        await Task.Delay(500, token);
                    }
                    catch (OperationCanceledException)
                    {
                        return;
                    }

                    // The same text is placed in every search criterion together with the person
                    // type.
                    var request = new PersonSearchRequest()
                    {
                        FirstName = userInput,
                        LastName = userInput,
                        StudentIdentifier = userInput,
                        SSN = userInput,
                        EmailAddress = userInput,
                        PersonType = PersonType
                    };
                    PersonList = await _peopleService.SearchPeopleAsync(request, StudentsOnly, tokenSource.Token);
                }
                else
                {
                    PersonList = topPeopleList;
                }
            }
            else if(PersonId == 0)
            {
                PersonList = topPeopleList;
            }
            else
            {
                // A person is selected but nothing was typed, so a one-entry list holding only
                // that person lets the box display its name.
                var person = await _peopleService.GetByIdAsync(PersonId);
                PersonList = new List<PersonListModel>();
                PersonList.Add(new PersonListModel
                {
                    Name = person.FullName,
                    StudentIdentifier = person.StudentIdentifier,
                    Id = person.Id
                });
            }
            args.Data = PersonList;
            // Runs after every read that gets this far and reports the unchanged PersonId.
            await PersonIdChanged.InvokeAsync(PersonId);
        }

        private async Task HandlePersonChanged(object value)
        {
            // Converts the selected value to an int, then raises the two-way binding callback
            // before OnChange.
            var id = Convert.ToInt32(value);
            await PersonIdChanged.InvokeAsync(id);
            await OnChange.InvokeAsync(id);

        }

        public void Dispose()
        {
            // Any exception from disposing the token source is swallowed.
            try
            {
                tokenSource.Dispose();
            }
            catch { }
        }
    }
}
