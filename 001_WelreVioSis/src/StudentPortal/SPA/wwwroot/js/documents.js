// The Student Portal's scripts for its documents, document requests and dynamic reports pages.
