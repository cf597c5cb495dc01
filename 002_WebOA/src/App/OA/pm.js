// Calls a page method of this page with the named form fields and shows its answer in #out.
function pm(m, names) {
    var a = {}, f = document.forms[0], x = new XMLHttpRequest();
    (names || '').split(',').forEach(function (n) { if (n) a[n] = f.elements[n].value; });
    x.open('POST', location.pathname + '/' + m);
    x.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
    x.onload = function () { document.getElementById('out').textContent = x.responseText; };
    x.send(JSON.stringify(a));
    return false;
}
