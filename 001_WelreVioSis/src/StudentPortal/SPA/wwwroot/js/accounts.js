// The Student Portal's scripts for its account, payments and reports pages.
