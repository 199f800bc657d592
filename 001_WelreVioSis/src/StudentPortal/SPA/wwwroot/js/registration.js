// The Student Portal's scripts for its course registration and degree planning pages.
