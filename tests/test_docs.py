"""Archive, files, reports, news and lore."""
import json, re
import pytest
from conftest import again, connect, page_data, page_method, put

JPG = bytes.fromhex('ffd8ffe000104a46494600010100000100010000ffdb004300080606070605080707070909080a0c140d0c0b0b0c1912130f141d1a1f1e1d1a1c1c20242e2720222c231c1c2837292c30313434341f27393d38323c2e333432ffdb0043010909090c0b0c180d0d1832211c213232323232323232323232323232323232323232323232323232323232323232323232323232323232323232323232323232ffc00011080004000803012200021101031101ffc4001f0000010501010101010100000000000000000102030405060708090a0bffc400b5100002010303020403050504040000017d01020300041105122131410613516107227114328191a1082342b1c11552d1f02433627282090a161718191a25262728292a3435363738393a434445464748494a535455565758595a636465666768696a737475767778797a838485868788898a92939495969798999aa2a3a4a5a6a7a8a9aab2b3b4b5b6b7b8b9bac2c3c4c5c6c7c8c9cad2d3d4d5d6d7d8d9dae1e2e3e4e5e6e7e8e9eaf1f2f3f4f5f6f7f8f9faffc4001f0100030101010101010101010000000000000102030405060708090a0bffc400b51100020102040403040705040400010277000102031104052131061241510761711322328108144291a1b1c109233352f0156272d10a162434e125f11718191a262728292a35363738393a434445464748494a535455565758595a636465666768696a737475767778797a82838485868788898a92939495969798999aa2a3a4a5a6a7a8a9aab2b3b4b5b6b7b8b9bac2c3c4c5c6c7c8c9cad2d3d4d5d6d7d8d9dae2e3e4e5e6e7e8e9eaf2f3f4f5f6f7f8f9faffda000c03010002110311003f00e2e8a28af993f713ffd9')


def post(s, r, fields, files=None):
    """Posts a page back from its last answer r."""
    return again(s, r, files=files, **fields)


def name(r, control):
    return re.search(r'(?:name="|__doPostBack\(&#39;)([^"&]*\$%s)' % re.escape(control), r.text).group(1)


@pytest.fixture(scope='module')
def kinds(admin):
    for table in ('WebOA_ArchiveKind', 'WebOA_FileKind'):
        put("INSERT INTO %s (ParentId, Code, Name, Censor, RuleRead, RuleWrite, RuleManage) VALUES (0, '0901', '文档', 1, 'admin', 'admin', 'admin')" % table)
    put("INSERT INTO WebOA_FileKind (ParentId, Code, Name, Censor, RuleRead, RuleManage, RuleManageText) VALUES (0, '0902', '共享夹', 1, 'admin', 'boss', '老板')")
    put("INSERT INTO WebOA_LoreKind (ParentId, Code, Name, Censor, RuleRead, RuleWrite) VALUES (0, '0901', '手册', 1, 'admin', 'admin')")
    put("INSERT INTO WebOA_NewsKind (ParentId, Code, Name, Censor, RuleRead, RuleReadText, RuleWrite, Priority) VALUES (0, '0901', '通知', 1, 'admin', '系统管理员', 'admin', 1)")
    put("INSERT INTO WebOA_ReportKind (ParentId, Code, Name, Censor, Comment) VALUES (0, '0901', '周报', 1, '[\"姓名\",\"工作\"]')")


def upfile(admin, base, folder, kind, fname, data, mime='text/plain'):
    r = admin.post(base + 'App/OA/%s/Upfile.ashx' % folder, data={'kind': kind}, files={'f': (fname, data, mime)})
    return r.text


def archive_doc(admin, base, subject, attachments):
    """Posts an archive document through the compiled Post page with attachments uploaded first; returns its Id."""
    doc = ''
    for fname, data, mime in attachments:
        doc = admin.post(base + 'App/OA/Archive/Upload.ashx', data={'id': doc}, files={'f': (fname, data, mime)}).json()['data'][0]['id']
    r = admin.get(base + 'App/OA/Archive/Post.aspx?kind=0901')
    r = post(admin, r, {'FormView1$tbx_Subject': subject, 'FormView1$ddl_Kind': '0901', 'FormView1$tbxBody': '<p>%s</p>' % subject, 'FormView1$btnSave': '保存'})
    assert '添加成功' in r.text
    return doc or None


