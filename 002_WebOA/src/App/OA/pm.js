// Calls a page method of this page and shows its answer in #out (or passes it to cb).
// args: an object, or a comma list of form fields, "param:field" where the names differ.
function pm(m, args, cb) {
    var a = args, f = document.forms[0], x = new XMLHttpRequest();
    if (typeof args != 'object') {
        a = {};
        (args || '').split(',').forEach(function (n) { if (n) { var p = n.split(':'); a[p[0]] = f.elements[p[1] || p[0]].value; } });
    }
    x.open('POST', location.pathname + '/' + m);
    x.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
    x.onload = function () { if (cb) cb(JSON.parse(x.responseText).d); else document.getElementById('out').textContent = x.responseText; };
    x.send(JSON.stringify(a));
    return false;
}
// Posts the files chosen in input #up with the named form fields to a handler and shows its answer in #out.
function up(url, names) {
    var d = new FormData(), f = document.forms[0], x = new XMLHttpRequest(), u = document.getElementById('up');
    (names || '').split(',').forEach(function (n) { if (n) { var p = n.split(':'); d.append(p[0], f.elements[p[1] || p[0]].value); } });
    for (var i = 0; i < u.files.length; i++) d.append('file' + i, u.files[i]);
    x.open('POST', url);
    x.onload = function () { document.getElementById('out').textContent = x.responseText; };
    x.send(d);
    return false;
}
// Lists attachments [{id,fid,fileName,fileSize}] in element #id as links to the handler url.
function insertFile(id, url, files) {
    var e = document.getElementById(id);
    files.forEach(function (f) { e.innerHTML += ' <a href="' + url + '?id=' + f.id + '&fid=' + f.fid + '">' + f.fileName + '</a> ' + f.fileSize; });
}
