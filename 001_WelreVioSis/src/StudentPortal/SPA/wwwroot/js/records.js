// The Student Portal's scripts for its grades, class schedule, available jobs and advisor contact pages.