def test_archive_item_browse_copy_and_attach(admin, base, sql, kinds):
    assert upfile(admin, base, 'Archive', '0901', '制度.pdf', b'%PDF-1.4 a', 'application/pdf') == '1'
    r = admin.get(base + 'App/OA/Archive/Item.aspx')
    assert '制度.pdf' in r.text and '当前文件夹共1个文档' in r.text
    ddl, check = name(r, 'ddlCopy'), re.findall(r'name="(GridView1\$ctl\d+\$cbxCheck)"', r.text)[0]
    post(admin, r, {'__EVENTTARGET': ddl, ddl: '0901', check: 'on'})
    assert sql("SELECT Kind, RuleManage FROM WebOA_File WHERE Subject = '制度.pdf'") == [('0901', 'admin')]
    mine = sql("SELECT Id FROM WebOA_File WHERE Subject = '制度.pdf'")[0][0]
    assert page_method(admin, base + 'App/OA/Archive/Item.aspx/setAttach', kind='0901', srcId=str(mine)) == '1'
    listed = page_method(admin, base + 'App/OA/Archive/Item.aspx/getList', kind='0901', search='制度')
    assert listed.count('"fileName":"制度.pdf"') == 2
    assert '"write":1' in page_method(admin, base + 'App/OA/Archive/Item.aspx/getKind')


def test_archive_post_with_attachments(admin, base, sql, kinds):
    doc = archive_doc(admin, base, '考勤通知', [('附件一.txt', b'one', 'text/plain'), ('附件二.txt', b'two', 'text/plain')])
    assert sql('SELECT Kind, Team, Subject, File0Name, File1Name, Addresser FROM WebOA_Archive WHERE Id = ?', int(doc)) == [
        ('0901', 'RTF', '考勤通知', '附件一.txt', '附件二.txt', 'admin')]
    r = admin.get(base + 'App/OA/Archive/Post.aspx?mode=edit&id=' + doc)
    assert '"fileName":"附件二.txt"' in r.text and 'value="%s"' % doc in r.text


def test_archive_view_counts_and_recommends(admin, base, sql, kinds):
    doc = archive_doc(admin, base, '阅读文档', [('a.txt', b'a', 'text/plain')])
    r = admin.get(base + 'App/OA/Archive/View.aspx?id=' + doc)
    assert r.status_code == 200 and '阅读文档' in r.text
    data = page_method(admin, base + 'App/OA/Archive/View.aspx/getData', id=doc)
    assert '"title":"阅读文档"' in data and 'file.ashx?id=%s&fid=0' % doc in data
    page_method(admin, base + 'App/OA/Archive/View.aspx/setRevert', id=doc)
    assert sql('SELECT ViewAmount, RevertAmount FROM WebOA_Archive WHERE Id = ?', int(doc)) == [(2, 1)]


@pytest.mark.parametrize('page', ['Sheet', 'eSheet'])
def test_archive_sheet_save_load_lock(admin, base, sql, kinds, page):
    url = base + 'App/OA/Archive/%s.aspx/' % page
    assert admin.get(url[:-1]).status_code == 200
    doc = page_method(admin, url + 'save', id='', subject='表' + page, kind='0901', body='[["a",1]]')
    assert page_method(admin, url + 'save', id=str(doc), subject='表' + page, kind='', body='[["b",2]]') == 1
    assert page_method(admin, url + 'load', id=str(doc), op=True) == '{"subject":"表%s","body":"[[\\"b\\",2]]","kind":"0901"}' % page
    assert sql('SELECT Team, Censor FROM WebOA_Archive WHERE Id = ?', doc) == [('CSV', 1)]
    page_method(admin, url + 'unlock', id=str(doc))
    assert sql('SELECT Censor FROM WebOA_Archive WHERE Id = ?', doc) == [(0,)]


def test_archive_sheet_read_link_keeps_the_id(admin, base, kinds):
    doc = page_method(admin, base + 'App/OA/Archive/Sheet.aspx/save', id='', subject='读表', kind='0901', body='[["a"]]')
    r = admin.get(base + 'App/OA/Archive/Sheet.aspx?id=%s&op=0' % doc)
    assert re.search(r'name="hdfId"[^>]*value="%s"' % doc, r.text)


def test_archive_template_upload_and_download(admin, base, sql, kinds):
    r = admin.get(base + 'App/OA/Archive/Template.aspx')
    r = post(admin, r, {'__EVENTTARGET': 'FormView1$NewButton'})
    r = post(admin, r, {'FormView1$NameTextBox': '请假单', 'FormView1$OrderNoTextBox': '1', 'FormView1$InsertButton': '保存'},
             files={'FormView1$fupImage': ('请假单.docx', b'PK-leave', 'application/msword')})
    code, target = sql("SELECT Code, Target FROM WebOA_Template WHERE Name = '请假单'")[0]
    assert target == 'docx' and '请假单' in r.text
    d = admin.get(base + 'App/OA/Archive/down.ashx?code=' + code)
    assert d.content == b'PK-leave' and '.docx' in d.headers['content-disposition']


