// Page script of the spreadsheet pages (OA Files/eSheet, Archive/eSheet, Affair/Adm/Data, Files/Sheet, Archive/Sheet,
// Report/View): draws the sheet in #sheet-markup with Luckysheet from what the page's methods answer, save() stores it
// through the page's save (Files/Sheet: setData), saveAs() downloads it as a CSV file, and a sheet the page locked
// is unlocked on leaving. A document's body is its cells as JSON rows: [["姓名","工作"],["张三",1]]; a report's
// filled rows are objects whose fields f0, f1 ... are its cells.
var sheetPage = location.pathname.replace(/^.*\/OA\//, '').toLowerCase(), sheetLocked = false;

function sheetField(id) { return document.getElementById(id) || document.forms[0].elements[id]; }

// Draws rows (an array of rows, or JSON text of one) in #sheet-markup.
function sheetDraw(rows) {
    if (typeof rows == 'string') { try { rows = rows ? JSON.parse(rows) : []; } catch (e) { rows = [[rows]]; } }
    var cells = [], width = 0, box = $('#sheet-markup');
    (Array.isArray(rows) ? rows : []).forEach(function (row, r) {
        var values = [];
        if (Array.isArray(row)) values = row;
        else if (row && typeof row == 'object') for (var k in row) { var m = /^f(\d+)$/.exec(k); if (m) values[+m[1]] = row[k]; }
        else values = [row];
        for (var c = 0; c < values.length; c++) {
            var v = values[c];
            if (v == null || v === '') continue;
            if (typeof v == 'object') v = JSON.stringify(v);
            cells.push({ r: r, c: c, v: { v: v, m: String(v), ct: { fa: 'General', t: typeof v == 'number' ? 'n' : 'g' } } });
        }
        width = Math.max(width, values.length);
    });
    box.css({ position: 'relative', height: Math.max(300, window.innerHeight - box.offset().top - 8) + 'px' });
    if (window.luckysheet && luckysheet.destroy && box.children().length) luckysheet.destroy();
    luckysheet.create({
        container: 'sheet-markup', lang: 'zh', showinfobar: false,
        data: [{ name: 'Sheet1', index: 0, status: 1, order: 0, celldata: cells,
            row: Math.max(36, (rows.length || 0) + 10), column: Math.max(18, width + 5) }]
    });
}

// The sheet's cells as rows of values, without the empty rows and columns at the end.
function sheetRows(shown) {
    if (luckysheet.exitEditMode) luckysheet.exitEditMode();
    var rows = (luckysheet.getSheetData() || []).map(function (row) {
        return (row || []).map(function (cell) {
            if (cell == null) return '';
            if (cell.v == null && cell.ct && cell.ct.s) return cell.ct.s.map(function (s) { return s.v; }).join('');
            var v = shown && cell.m != null ? cell.m : cell.v;
            return v == null ? '' : v;
        });
    });
    rows = rows.map(function (row) { while (row.length && row[row.length - 1] === '') row.pop(); return row; });
    while (rows.length && !rows[rows.length - 1].length) rows.pop();
    return rows;
}

// Draws the page's data: the affair data of the chosen kind and dates (Data), a report (Report/View), a document.
function getData() {
    var id = sheetField('hdfId').value || q('id');
    if (sheetPage == 'affair/adm/data.aspx') {
        pm('getData', 'date1:Date1,date2:Date2,kind:Kind,status:Status', function (d) { if (d.error) alert(d.error); sheetDraw(d.data); });
    } else if (sheetPage == 'report/view.aspx') {
        pm('getData', { id: q('id') }, function (d) {
            if (d.error) return alert(d.error);
            fill({ tbxSubject: d.data.subject, lblSubject: d.data.subject, lblAddresser: d.data.addresserText, lblTime: d.data.sendTime });
            // the form's template (a sheet: its cells) gives the first rows, then the filled entries
            var rows = [];
            (d.data.body || []).forEach(function (x) {
                if (x && x.celldata) x.celldata.forEach(function (c) { (rows[c.r] = rows[c.r] || [])[c.c] = c.v && typeof c.v == 'object' ? (c.v.m != null ? c.v.m : c.v.v) : c.v; });
                else rows.push(x);
            });
            sheetDraw(rows);
        });
    } else if (sheetPage == 'files/sheet.aspx') {
        pm('getData', { id: id }, function (d) {
            var row = d && d[0];
            if (!row) return sheetDraw([]);
            sheetField('hdfId').value = row.id;
            fill({ tbxSubject: row.subject, ddlKind: row.kind });
            var files = [];
            for (var i = 0; i < 10; i++) if (row['file' + i + 'Name']) files.push({ id: row.id, fid: i, fileName: row['file' + i + 'Name'], fileSize: row['file' + i + 'Size'] });
            if (document.getElementById('Files')) {
                $('#Files').html(files.length ? '附件：' : '');
                insertFile('Files', 'File.ashx', files);
                $('#Files a').each(function (i) { $(this).after(' <a href="#" onclick="return sheetDelFile(' + files[i].fid + ')">删除</a>'); });
            }
            sheetDraw(row.body);
        });
    } else if (id) {
        sheetField('hdfId').value = id;
        sheetLocked = q('op') != '0';
        pm('load', { id: id, op: sheetLocked }, function (d) {
            fill({ tbxSubject: d.subject });
            if (d.kind && $('#ddlKind option[value="' + d.kind + '"]').length) $('#ddlKind').val(d.kind);
            sheetDraw(d.body);
        });
    } else sheetDraw([]);
    return false;
}

// Files/Sheet: deletes attachment fid of the document.
function sheetDelFile(fid) {
    if (confirm('删除此附件？')) pm('delFile', { id: sheetField('hdfId').value, fid: String(fid) }, function (d) { alert(d ? '删除成功！' : '删除失败！'); getData(); });
    return false;
}

// 保存: stores the sheet through the page's method; a new document keeps the id it was given for the next save.
function save() {
    var id = sheetField('hdfId'), subject = sheetField('tbxSubject'), kind = sheetField('ddlKind');
    if (!subject.value) { alert('请输入文件名！'); subject.focus(); return false; }
    if (kind && !kind.value && !id.value) { alert('请选择文件夹！'); return false; }  // a new sheet without a folder is listed nowhere
    var a = { id: id.value, subject: subject.value, kind: kind ? kind.value : '', body: JSON.stringify(sheetRows()) };
    if (sheetPage == 'files/sheet.aspx') pm('setData', a, function (d) { alert(d.error || d.data); });
    else pm('save', a, function (d) {
        if (d > 0 && !id.value) id.value = d;
        alert(d > 0 ? '保存成功！' : '保存失败！');
    });
    return false;
}

// 导出: the sheet downloaded as a CSV file named after the document.
function saveAs() {
    var csv = sheetRows(true).map(function (row) {
        return row.map(function (v) { v = String(v); return /[",\r\n]/.test(v) ? '"' + v.replace(/"/g, '""') + '"' : v; }).join(',');
    }).join('\r\n');
    var a = document.createElement('a'), subject = sheetField('tbxSubject');
    a.href = URL.createObjectURL(new Blob(['\ufeff' + csv], { type: 'text/csv;charset=utf-8' }));
    a.download = ((subject && subject.value) || document.title || 'sheet') + '.csv';
    document.body.appendChild(a);
    a.click();
    document.body.removeChild(a);
    return false;
}

// Leaving a sheet that load locked unlocks it.
window.addEventListener('pagehide', function () {
    if (!sheetLocked) return;
    sheetLocked = false;
    fetch(location.pathname + '/unlock', { method: 'POST', keepalive: true, headers: { 'Content-Type': 'application/json; charset=utf-8' },
        body: JSON.stringify({ id: sheetField('hdfId').value }) });
});

$(function () { getData(); });
