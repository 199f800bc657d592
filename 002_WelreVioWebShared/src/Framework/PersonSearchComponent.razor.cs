/*
 * Renders a person search form whose layout follows the width of its wrapper element in the
 * browser. The first render uses a default width of 1200. After it, a script call measures the
 * wrapper and the form re-renders with that width, which sets the column count, orientation and
 * text box width. Leaving the student number box looks the person up through the applicants
 * service and copies the match into the private model. The plus button toggles extra name and
 * email fields.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Framework
{
	public class PersonSearchComponent : ComponentBase
	{
		[Inject]
		private IApplicantsService _applicantService { get; set; }

		[Inject]
		private IJSRuntime jsRuntime { get; set; }

		[Inject]
		private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

		/// <summary>
		/// Bound to the Telerik form; lookup results are written into it.
		/// </summary>
		private SearchModel Model { get; set; } = new SearchModel();
		/// <summary>
		/// Pixel width of the wrapper, which stays 1200 until the browser reports a positive width.
		/// </summary>
		private int _width { get; set; } = 1200;

		private bool _expandedMode { get; set; }
		/// <summary>
		/// At 900 pixels or more the count comes from GetColumnsCount; narrower forms use one
		/// column.
		/// </summary>
		private int columnsCount
		{
			get
			{
				if(_width >= 900)
				{
					return GetColumnsCount();
				}
				return 1;
			}
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "pl-2");
			// OnAfterRenderAsync passes this id to the script to measure this element.
			builder.AddAttribute(2, "id", "searchwrapper");
			builder.OpenComponent<TelerikForm>(3);
			builder.AddAttribute(4, "Columns", columnsCount);
			builder.AddAttribute(5, "ColumnSpacing", "20px");
			// Below 300 pixels the form switches to vertical orientation, so labels sit above the
			// inputs.
			builder.AddAttribute(6, "Orientation", _width < 300 ? FormOrientation.Vertical : FormOrientation.Horizontal);
			builder.AddAttribute(7, "Model", Model);
			builder.AddAttribute(8, "FormItems", (RenderFragment)(items =>
			{
				items.OpenComponent<FormItem>(9);
				items.AddAttribute(10, "Template", (RenderFragment)(template =>
				{
					template.OpenElement(11, "label");
					template.AddContent(12, _loc["STUDENT_NUMBER"].Value);
					template.CloseElement();
					template.OpenComponent<TelerikTextBox>(14);
					// With the default width of 1200 this gives 950px.
					template.AddAttribute(15, "Width", $"{_width - 250}px");
					// Created against this component so the form re-renders once the lookup
					// finishes.
					template.AddAttribute(16, "OnBlur", EventCallback.Factory.Create(this, HandleStudentNumberSearch));
					template.AddAttribute(17, "Value", Model.StudentIdentifier);
					template.AddAttribute(18, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Model.StudentIdentifier = value));
					template.AddAttribute(19, "ValueExpression", (Expression<Func<string>>)(() => Model.StudentIdentifier));
					template.CloseComponent();
					template.OpenComponent<TelerikButton>(21);
					template.AddAttribute(22, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleExpandedModeToggle));
					template.AddAttribute(23, "ChildContent", (RenderFragment)(content =>
					{
						content.AddMarkupContent(24, "<span>+</span>");
					}));
					template.CloseComponent();
				}));
				items.CloseComponent();
				// These items bind by field name, so each string must match a SearchModel
				// property.
				if(_expandedMode)
				{
					items.OpenComponent<FormItem>(25);
					items.AddAttribute(26, "Field", "FirstName");
					items.AddAttribute(27, "LabelText", _loc["FIRST_NAME"].Value);
					items.CloseComponent();
					items.OpenComponent<FormItem>(29);
					items.AddAttribute(30, "Field", "LastName");
					items.AddAttribute(31, "LabelText", _loc["LAST_NAME"].Value);
					items.CloseComponent();
					items.OpenComponent<FormItem>(33);
					items.AddAttribute(34, "Field", "EmailAddress");
					items.AddAttribute(35, "LabelText", _loc["EMAIL_ADDRESS"].Value);
					items.CloseComponent();
				}
			}));
			// Supplying an empty fragment leaves the form with no buttons.
			builder.AddAttribute(36, "FormButtons", (RenderFragment)(buttons => { }));
			builder.CloseComponent();
			builder.CloseElement();
		}

		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			if(!firstRender)
			{
				return;
			}
			// Runs only after the first render, because the element must be in the DOM before it
			// can be measured.
			var width = await jsRuntime.InvokeAsync<int>("GetElementWidth", "searchwrapper");
			if(width > 0)
			{
				_width = width;
				// Needed because changing a field in OnAfterRenderAsync does not re-render by
				// itself.
				StateHasChanged();
			}
		}

		private int GetColumnsCount()
		{
			var properties = typeof(SearchModel).GetProperties();
			// SearchModel has eight properties, so this returns 8 % 3 = 2.
			return properties.Count() % 3;
		}

		private void HandleExpandedModeToggle()
		{
			// The event callback re-renders the form, which adds or removes the three extra items.
			_expandedMode = !_expandedMode;
		}

		private async Task HandleStudentNumberSearch()
		{
			var person = await _applicantService.FindByStudentIdentifier(Model.StudentIdentifier);
			// When there is no match only PersonId is reset to 0, so name, id and status keep
			// their earlier values.
			if(person is null)
			{
				Model.PersonId = 0;
				return;
			}
			Model.FullName = person.FullName;
			Model.StudentId = person.StudentId;
			Model.PersonId = person.PersonId;
			// A student status takes precedence, and the applicant status is used when it is null.
			Model.StatusName = person.StudentStatusName ?? person.ApplicantStatusName;
		}

		private class SearchModel
		{
			public int PersonId { get; set; }
			public int StudentId { get; set; }
			public string StatusName { get; set; }
			public string EmailAddress { get; set; }
			public string StudentIdentifier { get; set; }
			public string FullName { get; set; }
			public string FirstName { get; set; }
			public string LastName { get; set; }
		}
	}
}