def test_archive_file_img_and_preview_handlers(admin, base, kinds):
    doc = archive_doc(admin, base, '图片', [('p.jpg', JPG, 'image/jpeg'), ('d.docx', b'PK-word', 'application/msword')])
    url = base + 'App/OA/Archive/'
    assert admin.get(url + 'File.ashx?id=%s&fid=0&down=1' % doc).content == JPG
    pdf = admin.get(url + 'File.ashx?id=%s&fid=1' % doc)
    assert pdf.headers['content-type'] == 'application/pdf' and pdf.content.startswith(b'%PDF') and b'.pdf' in pdf.headers['content-disposition'].encode()
    img = admin.get(url + 'Img.ashx?id=%s&fid=0&width=4' % doc)
    assert img.headers['content-type'] == 'image/jpeg' and img.content[:2] == b'\xff\xd8' and img.content != JPG


def test_preview_viewer_and_list_script(admin, base, kinds):
    """预览 opens the PDF.js viewer (its module scripts served as JavaScript); the compiled lists bring CheckAll/getOpinion."""
    assert admin.get(base + 'plugins/pdf.js/web/viewer.html').status_code == 200
    for f in ('web/viewer.mjs', 'build/pdf.mjs', 'build/pdf.worker.mjs'):
        assert admin.get(base + 'plugins/pdf.js/' + f).headers['Content-Type'].startswith('application/javascript')
    users = admin.get(base + 'App/Sys/User.aspx').text
    assert 'onclick="CheckAll(this)"' in users and '<script src="/Scripts/common.min.js"' in users
    script = admin.get(base + 'Scripts/common.min.js').text
    assert 'function CheckAll(' in script and 'function getOpinion(' in script


def test_archive_mobile_pages(admin, base, sql, kinds):
    upfile(admin, base, 'Files', '0901', '手机.txt', b'm')
    mine = sql("SELECT MAX(Id) FROM WebOA_File WHERE File0Name = '手机.txt'")[0][0]
    m = base + 'App/OA/Archive/m_view.aspx/'
    assert page_method(admin, m + 'write', kind='0901') is True
    added = page_method(admin, m + 'setAttach', kind='0901', srcId=str(mine))
    new = int(re.search(r'"id":"(\d+)"', added).group(1))
    assert '"File0Name":"手机.txt"' in page_method(admin, m + 'getList', kind='0901', key='')
    assert '"File0Name":"手机.txt"' in page_method(admin, base + 'App/OA/Archive/Adm/m_list.aspx/getList', kind='', key='手机')
    assert page_method(admin, base + 'App/OA/Archive/Adm/m_list.aspx/delete', id=str(new)) is True
    assert sql('SELECT COUNT(*) FROM WebOA_Archive WHERE Id = ?', new) == [(0,)]


def test_files_my_folders_move_lock_delete(admin, base, sql, kinds):
    r = admin.get(base + 'App/OA/Files/List.aspx')
    r = post(admin, r, {'__EVENTTARGET': 'FormView1$NewButton'})
    r = post(admin, r, {'FormView1$tbxName': '项目', 'FormView1$tbxOrderNo': '1', 'FormView1$InsertButton': '新建顶级文件夹'})
    code = sql("SELECT Code FROM WebOA_FileKind WHERE Name = '项目' AND RuleManage = 'admin'")[0][0]
    assert upfile(admin, base, 'Files', code, '计划.txt', b'plan') == '1'
    r = admin.get(base + 'App/OA/Files/List.aspx')
    node = re.search(r"TreeView1&#39;,&#39;(sel\|[\d_]+)&#39;\)\">项目<", r.text).group(1)
    r = post(admin, r, {'__EVENTTARGET': 'TreeView1', '__EVENTARGUMENT': node})
    assert '计划.txt' in r.text and '当前文件夹共1个文档' in r.text
    check, lock = re.findall(r'name="(GridView1\$ctl\d+\$cbxCheck)"', r.text)[0], name(r, 'ddlLock')
    r = post(admin, r, {'__EVENTTARGET': lock, lock: 'true', check: 'on'})
    move = name(r, 'ddlMove')
    post(admin, r, {'__EVENTTARGET': move, move: '0901', check: 'on'})
    assert sql("SELECT Kind, Censor FROM WebOA_File WHERE Subject = '计划.txt'") == [('0901', 1)]
    assert '项目","total":0' in page_method(admin, base + 'App/OA/Files/List.aspx/getKind')
    doc = sql("SELECT Id FROM WebOA_File WHERE Subject = '计划.txt'")[0][0]
    assert page_method(admin, base + 'App/OA/Files/List.aspx/delData', id=str(doc)) == '{"data":true,"error":""}'


