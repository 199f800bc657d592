// Stand-in for Google reCAPTCHA's api.js (the grecaptcha.render call the Applicant Portal makes), written from this project's calls:
// a plain check box; ticking it passes a token to the callback, clearing it calls the expired-callback.
window.grecaptcha = {
    render: (container, options) => {
        const element = typeof container === 'string' ? document.getElementById(container) : container;
        element.innerHTML = '<label class="recaptcha-stand-in"><input type="checkbox" /> I\'m not a robot</label>';
        element.querySelector('input').addEventListener('change', e => e.target.checked
            ? options.callback('stand-in-token-' + Date.now())
            : options['expired-callback']());
        return 0;
    }
};
