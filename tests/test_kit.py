"""Personal kit and selectors: old (~/App/X), new (~/App/Kit/X) and mobile (~/App/m_X) pages."""
import base64, datetime, json, re
from conftest import again, page_data, page_method, postback, form_fields, login

K = 'App/Kit/'
PNG = base64.b64decode('iVBORw0KGgoAAAANSUhEUgAAAAIAAAACCAIAAAD91JpzAAAAEElEQVR4nGP4z8AARAwQCgAf7gP9i18U1AAAAABJRU5ErkJggg==')
CP = 'ChangePassword1$ChangePasswordContainerID$'


def text(r):
    assert r.status_code == 200, r.text[:2000]
    return re.sub(r'\s+', ' ', re.sub('<[^!>][^>]*>', ' ', r.text))


def change_password(s, base, page, old, new):
    return text(postback(s, base + page, {CP + 'CurrentPassword': old, CP + 'NewPassword': new, CP + 'ConfirmNewPassword': new,
                                          CP + 'ChangePasswordPushButton': 'x'}))


def test_change_password_old_and_new_page(base, sql):
    s, _ = login(base, 'admin', 'Admin@123')
    assert '您的密码已修改' in change_password(s, base, 'App/Account.aspx', 'Admin@123', 'Temp@1234')
    s2, _ = login(base, 'admin', 'Temp@1234')
    assert '.WEBOA' in s2.cookies
    assert '您的密码已修改' in change_password(s2, base, K + 'Account.aspx', 'Temp@1234', 'Admin@123')
    assert sql("SELECT AllowMAC FROM system_UserDetail WHERE UserName = 'admin'")[0][0].startswith(',')
    assert '.WEBOA' in login(base, 'admin', 'Admin@123')[0].cookies


def test_password_changed_again_and_again_on_the_profile_page(admin, base):
    old = 'Admin@123'
    for new in ['Temp@%d' % i for i in range(9)] + ['Admin@123']:
        assert page_data(admin, base + K + 'UserDetail.aspx/setPassword', oldPassword=old, newPassword=new) == {'data': '密码修改成功！', 'error': ''}
        old = new
    assert '.WEBOA' in login(base, 'admin', 'Admin@123')[0].cookies


def test_profile_photo_and_image_handlers(admin, base, sql):
    d = form_fields(admin.get(base + 'App/UserDetail.aspx').text)
    d.update({'FormView1$tbxNickName': '小管', 'FormView1$tbxStation': '经理', 'FormView1$btnSave': ' 保 存 '})
    r = admin.post(base + 'App/UserDetail.aspx', data=d, files={'FormView1$fupImage': ('a.png', PNG, 'image/png')})
    assert '当前用户信息修改成功' in text(r)
    assert sql("SELECT NickName, Station, ImageType FROM system_UserDetail WHERE UserName = 'admin'") == [('小管', '经理', 'image/png')]
    for u in ('App/Img.ashx?user=admin&size=20', K + 'UserImg.ashx?user=admin&size=10&gray=1'):
        assert admin.get(base + u).content[:4] == b'\x89PNG'
    assert page_data(admin, base + K + 'UserDetail.aspx/setData', json='{"signature":"签名"}')['data'] == '数据保存成功！'
    assert page_data(admin, base + K + 'UserDetail.aspx/getData')['data'][0]['signature'] == '签名'
    assert page_data(admin, base + K + 'UserDetail.aspx/setPassword', oldPassword='bad', newPassword='x12345')['error'] == '原密码错误！'
    assert '当前用户信息修改成功' in text(postback(admin, base + K + 'UserDetail.aspx', {'FormView1$tbxNickName': '管', 'FormView1$btnSave': '保存'}))
    assert sql("SELECT NickName, ImageType, length(Image) > 0 FROM system_UserDetail WHERE UserName = 'admin'") == [('管', 'image/png', 1)]


def test_profile_of_a_user_without_record(admin, base):
    for page in ('App/UserDetail.aspx', K + 'UserDetail.aspx'):
        assert admin.get(base + page, params={'user': 'nobody'}).status_code == 200