def test_files_top_folder_gets_top_code(admin, base, sql, kinds):
    r = admin.get(base + 'App/OA/Files/List.aspx')
    r = post(admin, r, {'__EVENTTARGET': 'FormView1$NewButton'})
    post(admin, r, {'FormView1$tbxName': '顶级', 'FormView1$tbxOrderNo': '1', 'FormView1$InsertButton': '新建顶级文件夹'})
    assert [(len(c), p) for c, p in sql("SELECT Code, ParentId FROM WebOA_FileKind WHERE Name = '顶级'")] == [(4, 0)]


def test_files_shared_folders_copy(admin, base, sql, kinds):
    put("INSERT INTO WebOA_File (Kind, Subject, Addresser, AddresserText, File0, File0Name, File0Type, File0Size, Censor) VALUES ('0902', '共享.txt', 'boss', '老板', X'41', '共享.txt', 'text/plain', 1, 0)")
    r = admin.get(base + 'App/OA/Files/Item.aspx')
    assert '共享.txt' in r.text and '老板' in r.text
    ddl, check = name(r, 'ddlCopy'), re.search(r'(GridView1\$ctl\d+\$)lbtView&#39;,&#39;&#39;\)">共享\.txt', r.text).group(1) + 'cbxCheck'
    post(admin, r, {'__EVENTTARGET': ddl, ddl: '0901', check: 'on'})
    assert sql("SELECT Addresser, Censor FROM WebOA_File WHERE Kind = '0901' AND Subject = '共享.txt'") == [('boss', 1)]
    assert '"fileName":"共享.txt"' in page_method(admin, base + 'App/OA/Files/Item.aspx/getList', kind='0902', search='')


def test_files_post_insert_and_edit(admin, base, sql, kinds):
    r = admin.get(base + 'App/OA/Files/Post.aspx?kind=0901')
    r = post(admin, r, {'FormView1$tbx_Subject': '周记', 'FormView1$ddl_Kind': '0901', 'FormView1$tbxBody': '周一', 'FormView1$btnSave': '保存'})
    doc = sql("SELECT Id FROM WebOA_File WHERE Subject = '周记'")[0][0]
    r = admin.get(base + 'App/OA/Files/Post.aspx?mode=edit&id=%s' % doc)
    post(admin, r, {'FormView1$tbx_Subject': '周记', 'FormView1$ddl_Kind': '0901', 'FormView1$tbxBody': '周二', 'FormView1$btnSave': '保存'})
    assert sql('SELECT Team, Body, BodySize, Addresser FROM WebOA_File WHERE Id = ?', doc) == [('RTF', '周二', 2, 'admin')]


def test_files_view_and_recommend(admin, base, sql, kinds):
    upfile(admin, base, 'Files', '0901', '阅览.txt', b'v')
    doc = sql("SELECT MAX(Id) FROM WebOA_File WHERE Subject = '阅览.txt'")[0][0]
    assert admin.get(base + 'App/OA/Files/View.aspx?id=%s' % doc).status_code == 200
    data = page_method(admin, base + 'App/OA/Files/View.aspx/getData', id=str(doc))
    assert '"title":"阅览.txt"' in data and 'file.ashx?id=%s&fid=0' % doc in data
    page_method(admin, base + 'App/OA/Files/View.aspx/setRevert', id=str(doc))
    assert sql('SELECT ViewAmount, RevertAmount FROM WebOA_File WHERE Id = ?', doc) == [(1, 1)]


def test_files_sheets(admin, base, sql, kinds):
    url = base + 'App/OA/Files/'
    assert page_method(admin, url + 'Sheet.aspx/setData', id='', kind='0901', subject='表一', body='[1]') == '{"data":"数据保存成功！","error":""}'
    doc = sql("SELECT Id FROM WebOA_File WHERE Subject = '表一'")[0][0]
    assert '"body":"[1]"' in page_method(admin, url + 'Sheet.aspx/getData', id=str(doc))
    assert page_method(admin, url + 'eSheet.aspx/load', id=str(doc), op=True).startswith('{"subject":"表一"')
    assert page_method(admin, url + 'eSheet.aspx/save', id=str(doc), subject='表一', kind='', body='[2]') == 1
    assert sql('SELECT Team, Body, Censor FROM WebOA_File WHERE Id = ?', doc) == [('CSV', '[2]', 0)]


