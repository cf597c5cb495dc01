"""Assets, inbox, help viewer and mobile selectors."""
import datetime, json, re, zlib, struct
import pytest
from conftest import again, page_method, put

A = 'App/OA/Asset/'


def text(r):
    return r.content.decode('utf-8')


def post(s, url, page, target='', **fields):
    return again(s, page, url, **dict({'__EVENTTARGET': target, '__EVENTARGUMENT': ''}, **fields))


def grid_action(s, url, page, keys, action):
    """Ticks the enabled boxes of the grid rows holding one of keys, as a browser does, and clicks the pager's batch link."""
    t = text(page)
    ticks = {m.group(1): 'on' for r in re.findall(r'<tr[^>]*>(.*?)</tr>', t, re.S) if any(k in r for k in keys)
             for m in re.finditer(r'name="(GridView1\$\w+\$cbxCheck)"(?! disabled)', r)}
    link = re.search(r"__doPostBack\(&#39;(GridView1\$\w+\$%s)" % action, t).group(1)
    return post(s, url, page, link, **ticks)


def new_node(s, base, page, name):
    """Adds a first-level node through the Kind/Team form."""
    url = base + A + 'Admin/' + page
    r = post(s, url, s.get(url), 'FormView1$NewButton')
    return post(s, url, r, 'FormView1$InsertButton',
                **{'FormView1$NameTextBox': name, 'FormView1$OrderNoTextBox': '1', 'FormView1$cbx_Censor': 'on'})


def asset(s, base, **values):
    row = {'id': '', 'kind': KIND, 'team': TEAM, 'price': '1200', 'months': '24', 'date1': '2026-01-01',
           'addresser': 'admin', 'addresserText': '系统管理员', 'recipients': 'admin', 'recipientsText': '系统管理员'}
    row.update(values)
    assert '数据保存成功' in page_method(s, base + A + 'Adm/Post.aspx/setData', json=json.dumps(row))
    return row


KIND = TEAM = None


@pytest.fixture(scope='module', autouse=True)
def trees(admin, base, sql):
    global KIND, TEAM
    new_node(admin, base, 'Kind.aspx', '办公设备')
    new_node(admin, base, 'Team.aspx', '在用')
    KIND = sql("SELECT Code FROM WebOA_AssetKind WHERE Name = '办公设备'")[0][0]
    TEAM = sql("SELECT Code FROM WebOA_AssetTeam WHERE Name = '在用'")[0][0]


def test_my_assets_list_and_delete(admin, base, sql):
    asset(admin, base, num='L-1', name='列表台式机', team='0000')
    asset(admin, base, num='L-2', name='列表打印机')
    asset(admin, base, num='L-3', name='别人的椅子', addresser='lisi')
    url = base + A + 'Adm/List.aspx'
    page = admin.get(url)
    assert '列表台式机' in text(page) and '别人的椅子' not in text(page)
    assert '列表台式机' not in text(grid_action(admin, url, page, ['列表'], 'lbtDeleteAll'))
    listed = json.loads(page_method(admin, url + '/getList', kind=KIND, search='L-'))['data']
    assert [a['name'] for a in listed] == ['列表打印机']
    assert page_method(admin, url + '/delData', id=str(listed[0]['id'])) == '{"data":true,"error":""}'
    chair = sql("SELECT Id FROM WebOA_Asset WHERE Num = 'L-3'")[0][0]
    page_method(admin, base + A + 'Adm/Post.aspx/setData', json=json.dumps({'id': str(chair), 'name': '改名'}))
    assert sql("SELECT Name FROM WebOA_Asset WHERE Num LIKE 'L-%'") == [('别人的椅子',)]


