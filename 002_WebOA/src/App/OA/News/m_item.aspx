<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.News.m_item" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>信息中心</title><script src="../pm.js"></script>
<script>
var kind = '';
function load() {
    var f = document.forms[0];
    pm('GetKind', { period: +f.ddlPeriod.value, key: f.tbxKey.value }, function (d) {
        document.getElementById('kinds').innerHTML = '<li><a href="#" onclick="return pick(\'\')">全部</a></li>' + (d || []).map(function (k) {
            return '<li><a href="#" onclick="return pick(\'' + k.Code + '\')">' + k.Name.replace(/</g, '&lt;') + '</a> (' + k.Total + ')</li>';
        }).join('');
    });
    pm('GetList', { period: +f.ddlPeriod.value, kind: kind, key: f.tbxKey.value }, function (d) {
        table('list', d, [['主题', function (r) { return '<a href="#" onclick="return view(' + r.Id + ')">' + r.Subject.replace(/</g, '&lt;') + '</a>'; }],
            ['发布人', 'AddresserText'], ['日期', 'SendTime']]);
    });
    return false;
}
function pick(k) { kind = k; return load(); }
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
window.onload = load;
</script></head>
<body><form onsubmit="return load()">
<div id="items">
<h3>信息中心</h3>
<select name="ddlPeriod" onchange="load()"><option value="0">全部时间</option><option value="1">近一个月</option><option value="3">近三个月</option><option value="12">近一年</option></select>
<input name="tbxKey" placeholder="主题关键字" /><button>搜索</button>
<ul id="kinds"></ul>
<div id="list"></div>
</div>
<div id="view" style="display:none">
<p><a href="#" onclick="return back()">返回列表</a></p>
<h3 id="title"></h3><div id="body"></div><p id="foot"></p>
</div>
</form></body></html>