def test_files_upload_and_file_handlers(admin, base, kinds):
    up = base + 'App/OA/Files/Upload.ashx'
    doc = admin.post(up, data={'id': ''}, files={'f': ('a.txt', b'A', 'text/plain')}).json()['data'][0]['id']
    second = admin.post(up, data={'id': doc}, files={'f': ('b.xlsx', b'PK-x', 'application/vnd.ms-excel')}).json()['data'][0]
    assert second['fid'] == 1
    r = admin.get(base + 'App/OA/Files/Post.aspx?kind=0901')
    post(admin, r, {'FormView1$tbx_Subject': '带附件', 'FormView1$ddl_Kind': '0901', 'FormView1$tbxBody': 'x', 'FormView1$btnSave': '保存'})
    assert admin.get(base + 'App/OA/Files/File.ashx?id=%s&fid=0' % doc).content == b'A'
    assert admin.get(base + 'App/OA/Files/File.ashx?id=%s&fid=1' % doc).content.startswith(b'%PDF')


def test_files_mobile_pages(admin, base, sql, kinds):
    upfile(admin, base, 'Files', '0901', '移动.txt', b'm')
    doc = sql("SELECT MAX(Id) FROM WebOA_File WHERE Subject = '移动.txt'")[0][0]
    assert '"File0Name":"移动.txt"' in page_method(admin, base + 'App/OA/Files/m_list.aspx/GetList', kind='0901', key='')
    assert '"File0Name":"移动.txt","File0Size":"1B","Owner":1' in page_method(admin, base + 'App/OA/Files/m_view.aspx/getList', kind='', key='移动')
    assert page_method(admin, base + 'App/OA/Files/m_list.aspx/Delete', id=str(doc)) is True
    assert sql('SELECT COUNT(*) FROM WebOA_File WHERE Id = ?', doc) == [(0,)]


def new_report(admin, base, subject, recipients='admin'):
    """Creates a report form from the 0901 template through Report/Adm/Post; returns its Id."""
    tmpl = page_method(admin, base + 'App/OA/Report/Adm/Post.aspx/getTemplate', code='0901')
    r = admin.get(base + 'App/OA/Report/Adm/Post.aspx')
    post(admin, r, {'FormView1$tbxSubject': subject, 'FormView1$tbxRecipientsText': '系统管理员', 'FormView1$tbxRecipients': recipients,
                    'FormView1$tbxRevertTime': '2099/1/1', 'FormView1$cbxCensor': 'on', 'FormView1$tbxComment': json.loads(tmpl)['comment'],
                    'FormView1$InsertButton': '保存'})
    return sql_id(subject)


def sql_id(subject):
    with connect() as c:
        return c.execute('SELECT MAX(Id) FROM WebOA_Report WHERE Subject = ?', (subject,)).fetchone()[0]


def test_report_create_from_template(admin, base, sql, kinds):
    rid = new_report(admin, base, '月报')
    assert sql('SELECT Comment, Recipients, Censor, Addresser, AddresserText FROM WebOA_Report WHERE Id = ?', rid) == [
        ('["姓名","工作"]', 'admin', 1, 'admin', '系统管理员')]


def test_report_my_forms_list_and_delete(admin, base, sql, kinds):
    rid = new_report(admin, base, '待删表单')
    r = admin.get(base + 'App/OA/Report/List.aspx')
    assert '待删表单' in r.text
    assert '"subject":"待删表单"' in page_method(admin, base + 'App/OA/Report/List.aspx/getList', date1='2000-01-01', date2='2099-12-31', search='待删')
    row = re.search(r'name="(GridView1\$ctl\d+\$cbxCheck)" /></td><td><a href="View\.aspx\?id=%d"' % rid, r.text).group(1)
    post(admin, r, {row: 'on', '__EVENTTARGET': name(r, 'lbtDeleteAll')})
    assert sql('SELECT COUNT(*) FROM WebOA_Report WHERE Id = ?', rid) == [(0,)]


def fill(admin, base, rid, value):
    me = page_method(admin, base + 'App/OA/Report/m_work.aspx/identity')
    assert page_method(admin, base + 'App/OA/Report/m_work.aspx/insert', id=str(rid), data='{%s,"f0":"%s"}' % (me, value)) is True


