// Calls a page method of this page and passes its answer (parsed when it is JSON text) to cb, else alerts its message.
// args: an object, or a comma list of form fields, "param:field" where the names differ.
function pm(m, args, cb) {
    var a = args, f = document.forms[0], x = new XMLHttpRequest();
    if (typeof args != 'object') {
        a = {};
        (args || '').split(',').forEach(function (n) { if (n) { var p = n.split(':'); a[p[0]] = f.elements[p[1] || p[0]].value; } });
    }
    x.open('POST', location.pathname + '/' + m);
    x.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
    x.onload = function () {
        var r = parse(x.responseText);
        if (x.status != 200) alert(r && r.Message || x.statusText);
        else if (cb) cb(parse(r.d));
        else say(r.d);
    };
    x.send(JSON.stringify(a));
    return false;
}
// JSON text (as the page methods write it) to an object; other values as they are.
function parse(d) {
    return typeof d == 'string' && /^\s*[\[{]/.test(d) ? (new Function('return ' + d))() : d;
}
// Alerts an answer's message: its error, else its cue or msg, else the answer itself.
function say(d) {
    var r = parse(d);
    alert(r && typeof r == 'object' ? r.error || r.cue || r.msg || r.message || '操作成功！' : d);
}
// Posts the files chosen in input #up with the named form fields to a handler. The first field is the id field:
// it keeps the id that the handler answers, and the files are listed in #Files (if there) as links to File.ashx.
function up(url, names, cb) {
    var d = new FormData(), f = document.forms[0], x = new XMLHttpRequest(), u = document.getElementById('up');
    var first = null;
    (names || '').split(',').forEach(function (n) { if (n) { var p = n.split(':'); first = first || f.elements[p[1] || p[0]]; d.append(p[0], f.elements[p[1] || p[0]].value); } });
    for (var i = 0; i < u.files.length; i++) d.append('file' + i, u.files[i]);
    x.open('POST', url);
    x.onload = function () {
        var r = parse(x.responseText);
        if (r && r.error) alert(r.error);
        if (r && r.data && r.data.length && first) first.value = r.data[0].id;
        if (r && r.data && document.getElementById('Files')) insertFile('Files', 'File.ashx', r.data);
        u.value = '';
        if (cb) cb(r);
    };
    x.send(d);
    return false;
}
// Lists attachments [{id,fid,fileName,fileSize}] in element #id as links to the handler url.
function insertFile(id, url, files) {
    var e = document.getElementById(id);
    files.forEach(function (f) { e.innerHTML += ' <a href="' + url + '?id=' + f.id + '&fid=' + f.fid + '">' + esc(f.fileName) + '</a> ' + f.fileSize; });
}
// A value as html text, also fit for a quoted attribute.
function esc(v) { return String(v == null ? '' : v).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/"/g, '&quot;'); }
// Fills element #id with a table of rows: cols = [[header, field name or function (row) giving html], ...].
function table(id, rows, cols) {
    var h = '<table border="1" cellspacing="0"><tr>' + cols.map(function (c) { return '<th>' + c[0] + '</th>'; }).join('') + '</tr>';
    (rows || []).forEach(function (r) { h += '<tr>' + cols.map(function (c) { return '<td>' + (typeof c[1] == 'function' ? c[1](r) : esc(r[c[1]])) + '</td>'; }).join('') + '</tr>'; });
    document.getElementById(id).innerHTML = h + (rows && rows.length ? '' : '<tr><td colspan="' + cols.length + '">无记录</td></tr>') + '</table>';
}
// Sets the fields of the form (or of element el) whose name or id is a member of o.
function fill(o, el) {
    el = el || document.forms[0];
    for (var k in o) {
        var e = el.querySelector('[name="' + k + '"],#' + k);
        if (e) { if (e.type == 'checkbox') e.checked = o[k] === true || o[k] == '1' || o[k] == 'true'; else if ('value' in e && e.tagName != 'DIV' && e.tagName != 'SPAN') e.value = o[k] == null ? '' : o[k]; else e.textContent = o[k] == null ? '' : o[k]; }
    }
}
// The query string's value of name ('' when absent).
function q(name) { return new URLSearchParams(location.search).get(name) || ''; }
