// The Student Portal's scripts for its course registration and degree planning pages.
window.closeMenu = () => document.querySelectorAll('.k-context-menu').forEach(menu => menu.style.display = 'none');