def test_report_worked_lists_what_i_filled(admin, base, sql, kinds):
    rid = new_report(admin, base, '已填周报')
    assert '已填周报' not in admin.get(base + 'App/OA/Report/Worked.aspx').text
    fill(admin, base, rid, '张三')
    assert '已填周报' in admin.get(base + 'App/OA/Report/Worked.aspx').text
    assert '"subject":"已填周报"' in page_method(admin, base + 'App/OA/Report/Worked.aspx/getList', date1='2000-01-01', date2='2099-12-31', search='')


def test_report_view_and_save_copy_to_files(admin, base, sql, kinds):
    rid = new_report(admin, base, '视图周报', recipients='admin,boss')
    fill(admin, base, rid, '李四')
    assert admin.get(base + 'App/OA/Report/View.aspx?id=%d' % rid).status_code == 200
    data = page_method(admin, base + 'App/OA/Report/View.aspx/getData', id=str(rid))
    assert '"body":[["姓名","工作"],{"date":' in data and '"f0":"李四"' in data
    body = page_method(admin, base + 'App/OA/Report/View.aspx/load', id=str(rid))
    copy = page_method(admin, base + 'App/OA/Report/View.aspx/save', id='', subject='周报副本', kind='0901', body=json.loads(body)['body'])
    assert sql('SELECT Kind, Team, Subject, Addresser, Censor FROM WebOA_File WHERE Id = ?', copy) == [('0901', 'CSV', '周报副本', 'admin', 0)]  # not locked
    assert sql('SELECT ViewAmount FROM WebOA_Report WHERE Id = ?', rid) == [(1,)]


def test_report_file_handler(admin, base, kinds):
    rid = put("INSERT INTO WebOA_Report (Subject, Addresser, Recipients, Censor, File0, File0Name, File0Type, File0Size) VALUES ('附件表', 'boss', 'admin', 1, X'50', 'r.txt', 'text/plain', 1)")
    r = admin.get(base + 'App/OA/Report/File.ashx?id=%d&fid=0' % rid)
    assert r.content == b'P' and 'r.txt' in r.headers['content-disposition']


def test_report_mobile_receive_work_and_view(admin, base, sql, kinds):
    rid = new_report(admin, base, '手机周报')
    m = base + 'App/OA/Report/'
    assert '"Subject":"手机周报"' in page_method(admin, m + 'm_receive.aspx/getList', key='手机')
    fill(admin, base, rid, '王五')
    assert '"Subject":"手机周报"' not in page_method(admin, m + 'm_receive.aspx/getList', key='手机')
    assert '"Subject":"手机周报"' in page_method(admin, m + 'm_worked.aspx/getList', key='手机')
    assert '"Subject":"手机周报"' in page_method(admin, m + 'm_list.aspx/getList', key='手机')
    old = re.search(r'"data":\[(\{.*?\})\]', page_method(admin, m + 'm_work.aspx/select', id=str(rid))).group(1)
    assert page_method(admin, m + 'm_work.aspx/update', id=str(rid), data0=old, data=old.replace('王五', '赵六')) is True
    assert '赵六' in page_method(admin, m + 'm_view.aspx/getView', id=str(rid))
    assert sql('SELECT RuleWrite, RevertAmount FROM WebOA_Report WHERE Id = ?', rid) == [('admin', 1)]


def test_news_publish_with_wechat_notice_and_attachment(admin, base, sql, kinds):
    r = admin.get(base + 'App/OA/News/Adm/Post.aspx?kind=0901')
    assert '"priority":1' in page_method(admin, base + 'App/OA/News/Adm/Post.aspx/GetKindRule', kind='0901')
    post(admin, r, {'FormView1$ddl_Kind': '0901', 'FormView1$tbx_Subject': '放假通知', 'FormView1$tbx_OrderNo': '1', 'FormView1$cbx_Censor': 'on',
                    'FormView1$cbx_Priority': 'on', 'FormView1$hdfRecipients': 'admin', 'FormView1$tbxBody': '明天放假', 'FormView1$btnSave': '发布'})
    news = sql("SELECT Id, Censor, Recipients, AddresserText FROM WebOA_News WHERE Subject = '放假通知'")
    assert news[0][1:] == (1, 'admin', '系统管理员')
    assert sql("SELECT Recipients, Owner FROM system_SMS WHERE Body LIKE '%放假通知%'") == [('admin', 'SYS_WX1')]
    upfile(admin, base, 'Files', '0901', '安排.txt', b'plan')
    mine = sql("SELECT MAX(Id) FROM WebOA_File WHERE Subject = '安排.txt'")[0][0]
    assert '"fileName":"安排.txt"' in page_method(admin, base + 'App/OA/News/Adm/Post.aspx/setAttach', id=str(news[0][0]), srcId=str(mine))
    assert admin.get(base + 'App/OA/News/File.ashx?id=%d&fid=0' % news[0][0]).content == b'plan'


