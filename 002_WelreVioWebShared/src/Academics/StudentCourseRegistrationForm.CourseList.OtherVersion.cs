// Another version's members of StudentCourseRegistrationForm.CourseList.razor.cs (bundles, wait lists, overlays):
// they clash with this version's members and use services that don't exist, so this file stays out of the build (see
// README).
using WelreVio.Web.Shared.Models.Common;
using WelreVio.Web.Shared.Services.Academics;
        // _loading is set while prerequisites or faculty notes load;
        // registrationConfirmationVisible is flipped by HandleCourseLabelClick.
        protected bool isReadonly;
        protected bool isPastEndDate;
        protected bool _loading;
        protected bool registrationConfirmationVisible = false;
        protected bool RegistrationFromAdminPortal = false;
        protected bool enableWaitList = false;
        protected bool showCourseSectionOptions = false;
        protected bool disableSectionSelection = false;
        protected bool isBelvenoCampusIntegration = false;
        protected bool showSearchBox = false;
        protected bool showAddCourseArea = false;
        // Holds the id of the course picked in the add-course area. HandleAddCourseClick resets it
        // to 0, and AddSelectedCourseHandler casts it to int, so it must hold a value when that
        // handler runs.
        protected int? AddCourseId = 0;

        // _errMsg and _bundleMsg are cleared at the start of each registration action and when a
        // bundle message is resolved.
        protected string _errMsg;
        protected string _bundleMsg;
        protected string _searchText;

        // Set true when a registration request starts, and set false again only in
        // ResolveBundleMsg.
        protected bool isSendingData = false;

        // Maps each course category key to its filter's class string: "cat-selected" when active,
        // empty when not. All four start active, and no other key exists, so HandleCatFilterClick
        // with any other key throws KeyNotFoundException.
        protected Dictionary<string, string> _courseCategoryFilters = new Dictionary<string, string>()
        {
            { "planned", "cat-selected" },
            { "required", "cat-selected" },
            { "recommended", "cat-selected" },
            { "outside", "cat-selected"}
        };

        protected List<string> catFilters;

        // Toggles one category: "planned" at "cat-selected" becomes empty, and a second click
        // restores "cat-selected".
        protected void HandleCatFilterClick(string cat)
        {
            if (_courseCategoryFilters[cat] == "cat-selected")
            {
                _courseCategoryFilters[cat] = "";
            }
            else _courseCategoryFilters[cat] = "cat-selected";
        }


        // Opens or closes the add-course area and resets the pick. It then adds to _courseList any
        // additional courses from the parameters that the list lacks.
        protected async Task HandleAddCourseClick()
        {
            showAddCourseArea = !showAddCourseArea;

            AddCourseId = 0;

            foreach (AdditionalCourseModel additionalCourse in _parameters.AdditionalCourses)
            {
                var course = _courseList.FirstOrDefault(cl => cl.CourseId == additionalCourse.CourseId);
                // Skips courses already listed and ids of zero or below. A missing course is
                // fetched from the backend and appended only in the success callback.
                if (course == null && additionalCourse.CourseId > 0)
                {
                    _backendService.Courses.GetValue(additionalCourse.CourseId)
                    .OnSuccess((data) =>
                    {
                        CourseModel courseModel = (CourseModel)data;
                        _courseList.Add(new CourseListModel()
                        {
                            Id = additionalCourse.CourseId,
                            Code = courseModel.Code,
                            Name = courseModel.Name,
                            CreditHours = courseModel.CreditHours,
                            ClockHours = courseModel.ClockHours,
                            ClassificationId = courseModel.ClassificationId

                        });
                    });
                }
            }
        }

        // Runs inside the loading overlay. A row is added to _filteredData only when the picked id
        // is not in _addCourseList. The row is built from the matching _courseList entry, which
        // must exist, and is marked as an added, non-required course with status U for the
        // selected term. The area closes either way.
        protected async Task AddSelectedCourseHandler()
        {
            await _overlayService.DisplayLoading(() =>
            {
                AdditionalCourseModel selectedCourse = _addCourseList.FirstOrDefault(s => s.CourseId == AddCourseId);

                if (selectedCourse == null)
                {
                    CourseListModel c = _courseList.FirstOrDefault(s => s.Id == AddCourseId);

                    _filteredData.Add(new StudentCourseModel()
                    {
                        CourseId = (int)AddCourseId,
                        CourseCode = c.Code,
                        CourseName = c.Name,
                        ClockHours = c.ClockHours,
                        CreditHours = c.CreditHours,

                        AvailableTermCourseSections = new List<TcsSummaryInfo>(),
                        EnableRetake = false,

                        AddedCourse = true,
                        IsRequired = false,


                        StudentId = _parameters.StudentId,
                        CourseStatus = "U",
                        PlannedTerm = _selectedTerm,
                        RegisteredTermId = _selectedTerm.Id

                    });
                }
                showAddCourseArea = false;
            });
        }

        protected void ShowPrereqPanel()
        {
            if (_prereqs != null && _prereqs.Count > 0)
            {
                _showPrereqPanel = true;
            }
            
        }

        // Marks the course as the current StudentCourse, shows the busy state, starts a fresh
        // _prereqs list and asks the backend for prerequisites with transfer results. On a failed
        // response it only clears the busy state, so the panel stays closed.
        protected async Task HandlePrereqShow(StudentCourseModel studentCourse)
        {
            StudentCourse = studentCourse;
            _loading = true;
            await InvokeAsync(StateHasChanged);
            _prereqs = new List<PrerequisiteModel>();
            var resp = await _backendService.StudentCourses.GetCoursePrereqsAndTransfer(_parameters.StudentId, studentCourse.CourseId);
            if (!resp.IsSuccessStatusCode)
            {
                _loading = false;
                await InvokeAsync(StateHasChanged);
                return;
            }
            // resp.Data must be a List<PrereqCourseModel> and resp.AdditionalData a
            // StudentTransferCoursesModel, or the cast and the loop below throw.
            List<PrereqCourseModel> prereqCourses = (List<PrereqCourseModel>)resp.Data;
            foreach (PrereqCourseModel prereq in prereqCourses)
            {
                _prereqs.Add(
                    new PrerequisiteModel()
                    {
                        CourseId = prereq.CourseId,
                        CourseCode = prereq.Course.Code,
                        CourseName = prereq.Course.Name,
                        CalculationRule = prereq.CalculationRule,
                        MinGrade = prereq.MinGrade,
                        StudentGrade = prereq.StudentGrade
                    });

                var transferResult = resp.AdditionalData as StudentTransferCoursesModel;
                foreach(var stcourse in transferResult.StudentCourses)
                {
                    // A passed transfer course whose TransferCourseId equals this prerequisite
                    // sets the prerequisite's grade to the transfer credit value and marks it
                    // passed. It also links the transfer entry whose CourseId matches.
                    if (stcourse.TransferCourseId == prereq.CourseId && stcourse.TransferStatus == "Passed")
                    {
                        prereq.StudentGrade = stcourse.TransferCreditValue;
                        prereq.StudentPassed = true;
                        prereq.TransferCreditAssignment = transferResult.StudentCourses.FirstOrDefault(sc => sc.CourseId == prereq.CourseId);
                    }
                }
            }
            // ShowPrereqPanel opens the panel only when at least one prerequisite was found, so an
            // empty result leaves it closed.
            _loading = false;
            ShowPrereqPanel();
            await InvokeAsync(StateHasChanged);
        }

        protected async Task HandleCourseEnableRetake(StudentCourseModel studentCourse)
        {
            studentCourse.EnableRetake = true;
            await SelectFirstOptionIfOnlyOneExists(studentCourse);
            await InvokeAsync(StateHasChanged);
        }

        // Keeps at most one section selected per course: the clicked section flips and every other
        // one is cleared. With A selected, clicking A leaves none selected, and clicking B then
        // selects only B. The confirmation state is recomputed after the change.
        protected async Task HandleCourseSectionClick(StudentCourseModel studentCourse, TcsSummaryInfo clickedSection)
        {
            await _overlayService.DisplayLoading(async () =>
            {
                studentCourse.ShowCourseSectionOptions = true;

                foreach (TcsSummaryInfo tcsInfo in studentCourse.AvailableTermCourseSections)
                {
                    if (tcsInfo.CourseSectionId == clickedSection.CourseSectionId)
                    {
                        tcsInfo.IsSelected = !tcsInfo.IsSelected;
                    }
                    else tcsInfo.IsSelected = false;
                }

                SetRegistrationConfirmationState(studentCourse);

                await InvokeAsync(StateHasChanged);
            });
        }

        // GetWaitListStatus runs before the overlay opens. Inside the overlay, the messages are
        // cleared and the send flag is set before registering, and retake is switched off once the
        // registration call returns.
        protected async Task HandleCourseRegAction(StudentCourseModel studentCourse, TcsSummaryInfo tcsInfo, bool isAudit)
        {
            GetWaitListStatus(studentCourse);

            await _overlayService.DisplayLoading(async () =>
            {
                _errMsg = null;
                _bundleMsg = null;
                isSendingData = true;
            
                await RegisterSelectedCourse(studentCourse, tcsInfo, isAudit);

                studentCourse.EnableRetake = false;

                await InvokeAsync(StateHasChanged);
            });
        }

        protected async Task ResolveBundleMsg(CourseBundleInfo courseBundleInfo)
        {
            await _overlayService.DisplayLoading(async () =>
            {
                courseBundleInfo.ConfirmationRequired = false;
                _errMsg = null;
                _bundleMsg = null;
                isSendingData = false;

                // Clears ConfirmBundleRegistration on the row matching the current StudentCourse;
                // that row must be in _filteredData.
                _filteredData.FirstOrDefault(sc => sc.CourseId == StudentCourse.CourseId).ConfirmBundleRegistration = false;
                await InvokeAsync(StateHasChanged);
            });
        }

        // selectedSection must be non-null because its TermCourseSectionId is read. The
        // placeholder is rendered first, so it shows while the notes panel opens.
        protected async Task ShowFacultyNotesPanel(StudentCourseModel studentCourse, TcsSummaryInfo? selectedSection)
        {
            _loading = true;
            _facSectionNotes = "<div style='text-align:center'>Please wait...</div>";
            await InvokeAsync(StateHasChanged);
            await OpenFacultyNotesPanel(selectedSection.TermCourseSectionId);
        }

        protected async Task HandleCourseLabelClick()
        {
            await _overlayService.DisplayLoading(() =>
            {
                _filteredData.ForEach(sc =>
                {
                    // The chained assignment flips the shared flag once per row, so rows
                    // alternate. With three rows and the flag false, the rows get true, false,
                    // true and the flag ends true. Every section selection is cleared as well.
                    sc.RegistrationConfirmationVisible = registrationConfirmationVisible = !registrationConfirmationVisible;
                    sc.AvailableTermCourseSections.ForEach(tcs =>
                    {
                        tcs.IsSelected = false;
                    });
                });
            });
        }

        /// <summary>
                builder.AddComponentParameter(490, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleCourseRegAction(studentCourse, section, section.IsAudit)));
