<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Lore.m_item" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>知识库</title><script src="../pm.js"></script>
<script>
function load() {
    pm('GetList', 'kind:ddlKind,key:tbxKey', function (d) {
        table('list', d, [['主题', function (r) { return '<a href="#" onclick="return view(' + r.Id + ')">' + r.Subject.replace(/</g, '&lt;') + '</a>'; }],
            ['发布人', 'AddresserText'], ['日期', 'SendTime']]);
    });
    return false;
}
function pick(k) { document.forms[0].ddlKind.value = k; return load(); }
function view(id) {
    pm('GetView', { id: String(id) }, function (d) {
        document.getElementById('title').textContent = d.title;
        document.getElementById('body').innerHTML = d.body;
        document.getElementById('foot').innerHTML = d.foot;
        document.getElementById('items').style.display = 'none';
        document.getElementById('view').style.display = '';
        pm('SetView', { id: String(id) }, function () { });
    });
    return false;
}
function back() { document.getElementById('view').style.display = 'none'; document.getElementById('items').style.display = ''; return load(); }
window.onload = function () {
    pm('GetKind', {}, function (d) {
        document.getElementById('kinds').innerHTML = (d || []).map(function (k) {
            return '<li><a href="#" onclick="return pick(\'' + k.Code + '\')">' + k.Name.replace(/</g, '&lt;') + '</a> (' + k.Total + ')</li>';
        }).join('');
    });
    pm('GetKinds', {}, function (d) {
        var s = document.forms[0].ddlKind;
        (d || []).forEach(function (k) { s.add(new Option(k.Name, k.Code)); });
        load();
    });
};
</script></head>
<body><form onsubmit="return load()">
<div id="items">
<h3>知识库</h3>
<ul id="kinds"></ul>
<select name="ddlKind" onchange="load()"><option value="">全部类别</option></select>
<input name="tbxKey" placeholder="主题关键字" /><button>搜索</button>
<div id="list"></div>
</div>
<div id="view" style="display:none">
<p><a href="#" onclick="return back()">返回列表</a></p>
<h3 id="title"></h3><div id="body"></div><p id="foot"></p>
</div>
</form></body></html>