def test_lore_publish_and_edit(admin, base, sql, kinds):
    r = admin.get(base + 'App/OA/Lore/Adm/Post.aspx?kind=0901')
    post(admin, r, {'FormView1$ddl_Kind': '0901', 'FormView1$tbx_Subject': '操作手册', 'FormView1$tbx_OrderNo': '1', 'FormView1$cbx_Censor': 'on',
                    'FormView1$tbxBody': '第一版', 'FormView1$btnSave': '发布'})
    lore = sql("SELECT Id FROM WebOA_Lore WHERE Subject = '操作手册'")[0][0]
    r = admin.get(base + 'App/OA/Lore/Adm/Post.aspx?mode=edit&id=%d' % lore)
    post(admin, r, {'FormView1$ddl_Kind': '0901', 'FormView1$tbx_Subject': '操作手册', 'FormView1$cbx_Censor': 'on', 'FormView1$tbxBody': '第二版', 'FormView1$btnSave': '保存'})
    assert sql('SELECT Body, Censor, AddresserText FROM WebOA_Lore WHERE Id = ?', lore) == [('第二版', 1, '系统管理员')]
    assert page_method(admin, base + 'App/OA/Lore/Adm/Post.aspx/setData', id='', kind='0901', subject='快讯', body='b') == '{"data":"数据保存成功！","error":""}'


def test_news_and_lore_read_on_mobile(admin, base, sql, kinds):
    m = base + 'App/OA/'
    assert page_method(admin, m + 'News/Adm/m_post.aspx/save', id='', kind='0901', subject='手机新闻', body='正文') is True
    news = sql("SELECT Id FROM WebOA_News WHERE Subject = '手机新闻'")[0][0]
    assert '"Subject":"手机新闻"' in page_method(admin, m + 'News/m_item.aspx/GetList', period=0, kind='', key='手机')
    assert '正文' in page_method(admin, m + 'News/m_view.aspx/getView', id=str(news))
    page_method(admin, m + 'News/m_item.aspx/SetView', id=str(news))
    assert sql('SELECT RuleRead, ViewAmount FROM WebOA_News WHERE Id = ?', news) == [('admin', 1)]
    assert '"Subject":"手机新闻"' in page_method(admin, m + 'News/Adm/m_list.aspx/getList', kind='0901', period=0, key='')
    assert page_method(admin, m + 'Lore/Adm/m_post.aspx/save', id='', kind='0901', subject='手机知识', body='要点') is True
    lore = sql("SELECT Id FROM WebOA_Lore WHERE Subject = '手机知识'")[0][0]
    assert '"Subject":"手机知识"' in page_method(admin, m + 'Lore/m_item.aspx/GetList', kind='', key='手机')
    assert '要点' in page_method(admin, m + 'Lore/m_view.aspx/getView', id=str(lore))
    assert page_method(admin, m + 'Lore/Adm/m_list.aspx/delete', id=str(lore)) is True


def test_quoted_subjects_load_and_missing_records_answer_errors(admin, base, kinds):
    """A subject with double quotes loads as JSON from the sheets and a report; a deleted archive or report answers an error."""
    for page in ('Archive/Sheet', 'Archive/eSheet', 'Files/eSheet'):
        url = base + 'App/OA/%s.aspx/' % page
        doc = page_method(admin, url + 'save', id='', subject='"季度"报表', kind='0901', body='[]')
        assert page_data(admin, url + 'load', id=str(doc), op=False)['subject'] == '"季度"报表', page
    assert page_data(admin, base + 'App/OA/Report/View.aspx/load', id=str(new_report(admin, base, '周"报"')))['subject'] == '周"报"'
    data = page_data(admin, base + 'App/OA/Archive/View.aspx/getData', id='999999')
    assert data['error'] and not data['data']
    assert page_data(admin, base + 'App/OA/Report/View.aspx/load', id='999999')['error']