def test_add_and_edit_asset_form(admin, base, sql):
    url = base + A + 'Adm/Post.aspx'
    page = admin.get(url)
    assert 'value="系统管理员" name="FormView1$tbxRecipientsText"' in text(page)
    fields = {'FormView1$tbxNum': 'P-1', 'FormView1$tbxName': '投影仪', 'FormView1$tbxPrice': '3000', 'FormView1$tbxMonths': '36',
              'FormView1$tbxDate1': '2026/3/1', 'FormView1$ddlDept': '0001', 'FormView1$ddlKind': KIND, 'FormView1$ddlTeam': TEAM,
              'FormView1$InsertButton': '保存'}
    assert '添加成功' in text(post(admin, url, page, **fields))
    (id_, dept, kind, date1, rec), = sql("SELECT Id, Dept, Kind, Date1, Recipients FROM WebOA_Asset WHERE Num = 'P-1'")
    assert (dept, kind, date1[:10], rec) == ('0001', KIND, '2026-03-01', 'admin')
    edit = admin.get(url + '?id=%d' % id_)
    assert 'value="投影仪"' in text(edit)
    data = {k: v for v, k in re.findall(r'value="([^"]*)" name="(FormView1\$\w+)"', text(edit))}
    data.update({'FormView1$tbxName': '投影仪二号', 'FormView1$ddlDept': '0001', 'FormView1$ddlKind': KIND,
                 'FormView1$ddlTeam': TEAM, 'FormView1$UpdateButton': '保存'})
    assert '修改成功' in text(post(admin, url + '?id=%d' % id_, edit, **data))
    got = json.loads(page_method(admin, url + '/getData', id=str(id_)))['data'][0]
    assert (got['name'], got['date1'], got['recipients']) == ('投影仪二号', '2026-03-01', 'admin')
    assert page_method(admin, url + '/check', field='Num', value='P-1') == 'P-1'


def test_view_asset_with_depreciated_value(admin, base, sql):
    today = datetime.date.today()
    start = datetime.date(today.year - (today.month <= 6), (today.month - 7) % 12 + 1, 1)
    asset(admin, base, num='V-1', name='服务器', dept='0001', date1=start.isoformat())
    id_ = sql("SELECT Id FROM WebOA_Asset WHERE Num = 'V-1'")[0][0]
    assert 'value="服务器"' in text(admin.get(base + A + 'View.aspx?id=%d' % id_))
    got = json.loads(page_method(admin, base + A + 'View.aspx/getData', id=str(id_)))['data'][0]
    assert (got['dept'], got['value'], got['teamName']) == ('总部', 900, '在用')


def test_assets_in_my_custody(admin, base):
    asset(admin, base, num='F-1', name='共管相机', recipients='lisi,admin')
    asset(admin, base, num='F-2', name='他人相机', recipients='lisi')
    asset(admin, base, num='F-3', name='<i>镜头</i>', addresser='lisi', recipients='admin')
    page = text(admin.get(base + A + 'Find.aspx'))
    assert '共管相机' in page and '他人相机' not in page and '&lt;i&gt;镜头' in page and '<i>镜头' not in page
    listed = json.loads(page_method(admin, base + A + 'Find.aspx/getList', kind='', search='相机'))['data']
    assert [a['num'] for a in listed] == ['F-1']


def test_all_assets_admin_search_and_delete_scrapped(admin, base, sql):
    asset(admin, base, num='S-1', name='旧显示器', team='0000', addresser='lisi')
    asset(admin, base, num='S-2', name='新显示器', addresser='lisi')
    asset(admin, base, num='S-3', name='<b>屏</b>', addresser='lisi')
    url = base + A + 'Admin/Admin.aspx'
    page = post(admin, url, admin.get(url), tbx_Keyword='显示器', btn_Search='搜索')
    rows = re.findall(r'<tr[^>]*>(.*?)</tr>', text(page), re.S)
    assert len([r for r in rows if '显示器' in r]) == 2 and '列表打印机' not in text(page)
    assert all(('disabled' in r) == ('新显示器' in r) for r in rows if '显示器' in r)
    grid_action(admin, url, page, ['显示器'], 'lbtDeleteAll')
    assert sql("SELECT Num FROM WebOA_Asset WHERE Num LIKE 'S-%'") == [('S-2',), ('S-3',)]
    shown = text(post(admin, url, admin.get(url), tbx_Keyword='屏', btn_Search='搜索'))
    assert '&lt;b&gt;屏&lt;/b&gt;' in shown and '<b>屏' not in shown