def test_mail_settings_insert_then_update(admin, base, sql):
    f = {'FormView1$EmailTextBox': 'a@b.cn', 'FormView1$POP3TextBox': 'pop.b.cn', 'FormView1$tbxPassword': 'pw'}
    assert '邮箱设置成功' in text(postback(admin, base + 'App/MailSettings.aspx', dict(f, **{'FormView1$InsertButton': '保存'})))
    f.update({'FormView1$EmailTextBox': 'c@b.cn', 'FormView1$tbxPassword': '', 'FormView1$tbxSmtpPassword': 'sp', 'FormView1$UpdateButton': '保存'})
    assert '邮箱设置成功' in text(postback(admin, base + K + 'MailSettings.aspx', f))
    assert sql("SELECT Email, Password, SMTP_Password, POP3_Port FROM system_Service WHERE Owner = 'admin'") == [('c@b.cn', 'cHc=', 'c3A=', 110)]


def test_contact_create_edit_check_autocomplete(admin, base, sql):
    r = postback(admin, base + 'App/AddressPost.aspx', {'FormView1$tbx_TrueName': '李四', 'FormView1$tbxCompanyName': '某公司', 'FormView1$ddlKind': '0001',
                                                         'FormView1$ddlTeam': '0001', 'FormView1$btnSave': '保存'})
    assert '当前联系人资料添加成功' in text(r)
    r = postback(admin, base + K + 'AddressPost.aspx', {'FormView1$tbxTrueName': '孙七', 'FormView1$ddlKind': '0001', 'FormView1$ddlTeam': '0001', 'FormView1$btnSave': '保存'})
    assert '当前联系人资料添加成功' in text(r)
    uid = sql("SELECT UserId FROM system_Address WHERE TrueName = '孙七'")[0][0]
    r = postback(admin, base + K + 'AddressPost.aspx?id=%d' % uid, {'FormView1$tbxTrueName': '孙七', 'FormView1$tbxMobilePhone': '138',
                                                                     'FormView1$ddlKind': '0001', 'FormView1$ddlTeam': '0001', 'FormView1$btnSave': '保存'})
    assert '当前联系人资料修改成功' in text(r)
    assert sql("SELECT MobilePhone, RuleWrite, Region FROM system_Address WHERE TrueName IN ('孙七', '李四') ORDER BY TrueName") == [('138', 'admin', ''), (None, 'admin', '420300')]
    assert page_data(admin, base + K + 'AddressPost.aspx/Check', field='TrueName', value='孙七') == '孙七'
    assert page_data(admin, base + K + 'AddressPost.aspx/Check', field='TrueName', value='无此人') == ''
    assert page_method(admin, base + 'App/AddressPost.aspx/getItem', prefixText='ls', count=5) == ['李四']
    assert page_method(admin, base + K + 'AddressPost.aspx/getItem', query='sq', limit=5) == ['孙七']
    assert page_data(admin, base + K + 'AddressPost.aspx/getData', id=str(uid))['data'][0]['mobilePhone'] == '138'
    new = page_data(admin, base + K + 'AddressPost.aspx/setData', json='{"id":"","trueName":"周八","kind":"0001","team":"0001","ruleWrite":"admin"}')['data']
    assert sql("SELECT TrueName FROM system_Address WHERE UserId = ?", int(new)) == [('周八',)]


