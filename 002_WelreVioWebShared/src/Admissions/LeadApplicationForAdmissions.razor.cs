/*
 * Code-behind for a Blazor lead-application form. When leadApplicationId is positive,
 * initialization loads the lead application and the "Admissions" custom field definitions for the
 * institution, and turns list-type validation text into select options. It then fetches an option
 * list for every Dropdown field, keyed by field code. Field edits are written onto the applicant
 * model by property name through reflection, and labels of fields required before continuing get
 * an asterisk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Components;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using Telerik.Blazor;

namespace WelreVio.Web.Shared.Admissions
{
	public partial class LeadApplicationForAdmissions
	{
		[Inject]
		IDataEntityCustomFieldDefinitionsService _customFieldDefinitionService { get; set; }

		[Inject]
		ILeadApplicationsService _leadApplicationService { get; set; }

		[Inject]
		IStringLocalizer<WelreVio.Sis.WebApp.Shared.SharedResourceStrings> _loc { get; set; }

		[Inject]
		ISelectListService _selectListService { get; set; }

		[Inject]
		NavigationManager _navigationManager { get; set; }

		[Parameter]
		public int leadApplicationId { get; set; }

		[Parameter]
		public int InstitutionId { get; set; }

		private ApplicantModel _model { get; set; } = new ApplicantModel();

		private int WizardValue { get; set; }

		private bool _paymentProcessing { get; set; } = false;
		private bool _paymentOk { get; set; } = false;

		private bool _submitEnabled { get; set; } = true;
		private bool _nextEnabled { get; set; } = true;

		private int _institutionIndex { get; set; } = 0;
		
		private Dictionary<int, string > customValues = new Dictionary<int, string>();

		private List<DataEntityCustomFieldDefinitionListModel> _customFieldDefList { get; set; } = new List<DataEntityCustomFieldDefinitionListModel>();

		private LeadApplicationEditModel _leadApplication { get; set; } = new LeadApplicationEditModel();

		private Dictionary<string, List<SelectOptionModel>> listOfDropdowns { get; set; } = new Dictionary<string, List<SelectOptionModel>>();

		protected override async Task OnInitializedAsync()
		{
			// When the id is zero or negative, nothing is loaded and GetDdlData still runs over
			// the default edit model.
			if (leadApplicationId > 0)
			{
				_leadApplication = await _leadApplicationService.GetAsync(leadApplicationId);

				_customFieldDefList = await _customFieldDefinitionService.GetListAsync("Admissions", InstitutionId);

				foreach(var item in _customFieldDefList.Where(w=> w.ValidationType == "L"))
				{
					// Each line of ValidationText becomes one option with only Name set, e.g.
					// "Yes\nNo" gives options "Yes" and "No".
					item.SelectOptions = item.ValidationText.Split("\n").Select(s => new SelectOptionModel { Name = s }).ToList();
				}

				StateHasChanged();
			}

			await GetDdlData();
		}

		private void HandleValueChange(String fieldName, object value)
		{
			// The property is matched by exact, case-sensitive name, and value must be assignable
			// to that property's type.
			typeof(ApplicantModel).GetProperties().FirstOrDefault(p => p.Name == fieldName).SetValue(_model, value);
		}

		private string GetFormItemLabel(LeadApplicationFieldModel field)
		{
			var fieldLabel = field.PropertyLabel;

			if (field.RequiredBeforeContinue)
			{
				// Example: label "Email" with RequiredBeforeContinue set is returned as "Email *".
				fieldLabel += " *";
			}

			return fieldLabel;
		}

		private async Task GetDdlData()
		{
			foreach (var page in _leadApplication.LeadApplicationPages)
			{
				foreach (var field in page.LeadApplicationFields)
				{
					if (field.ControlType == "Dropdown")
					{
						var markComboBoxList = await _selectListService.GetCrudList(field.TableName);

						// Dictionary.Add throws if two Dropdown fields across the pages share a
						// code.
						listOfDropdowns.Add(field.Code, markComboBoxList);
					}
				}
			}
		}

		private void TranslateList(List<SelectOptionModel> list)
		{
			foreach (var item in list)
			{
				// Each option name is overwritten in place by its localized string, using the
				// current name as the resource key.
				item.Name = _loc[item.Name];
			}
		}
	}
}