def test_kind_and_team_trees(admin, base, sql):
    url = base + A + 'Admin/Kind.aspx'
    assert '增加成功' in text(new_node(admin, base, 'Kind.aspx', '车辆'))
    code = sql("SELECT Code FROM WebOA_AssetKind WHERE Name = '车辆'")[0][0]
    index = re.findall(r'sel\|(\d+)&#39;\)">车辆', text(admin.get(url)))[0]
    page = post(admin, url, admin.get(url), 'TreeView1', __EVENTARGUMENT='sel|' + index)
    page = post(admin, url, post(admin, url, page, 'FormView1$NewButton'), 'FormView1$InsertChild',
                **{'FormView1$NameTextBox': '轿车', 'FormView1$OrderNoTextBox': '2', 'FormView1$cbx_Censor': 'on'})
    assert sql("SELECT ParentId, Code FROM WebOA_AssetKind WHERE Name = '轿车'") == \
        [(sql("SELECT Id FROM WebOA_AssetKind WHERE Code = ?", code)[0][0], code + '0001')]
    page = post(admin, url, page, 'TreeView1', __EVENTARGUMENT='sel|' + index)
    page = post(admin, url, post(admin, url, page, 'FormView1$EditButton'), 'FormView1$UpdateButton',
                **{'FormView1$NameTextBox': '公务车辆', 'FormView1$OrderNoTextBox': '5', 'FormView1$cbx_Censor': 'on'})
    assert sql("SELECT Name, OrderNo FROM WebOA_AssetKind WHERE Code = ?", code) == [('公务车辆', 5)]
    asset(admin, base, num='K-1', name='轿车一号', kind=code + '0001')
    assert '当前分类下有记录' in text(post(admin, url, page, 'FormView1$DeleteButton'))
    assert sql("SELECT COUNT(*) FROM WebOA_AssetKind WHERE Code LIKE ?", code + '%') == [(2,)]
    team = base + A + 'Admin/Team.aspx'
    index = re.findall(r'sel\|(\d+)&#39;\)">报废', text(admin.get(team)))[0]
    page = post(admin, team, admin.get(team), 'TreeView1', __EVENTARGUMENT='sel|' + index)
    assert '当前状态不允许删除' in text(post(admin, team, page, 'FormView1$DeleteButton'))


def test_inbox_read_save_delete(admin, base, sql):
    png = b'\x89PNG-attachment'
    one = put("INSERT INTO WebOA_Mail (Subject, AddresserText, SendTime, Censor, Recipients, File0, File0Name, File0Type, File0Size) "
              "VALUES ('周会通知', '张三', ?, 1, 'lisi,admin', ?, 'a.png', 'image/png', ?)", datetime.datetime.now().isoformat(' ')[:19], png, len(png))
    two = put("INSERT INTO WebOA_Mail (Subject, AddresserText, SendTime, Censor, Recipients) VALUES ('报销说明', '李四', ?, 1, 'admin')",
              datetime.datetime.now().isoformat(' ')[:19])
    put("INSERT INTO WebOA_Mail (Subject, AddresserText, SendTime, Censor, Recipients) VALUES ('别人的信', '李四', ?, 1, 'lisi')",
        datetime.datetime.now().isoformat(' ')[:19])
    url = base + 'App/OA/Mail/Receive.aspx'
    page = admin.get(url)
    assert '当前有2封邮件' in text(page) and '别人的信' not in text(page)
    for _ in range(2):
        page = grid_action(admin, url, page, ['周会通知'], 'lbtReadAll')
    assert sql("SELECT RuleRead FROM WebOA_Mail WHERE Id = ?", one) == [('admin',)]
    unread = re.search(r'<option value="([^"]*)">未读', text(page)).group(1).replace('&#39;', "'")
    filtered = post(admin, url, page, ddlStatus=unread, btnSearch='搜索')
    assert '当前有1封邮件' in text(filtered) and '周会通知' not in text(filtered)
    grid_action(admin, url, admin.get(url), ['周会通知'], 'lbtSaveAll')
    assert sql("SELECT Subject, Owner, File0 FROM WebOA_MailSave") == [('周会通知', 'admin', png)]
    page = grid_action(admin, url, admin.get(url), ['周会通知'], 'lbtDeleteAll')
    assert '周会通知' not in text(page) and sql("SELECT RuleList FROM WebOA_Mail WHERE Id = ?", one) == [('admin',)]
    assert page_method(admin, url + '/delMail', id=two) == '{"data":"True","error":""}'
    today = datetime.date.today().isoformat()
    assert json.loads(page_method(admin, url + '/getList', date1=today, date2=today, search=''))['data'] == []


def png(w, h):
    def chunk(t, d):
        return struct.pack('>I', len(d)) + t + d + struct.pack('>I', zlib.crc32(t + d))
    raw = b''.join(b'\0' + b'\xff\0\0' * w for _ in range(h))
    return (b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', w, h, 8, 2, 0, 0, 0))
            + chunk(b'IDAT', zlib.compress(raw)) + chunk(b'IEND', b''))