def test_contacts_list_search_filter_bulk_delete(admin, base, sql):
    r = postback(admin, base + 'App/Address.aspx', {'tbx_Keyword': 'ls', 'btnSearch': '搜索'})
    assert '当前有1个联系人' in text(r) and '李四' in r.text
    target = re.findall(r"__doPostBack\(&#39;([^&]*lbtDeleteAll)", r.text)[0]
    r = again(admin, r, tbx_Keyword='ls', __EVENTTARGET=target, **{'GridView1$ctl02$cbxCheck': 'on'})
    assert '当前有0个联系人' in text(r) and not sql("SELECT 1 FROM system_Address WHERE TrueName = '李四'")
    assert {'name': '客户', 'code': '0001', 'total': 2} in page_data(admin, base + K + 'Address.aspx/getKinds')['data']
    assert [a['trueName'] for a in page_data(admin, base + K + 'Address.aspx/search', search='sq')['data']] == ['孙七']
    assert len(page_data(admin, base + K + 'Address.aspx/getList', kind='0001')['data']) == 2
    r = postback(admin, base + K + 'Address.aspx', {'tbx_Keyword': 'zb', 'btnSearch': '搜索'})
    assert '当前有1个联系人' in text(r) and '周八' in r.text
    r = again(admin, r, tbx_Keyword='zb', __EVENTTARGET='lbtDeleteAll', **{'GridView1$ctl02$cbxCheck': 'on'})
    assert '当前有0个联系人' in text(r) and [t for (t,) in sql("SELECT TrueName FROM system_Address WHERE TrueName IN ('孙七', '周八')")] == ['孙七']


def test_tasks_create_list_calendar_status_delete(admin, base, sql):
    r = postback(admin, base + K + 'TaskPost.aspx', {'FormView1$tbxName': '写月报', 'FormView1$tbxBeginDate': '2026-01-31', 'FormView1$ddlCycle': '1',
                                                      'FormView1$ddlOrderId': '进行中', 'FormView1$btnSubmit': '保存'})
    assert '当前任务添加成功' in text(r)
    tid, station, end = sql("SELECT Id, Station, EndDate FROM system_UserTask WHERE Name = '写月报'")[0]
    assert station == 'admin' and end.startswith('2026-02-28')
    r = postback(admin, base + K + 'TaskPost.aspx?id=%d&mode=read' % tid, {'FormView1$ddlOrderId': '已完成', 'FormView1$tbxComment': '完成', 'FormView1$btnSave': '办理'})
    assert '办理信息提交成功' in text(r)
    assert sql("SELECT OrderId, Comment, BeginDate, FinishDate FROM system_UserTask WHERE Id = ?", tid) == [('已完成', '完成', end, end)]
    assert page_data(admin, base + K + 'TaskPost.aspx/setComment', json='{"id":"%d","orderId":"等他人","comment":"等"}' % tid)['data'] == '数据保存成功！'
    assert page_data(admin, base + K + 'TaskPost.aspx/getData', id=str(tid))['data'][0]['orderId'] == '等他人'
    assert page_method(admin, base + 'App/m_Task.aspx/setTask', Id='', Name='打电话', Date='2026-12-20', Cycle='0', ContactName='', ContactId='', Description='', Finish='未开始')
    got = json.loads(page_method(admin, base + 'App/m_Task.aspx/GetTask', date1='2026-01-01', date2='2027-12-31', finish="OrderId <> '已完成'"))
    assert [t['Name'] for t in got] == ['写月报', '打电话']
    assert [t['name'] for t in page_data(admin, base + K + 'Task.aspx/getList', date1='2026-01-01', date2='2027-12-31', status='未开始', search='dd')['data']] == ['打电话']
    r = admin.get(base + K + 'Task.aspx')
    assert '当前有2项任务' in text(r) and '写月报' in r.text
    assert '20 1' in text(again(admin, r, __EVENTTARGET='Menu1', __EVENTARGUMENT='1'))
    assert '无传阅的任务' in text(again(admin, r, __EVENTTARGET='Menu1', __EVENTARGUMENT='2'))
    assert '·任务“写月报”删除成功' in text(again(admin, r, __EVENTTARGET='GridView1$ctl02$lbtDelete'))
    r = admin.get(base + 'App/Task.aspx')
    assert '当前有1项任务' in text(r)
    r = again(admin, r, __EVENTTARGET='GridView1$ctl02$ddlOrderId', **{'GridView1$ctl02$ddlOrderId': '进行中'})
    assert sql("SELECT OrderId, Comment LIKE '%系统管理员 进行中%' FROM system_UserTask WHERE Name = '打电话'") == [('进行中', 1)]
    assert '·任务“打电话”删除成功' in text(again(admin, r, __EVENTTARGET='GridView1$ctl02$lbtDelete'))
    assert page_data(admin, base + K + 'Task.aspx/delData', id=str(tid))['data'] is False and not sql("SELECT 1 FROM system_UserTask WHERE Name IN ('写月报', '打电话')")


