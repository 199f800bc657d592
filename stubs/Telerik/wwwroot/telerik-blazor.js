// Stand-in for Telerik UI for Blazor, written from this project's calls.
export function mediaQuery(ref, media) {
    const list = matchMedia(media);
    const report = () => ref.invokeMethodAsync('Changed', list.matches);
    list.addEventListener('change', report);
    report();
    return { dispose: () => list.removeEventListener('change', report) };
}

export function signature(canvas, ref) {
    const ctx = canvas.getContext('2d');
    canvas.width = canvas.clientWidth;
    canvas.height = canvas.clientHeight;
    let drawing = false;
    const at = e => { const r = canvas.getBoundingClientRect(); return [e.clientX - r.left, e.clientY - r.top]; };
    canvas.addEventListener('pointerdown', e => { drawing = true; canvas.setPointerCapture(e.pointerId); ctx.beginPath(); ctx.moveTo(...at(e)); });
    canvas.addEventListener('pointermove', e => { if (drawing) { ctx.lineTo(...at(e)); ctx.stroke(); } });
    canvas.addEventListener('pointerup', () => { if (drawing) { drawing = false; ref.invokeMethodAsync('Changed', canvas.toDataURL()); } });
}

export function showSignature(canvas, url) {
    const ctx = canvas.getContext('2d');
    ctx.clearRect(0, 0, canvas.width, canvas.height);
    if (url) { const img = new Image(); img.onload = () => ctx.drawImage(img, 0, 0); img.src = url; }
}

export function blobUrl(bytes, type) {
    return URL.createObjectURL(new Blob([bytes], { type }));
}

export function revokeUrl(url) {
    URL.revokeObjectURL(url);
}

export function tooltip(selector, content) {
    const text = content.textContent.trim();
    if (text) document.querySelectorAll(selector).forEach(t => t.title = text);
}

export async function reportView(element, serviceUrl, token, report, parameters) {
    const response = await fetch(`${serviceUrl}/render`, {
        method: 'POST',
        headers: { 'Content-Type': 'application/json', ...(token ? { Authorization: `Bearer ${token}` } : {}) },
        body: JSON.stringify({ Report: report, Parameters: parameters })
    });
    element.innerHTML = response.ok ? await response.text() : `<p class="trv-error">The report service answered ${response.status}.</p>`;
}