def test_help_viewer_file_and_image(admin, base, sql):
    root = put("INSERT INTO system_HelpKind (ParentId, Code, Name, OrderNo, Censor) VALUES (0, '0901', '入门', 1, 1)")
    put("INSERT INTO system_HelpKind (ParentId, Code, Name, OrderNo, Censor) VALUES (?, '09010001', '登录', 1, 1)", root)
    first = put("INSERT INTO system_Help (Kind, Subject, Body, Censor, ViewAmount, File0, File0Name, File0Type, File0Size, File1, File1Name, File1Type, File1Size) "
                "VALUES ('0901', '如何开始', '<p>先登录</p>', 1, 0, ?, 'pic.png', 'image/png', 1, ?, '手册.txt', 'text/plain', 5)", png(40, 20), b'hello')
    login = put("INSERT INTO system_Help (Kind, Subject, Body, Censor, ViewAmount) VALUES ('09010001', '登录说明', '<p>输入密码</p>', 1, 0)")
    url = base + 'Help/help.aspx'
    page = admin.get(url + '?Kind=0901')
    assert '<title>\r\n\t如何开始' in text(page) and 'img.ashx?id=%d&fid=0' % first in text(page)
    node = re.findall(r'(sel\|[\d_]+)&#39;\)">登录<', text(page))[0]
    page = post(admin, url + '?Kind=0901', page, 'TreeView1', __EVENTARGUMENT=node)
    assert '<p>输入密码</p>' in text(page)
    assert sql("SELECT Id, ViewAmount, RuleRead FROM system_Help WHERE Kind LIKE '0901%' ORDER BY Id") == [(first, 1, 'admin'), (login, 1, 'admin')]
    f = admin.get(base + 'Help/file.ashx?id=%d&fid=1' % first)
    assert f.content == b'hello' and f.headers['Content-Type'] == 'APPLICATION/OCTET-STREAM'
    img = admin.get(base + 'Help/img.ashx?id=%d&fid=0&width=20' % first).content
    assert img[:4] == b'\x89PNG' and struct.unpack('>II', img[16:24]) == (20, 10)
    assert '　登录' in page_method(admin, url + '/getList')
    assert '先登录' in page_method(admin, url + '/getData', kind='0901')


def test_mobile_selectors(admin, base):
    put("INSERT INTO system_AddressKind (ParentId, Code, Name, OrderNo, Censor) VALUES (0, '0901', '客户', 1, 1)")
    put("INSERT INTO system_Address (Kind, TrueName, PrivateEmail, RuleRead, RuleWrite) VALUES ('0901', '王五', 'wang@example.com', 'admin', 'admin')")
    put("INSERT INTO system_Address (Kind, TrueName, PrivateEmail, RuleRead, RuleWrite) VALUES ('0901', '赵六', 'zhao@example.com', 'lisi', 'lisi')")
    put("INSERT INTO WebOA_FileKind (ParentId, Code, Name, OrderNo, Censor, RuleManage) VALUES (0, '0901', '我的文档', 1, 1, 'admin')")
    put("INSERT INTO WebOA_File (Kind, Subject, File0Name) VALUES ('0901', '合同', '合同.doc')")
    put("INSERT INTO system_UserKind (ParentId, Code, Name, OrderNo, Censor, RuleRead) VALUES (0, '0902', '分部', 2, 1, 'admin')")
    c = base + 'App/Common/'
    assert {'Name': '客户', 'Code': '0901', 'Total': 1} in json.loads(page_method(admin, c + 'm_selectEmail.aspx/getAddressKind'))
    assert [a['PrivateEmail'] for a in json.loads(page_method(admin, c + 'm_selectEmail.aspx/getAddress', kind='0901'))] == ['wang@example.com']
    assert page_method(admin, c + 'm_selectEmail.aspx/outMail') is False
    assert {'Name': '我的文档', 'Code': '0901', 'Total': 1} in json.loads(page_method(admin, c + 'm_selectFile.aspx/getFileKind'))
    assert json.loads(page_method(admin, c + 'm_selectFile.aspx/getFile', kind='0901'))[0]['File0Name'] == '合同.doc'
    orgs = [o['Code'] for o in json.loads(page_method(admin, c + 'm_selectUser.aspx/getOrg'))]
    assert '0902' in orgs and '0001' not in orgs
    assert {'UserName': 'admin', 'TrueName': '系统管理员'} in json.loads(page_method(admin, c + 'm_selectUser.aspx/getUser', kind='0001'))