def test_task_deleted_while_tasks_are_passed_to_me(admin, base, sql):
    for name in ('传阅甲', '传阅乙'):
        postback(admin, base + K + 'TaskPost.aspx', {'FormView1$tbxName': name, 'FormView1$tbxBeginDate': '2026-12-01', 'FormView1$ddlCycle': '1',
                                                    'FormView1$hdfRuleRead': 'admin', 'FormView1$ddlOrderId': '进行中', 'FormView1$btnSubmit': '保存'})
    r = again(admin, admin.get(base + K + 'Task.aspx'), __EVENTTARGET='GridView1$ctl02$lbtDelete')
    assert '删除成功' in text(r) and len(sql("SELECT 1 FROM system_UserTask WHERE Name LIKE '传阅%'")) == 1
    assert '删除成功' in text(again(admin, r, __EVENTTARGET='GridView1$ctl02$lbtDelete'))


def test_calendar_of_another_month_marks_its_own_and_handled_tasks(admin, base, sql):
    day = (datetime.date.today().replace(day=28) + datetime.timedelta(days=5)).replace(day=15).isoformat() + ' 00:00:00.000'
    sql("INSERT INTO system_UserTask (Station, Name, Cycle, EndDate, OrderId, RuleWrite) VALUES ('admin', '下月自办', 0, ?, '进行中', ''), ('other', '下月代办', 0, ?, '进行中', 'admin')", day, day)
    for page in (K + 'Task.aspx', 'App/Task.aspx'):
        r = again(admin, admin.get(base + page), __EVENTTARGET='Menu1', __EVENTARGUMENT='1')
        r = again(admin, r, __EVENTTARGET='Calendar1', __EVENTARGUMENT=max(re.findall(r"Calendar1','(V\d+)", r.text), key=lambda v: int(v[1:])))
        assert 'title="下月自办"' in r.text and 'title="下月代办"' in r.text, page
        r = again(admin, r, __EVENTTARGET='Menu1', __EVENTARGUMENT='1')
        assert 'title="下月自办"' in r.text and 'title="下月代办"' in r.text, page
    sql("DELETE FROM system_UserTask WHERE Name LIKE '下月%'")


def test_comment_only_on_own_or_handled_tasks(admin, base, sql):
    sql("INSERT INTO system_UserTask (Station, Name, Cycle, OrderId, RuleWrite, RuleRead) VALUES ('other', '他人任务', 0, '进行中', '', 'admin')")
    (tid,), = sql("SELECT Id FROM system_UserTask WHERE Name = '他人任务'")
    assert page_data(admin, base + K + 'TaskPost.aspx/setComment', json='{"id":"%d","orderId":"已放弃","comment":"阅"}' % tid)['error'] == '数据保存失败！'
    assert page_data(admin, base + K + 'TaskPost.aspx/setData', json='{"id":"%d","name":"改名"}' % tid)['error'] == '数据保存失败！'
    assert sql("SELECT Name, OrderId, Comment FROM system_UserTask WHERE Id = ?", tid) == [('他人任务', '进行中', None)]
    sql("DELETE FROM system_UserTask WHERE Id = ?", tid)


def test_attendance_clock_in_and_month(admin, base, sql):
    r = postback(admin, base + K + 'Task.aspx', {'__EVENTTARGET': 'Menu1', '__EVENTARGUMENT': '3'})
    assert '签到' in text(r) and '31日' in r.text
    assert page_data(admin, base + K + 'Task.aspx/setAttendance')['data']
    month = page_data(admin, base + K + 'Task.aspx/getAttendance')['data']
    assert len(month) == 1 and month[0]['HumanId'] == 'admin'
    assert sql("SELECT COUNT(*) FROM system_Attendance WHERE HumanId = 'admin'") == [(1,)]