def test_mobile_pages_leave_others_records(admin, base, sql, kinds):
    m = base + 'App/OA/'
    lore = put("INSERT INTO WebOA_Lore (Kind, Subject, Body, Addresser, AddresserText, Censor) VALUES ('0901', '他人知识', 'x', 'lisi', '李四', 1)")
    news = put("INSERT INTO WebOA_News (Kind, Subject, Body, Addresser, AddresserText, Censor) VALUES ('0901', '他人新闻', 'x', 'lisi', '李四', 1)")
    doc = put("INSERT INTO WebOA_File (Kind, Subject, Addresser, AddresserText, File0Name, File0Size, Censor) VALUES ('0902', '他人.txt', 'boss', '老板', '他人.txt', 1, 0)")
    entry = '{"date":"2026-01-05 09:00:00","user":"lisi","f0":"李四"}'
    rid = put("INSERT INTO WebOA_Report (Subject, Addresser, Recipients, Censor, Memo) VALUES ('他人周报', 'boss', 'admin,lisi', 1, ?)", entry)
    page_method(admin, m + 'Lore/Adm/m_list.aspx/delete', id=str(lore))
    page_method(admin, m + 'News/Adm/m_list.aspx/delete', id=str(news))
    page_method(admin, m + 'News/Adm/m_post.aspx/save', id=str(news), kind='0901', subject='改写', body='y')
    page_method(admin, m + 'Files/m_view.aspx/delete', id=str(doc))
    page_method(admin, m + 'Files/m_list.aspx/Delete', id=str(doc))
    page_method(admin, m + 'Report/m_work.aspx/update', id=str(rid), data0=entry, data=entry.replace('李四', '王五'))
    assert sql('SELECT Subject, Addresser FROM WebOA_Lore WHERE Id = ?', lore) == [('他人知识', 'lisi')]
    assert sql('SELECT Subject, Addresser FROM WebOA_News WHERE Id = ?', news) == [('他人新闻', 'lisi')]
    assert sql('SELECT COUNT(*) FROM WebOA_File WHERE Id = ?', doc) == [(1,)]
    assert sql('SELECT Memo FROM WebOA_Report WHERE Id = ?', rid) == [(entry,)]


def test_sheets_and_archive_handlers_leave_others_records(admin, base, sql, kinds):
    """Sheets of others, in a folder (0902: admin reads, boss manages) or an archive kind admin reads, are read, not saved, locked or
    unlocked; others' archives of a kind admin may not read are not served."""
    doc = put("INSERT INTO WebOA_File (Kind, Team, Subject, Body, Addresser, Censor) VALUES ('0902', 'CSV', '他人表', '[]', 'boss', 0)")
    locked = put("INSERT INTO WebOA_File (Kind, Team, Subject, Body, Addresser, Censor) VALUES ('0902', 'CSV', '锁表', '[]', 'boss', 1)")
    url = base + 'App/OA/Files/'
    page_method(admin, url + 'eSheet.aspx/save', id=str(doc), subject='改', kind='', body='[1]')
    page_method(admin, url + 'Sheet.aspx/setData', id=str(doc), subject='改', kind='0902', body='[1]')
    assert page_data(admin, url + 'eSheet.aspx/load', id=str(doc), op=True)['subject'] == '他人表'
    for page in ('eSheet', 'Sheet'):
        page_method(admin, url + page + '.aspx/unlock', id=str(locked))
    assert sql('SELECT Subject, Addresser, Censor FROM WebOA_File WHERE Id IN (?, ?) ORDER BY Id', doc, locked) == [('他人表', 'boss', 0), ('锁表', 'boss', 1)]
    sheet = put("INSERT INTO WebOA_Archive (Kind, Team, Subject, Body, Addresser, Censor) VALUES ('0901', 'CSV', '他人档表', '[]', 'boss', 0)")
    shut = put("INSERT INTO WebOA_Archive (Kind, Team, Subject, Body, Addresser, Censor) VALUES ('0901', 'CSV', '锁档', '[]', 'boss', 1)")
    for page in ('eSheet', 'Sheet'):
        url = base + 'App/OA/Archive/%s.aspx/' % page
        page_method(admin, url + 'save', id=str(sheet), subject='改', kind='', body='[1]')
        assert page_data(admin, url + 'load', id=str(sheet), op=True)['subject'] == '他人档表'
        page_method(admin, url + 'unlock', id=str(shut))
    assert sql('SELECT Subject, Addresser, Censor FROM WebOA_Archive WHERE Id IN (?, ?) ORDER BY Id', sheet, shut) == [('他人档表', 'boss', 0), ('锁档', 'boss', 1)]
    arch = put("INSERT INTO WebOA_Archive (Kind, Subject, Addresser, File0, File0Name, File0Type) VALUES ('0999', '他人档案', 'boss', ?, 'p.jpg', 'image/jpeg')", JPG)
    assert admin.get(base + 'App/OA/Archive/Img.ashx?id=%s&fid=0' % arch).content == b''
    assert '他人档案' not in page_method(admin, base + 'App/OA/Archive/Post.aspx/getData', id=str(arch))
