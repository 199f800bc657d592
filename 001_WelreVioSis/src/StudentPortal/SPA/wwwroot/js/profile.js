// The Student Portal's scripts for its consent, login disabled and profile pages.