def test_ledger_mobile_and_kit_pages(admin, base, sql):
    assert page_method(admin, base + 'App/m_Money.aspx/setMoney', Id='', Date='2026-12-01', Name='工资', Income='1000', Payout='0', Description='')
    got = json.loads(page_method(admin, base + 'App/m_Money.aspx/GetMoney', date1='2026-01-01', date2='2026-12-31', key='gz'))
    assert got[-1]['Name'] == '1000(余额)' and page_method(admin, base + 'App/m_Money.aspx/getItem', q='gz', limit=5) == ['工资']
    r = admin.get(base + K + 'money.aspx')
    assert '当前有1条记录' in text(r) and '结余 1000' in text(r)
    f = {'GridView1$ctl03$tbxDate': '2026-12-02 12:00:00', 'GridView1$ctl03$tbxName': '午餐', 'GridView1$ctl03$tbxIncome': '0', 'GridView1$ctl03$tbxPayout': '30'}
    r = again(admin, r, **dict(f, **{'GridView1$ctl03$btnSave': '添加'}))
    assert '·收支项目“午餐”添加成功' in text(r) and sql("SELECT Owner, Payout FROM system_Money WHERE Name = '午餐'") == [('admin', 30)]
    assert page_data(admin, base + K + 'money.aspx/setData', json='{"id":"","date":"2026-12-03","name":"奖金","income":"200","payout":"0"}')['error'] == ''
    assert [m['name'] for m in page_data(admin, base + K + 'money.aspx/getData', date1='2026-12-01', date2='2026-12-31', search='')['data']] == ['工资', '午餐', '奖金']
    assert page_method(admin, base + K + 'money.aspx/getItem', query='wc', limit=5) == ['午餐']
    r = admin.get(base + K + 'money.aspx')
    r = again(admin, r, __EVENTTARGET='lbtDeleteAll', **{'GridView1$ctl03$cbxCheck': 'on'})
    assert '·收支项目“午餐”删除成功' in text(r) and [n for (n,) in sql("SELECT Name FROM system_Money WHERE Owner = 'admin' ORDER BY Id")] == ['工资', '奖金']


def test_mobile_ledger_of_an_empty_range_totals_zero(admin, base):
    got = json.loads(page_method(admin, base + 'App/m_Money.aspx/GetMoney', date1='2001-01-01', date2='2001-01-31', key=''))
    assert got == [dict(got[0], Name='0(余额)', Income=0, Payout=0)]


def test_notes_old_new_mobile(admin, base, sql):
    notes = {'Note%d' % i: '记事%d' % i for i in range(10)}
    assert page_method(admin, base + 'App/Note.aspx/setNote', **notes)
    assert '>记事3</textarea>' in admin.get(base + 'App/Note.aspx').text
    assert json.loads(page_method(admin, base + 'App/m_Note.aspx/GetNote'))[0]['Note9'] == '记事9'
    assert page_method(admin, base + 'App/m_Note.aspx/setNote', **dict(notes, Note0='手机'))
    assert page_data(admin, base + K + 'note.aspx/setData', json='{"note1":"新记事"}')['data'] == '数据保存成功！'
    assert page_data(admin, base + K + 'note.aspx/getData')['data'][0]['note1'] == '新记事'
    assert page_data(admin, base + K + 'note.aspx/setData', json='{"note1 = 1 --":"x"}')['error'] == '数据保存失败！'
    assert sql("SELECT Note0, Note1, Note2 FROM system_UserDetail WHERE UserName = 'admin'") == [('手机', '新记事', '记事2')]


def test_partner_groups_and_members(admin, base, sql):
    r = again(admin, admin.get(base + 'App/Partner.aspx'), **{'FormView1$NewButton': '新建'})
    r = again(admin, r, **{'FormView1$tbxName': '好友', 'FormView1$InsertButton': '新建分组'})
    assert '当前分组创建成功' in text(r) and sql("SELECT Code, Name, RuleManage, ParentId FROM system_UserTeam WHERE RuleManage = 'admin'") == [('0001', '好友', 'admin', 0)]
    r = again(admin, r, __EVENTTARGET='TreeView2', __EVENTARGUMENT='sel|0_0')
    r = again(admin, r, tbx_Keyword='admin', btn_Query='搜索')
    r = again(admin, r, btnAdd='添加成员', TreeView1_cs_0_0='on')
    assert sql("SELECT Memo FROM system_UserTeam") == [('admin',)] and 'TreeView2_cs_0_0_0' in r.text
    r = again(admin, r, btnDel='移除成员', TreeView2_cs_0_0_0='on')
    assert sql("SELECT Memo FROM system_UserTeam") == [('',)]
    assert page_data(admin, base + K + 'Partner.aspx/setData', json='{"id":"","name":"客户群","memo":"admin"}')['data'] == '2'
    assert [g['name'] for g in page_data(admin, base + K + 'Partner.aspx/getData')['data']] == ['好友', '客户群']
    r = again(admin, admin.get(base + K + 'Partner.aspx'), __EVENTTARGET='TreeView2', __EVENTARGUMENT='sel|0_1')
    r = again(admin, r, **{'FormView1$DeleteButton': '删除'})
    assert '当前分组删除成功' in text(r) and sql("SELECT Name FROM system_UserTeam") == [('好友',)]


def test_postcode_lookup(admin, base):
    r = postback(admin, base + 'App/Postcode.aspx', {'tbxKeyword': '0512', 'btnSearch': '搜索'})
    assert '当前有1条记录' in text(r) and '苏州市' in r.text
    assert [x['name'] for x in page_data(admin, base + K + 'postcode.aspx/getData', search='bj')['data']] == ['北京市']
    assert '当前有' in text(admin.get(base + K + 'postcode.aspx'))


def test_shortcuts_by_role(admin, base, sql):
    code = sql("SELECT Code FROM system_Applications WHERE Name = '邮编区号'")[0][0]
    r = admin.get(base + 'App/Shortcut.aspx')
    box = re.findall(r'name="(TreeView1_cs_[0-9_]+)" type="checkbox" /><a[^>]*>邮编区号', r.text)[0]
    r = again(admin, r, btnAdd='添加', **{box: 'on'})
    assert sql("SELECT Interest FROM system_UserDetail WHERE UserName = 'admin'")[0][0].endswith(',' + code) and '邮编区号' in r.text.split('id="TreeView2"')[1]
    data = page_data(admin, base + K + 'shortcut.aspx/getData')['data']
    assert [a['Checked'] for a in data if a['Code'] == code] == [1]
    assert page_data(admin, base + K + 'shortcut.aspx/setData', json='{"interest":"%s"}' % code)['data'] == '数据保存成功！'
    r = admin.get(base + K + 'shortcut.aspx')
    r = again(admin, r, btnDel='删除', TreeView2_cs_0_0_0='on')
    assert sql("SELECT Interest FROM system_UserDetail WHERE UserName = 'admin'") == [('',)]


def test_selectors_return_chosen_values_to_opener(admin, base, sql):
    page_data(admin, base + K + 'AddressPost.aspx/setData', json='{"id":"","trueName":"郑九","privateEmail":"z@x.cn","kind":"0001","team":"0001","ruleWrite":"admin"}')
    cases = [('SelectApplication', {'TreeView1_cs_0_0': 'on', 'btn_Ok': '确定'}, None, "'0001','办公自动化'"),
             ('SelectRegion', {'TreeView1_cs_0_0': 'on', 'btnSave': '确定'}, None, "'110000','北京市'"),
             ('SelectIndustry', {'TreeView1_cs_0_0_1': 'on', 'btnSave': '确定'}, None, "'00010002','互联网服务'"),
             ('SelectContact', {'TreeView1_cs_0_0': 'on', 'btnSave': '确定'}, {'tbx_Keyword': 'zj', 'btnSearch': '搜索'}, "','郑九'"),
             ('SelectEmail', {'TreeView1_cs_0_0': 'on', 'tbx_Email': 'a@b.cn', 'btnSave': '确定'}, {'tbx_Keyword': '郑', 'btnSearch': '搜索'}, "'a@b.cn;z@x.cn','a@b.cn;郑九'"),
             ('SelectSingleUser', {'TreeView1_cs_0_0': 'on', 'btn_Ok': '确定'}, None, None),
             ('SelectUser', {'TreeView2_cs_0_0': 'on', 'btn_Ok': '确定'}, None, None)]
    for page, fields, search, chosen in cases:
        r = admin.get(base + 'App/Common/%s.aspx?frm=f1' % page)
        if search:
            r = again(admin, r, **search)
        m = re.search(r"parent\.parent\.popup\(new Array\('f1','([^']*)','([^']*)'\)\);", again(admin, r, **fields).text)
        assert m and (chosen + '))' in m.group(0) if chosen else sql("SELECT 1 FROM system_UserKind WHERE Code = ? AND Name = ?", *m.groups())), page
    assert page_data(admin, base + 'App/Common/SelectContact.aspx/search', search='zj')['data'][0]['trueName'] == '郑九'
    assert {'code': '0001', 'name': '总部', 'total': 1, 'checked': False, 'disabled': False} in page_data(admin, base + 'App/Common/SelectUser.aspx/getKind')['data']


def test_ledger_add_from_empty_grid_and_edit_row(admin, base, sql):
    find = {'Date1': '2020-1-1', 'Date2': '2030-12-31', 'tbxKeyword': '书费'}
    r = postback(admin, base + K + 'money.aspx', dict(find, btnSearch='搜索'))
    r = again(admin, r, **dict(find, **{'GridView1$ctl01$tbxDate': '2025-05-01', 'GridView1$ctl01$tbxName': '书费', 'GridView1$ctl01$tbxIncome': '0',
                                        'GridView1$ctl01$tbxPayout': '12', 'GridView1$ctl01$btnSave': '添加'}))
    assert '·收支项目“书费”添加成功' in text(r)
    r = again(admin, r, __EVENTTARGET='GridView1', __EVENTARGUMENT='Edit$0', **find)
    row = 'GridView1$ctl02$'
    r = again(admin, r, __EVENTTARGET=row + 'ctl05', **dict(find, **{row + 'ctl00': '2025-05-02', row + 'ctl01': '书费2', row + 'ctl03': '0', row + 'ctl04': '15'}))
    assert r.status_code == 200 and sql("SELECT Name, Payout FROM system_Money WHERE Name LIKE '书费%'") == [('书费2', 15)]
    sql("DELETE FROM system_Money WHERE Name = '书费2'")


def test_partner_member_buttons_wait_for_a_group(admin, base):
    for page in ('App/Partner.aspx', K + 'Partner.aspx'):  # clicked with no group chosen they answered HTTP 500
        r = admin.get(base + page)
        assert all(re.search(r'<input [^>]*name="%s"[^>]*disabled="disabled"' % b, r.text) for b in ('btnAdd', 'btnDel'))


def test_mobile_ledger_of_an_empty_period(admin, base):
    got = json.loads(page_method(admin, base + 'App/m_Money.aspx/GetMoney', date1='1990-01-01', date2='1990-12-31', key=''))
    assert [(m['Date'], m['Name']) for m in got] == [('合计：', '0(余额)')]


def test_contact_of_the_new_form_on_the_old_list_and_w3_8_mistyped_date_refused(admin, base, sql):
    r = postback(admin, base + K + 'AddressPost.aspx', {'FormView1$tbxTrueName': '钱九', 'FormView1$ddlKind': '0001', 'FormView1$ddlTeam': '0001', 'FormView1$btnSave': '保存'})
    assert '当前联系人资料添加成功' in text(r)
    for key in ('钱九', 'qj'):
        assert '钱九' in postback(admin, base + 'App/Address.aspx', {'tbx_Keyword': key, 'btnSearch': '搜索'}).text
    r = admin.post(base + 'App/m_Money.aspx/setMoney', json=dict(Id='', Date='2026-12-0x', Name='错日', Income='1', Payout='0', Description=''))
    assert 'Conversion failed' in r.json()['Message'] and not sql("SELECT 1 FROM system_Money WHERE Name = '错日'")
    assert admin.get(base + K + 'money.aspx').status_code == 200
