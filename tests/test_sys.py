"""System administration: users, organisation, parameters, message log, attendance sheet,
registration and upgrades, help documents, traffic statistics, the WeChat queue; WeChat calls go to
the stand-in in stubs/wechat."""
import re, time
import pytest, requests
from conftest import ENV, again, page_method

SYS = 'App/Sys/'
WX = 'http://127.0.0.1:%s/' % ENV['WX_PORT']


@pytest.fixture(scope='module')
def wx(admin):
    return lambda: requests.get(WX + '_state').json()


def post(s, url, r, **fields):
    return again(s, r, url, **fields)


def alerts(r):
    return re.findall(r"alert\('([^']*)'\)", r.text)


def add_user(s, base, name, true_name, mobile):
    return page_method(s, base + SYS + 'User.aspx/setData', userId='', trueName=true_name, userName=name, password=name + '12345',
                       kind='0001', director=False, userNo='7', mobilePhone=mobile, profession='Oa', mailSpace='100', fileSpace='100',
                       fileSize='10', msgAmount=True, censor=True, isApproved=True, isLocked=False)


def test_users_licence_cap_edit_export_delete_and_wechat_sync(admin, base, sql, wx):
    url, bar = base + SYS + 'User.aspx', {'cbl_Limit$0': '%', 'ddl_Kind': '', 'ddl_OrderBy': ' Order By Kind,UserNo'}
    r = admin.get(url)
    f = re.search(r'name="(GridView1\$ctl\d+\$)btnSave"', r.text).group(1)
    r = post(admin, url, r, **dict(bar, **{f + 'tbx_TrueName': '甲', f + 'tbx_UserName': 'jia', f + 'tbx_Password': 'jia123',
                                          f + 'ddl_Kind': '0001', f + 'tbx_UserNo': '5', f + 'btnSave': '添 加'}))
    assert '当前用户数超过许可用户数！' in r.text and not sql("SELECT 1 FROM aspnet_Users WHERE UserName = 'jia'")
    assert add_user(admin, base, 'yi', '乙', '13800000001') == '{"data":"用户创建成功！","error":""}'
    assert wx()['users']['yi']['name'] == '乙'
    r = admin.get(url)
    f = 'GridView1$%s$' % re.search(r'GridView1_(ctl\d+)_Label14_\d+">yi<', r.text).group(1)
    r = post(admin, url, r, **dict(bar, __EVENTTARGET=f + 'LinkButton3'))
    r = post(admin, url, r, **dict(bar, **{f + 'TextBox1': '乙二', f + 'tbx_Password': '', f + 'ddl_Kind': '0001', f + 'TextBox2': '7',
                                          f + 'TextBox3': '13900000001', f + 'cbl_Role$0': 'Oa', f + 'cbx_IsApproved': 'on', f + 'cbx_Censor': 'on', f + 'tbx_MailSpace': '200',
                                          f + 'tbx_FileSpace': '100', f + 'tbx_FileSize': '10', f + 'tbx_MsgAmount': '1', '__EVENTTARGET': f + 'LinkButton1'}))
    assert sql("SELECT TrueName, MobilePhone, MailSpace FROM system_UserDetail WHERE UserName = 'yi'") == [('乙二', '13900000001', 200)]
    assert sql("SELECT RoleName FROM aspnet_Roles JOIN aspnet_UsersInRoles USING (RoleId) JOIN aspnet_Users USING (UserId) WHERE UserName = 'yi'") == [('Oa',)]
    assert wx()['users']['yi']['mobile'] == '13900000001'
    pager = re.search(r'GridView1\$(ctl\d+)\$lbt_Exp', r.text).group(1)
    x = post(admin, url, r, **dict(bar, __EVENTTARGET='GridView1$%s$lbt_Exp' % pager))
    assert x.headers['Content-Type'] == 'application/vnd.ms-excel' and '乙二' in x.text and 'admin' in x.text
    r = post(admin, url, r, **dict(bar, **{f + 'cbxCheck': 'on', '__EVENTTARGET': 'GridView1$%s$lbtDeleteAll' % pager}))
    assert '用户“乙二”删除成功！' in r.text and not sql("SELECT 1 FROM system_UserDetail WHERE UserName = 'yi'") and 'yi' not in wx()['users']


def test_role_ticked_for_a_user_without_mobile_phone(admin, base, sql):
    url, bar = base + SYS + 'User.aspx', {'cbl_Limit$0': '%', 'ddl_Kind': '', 'ddl_OrderBy': ' Order By Kind,UserNo'}
    r = admin.get(url)
    f = 'GridView1$%s$' % re.search(r'GridView1_(ctl\d+)_Label14_\d+">admin<', r.text).group(1)
    r = post(admin, url, r, **dict(bar, __EVENTTARGET=f + 'LinkButton3'))
    row = {n: v for v, n in re.findall(r'<input type="text" (?:value="([^"]*)" )?name="(%s[^"]+)"' % re.escape(f), r.text)}
    row.update({n: v or 'on' for n, v in re.findall(r'name="(%s(?:cbl_Role\$\d+|cbx_\w+))" checked="checked"(?: value="(\w+)")?' % re.escape(f), r.text)})
    row[re.search(r'name="(%scbl_Role\$\d+)" value="OaMail"' % re.escape(f), r.text).group(1)] = 'OaMail'
    r = post(admin, url, r, **dict(bar, __EVENTTARGET=f + 'LinkButton1', **row))
    assert r.status_code == 200 and 'OaMail' in [n for n, in sql("SELECT RoleName FROM aspnet_Roles JOIN aspnet_UsersInRoles USING (RoleId) JOIN aspnet_Users USING (UserId) WHERE UserName = 'admin'")]

def test_organization_adds_sub_department_and_syncs(admin, base, sql, wx):
    url = base + SYS + 'Organization.aspx'
    tops = [c for (c,) in sql("SELECT Code FROM system_UserKind WHERE length(Code) = 4 ORDER BY OrderNo DESC, Code")]
    r = post(admin, url, admin.get(url), __EVENTTARGET='TreeView1', __EVENTARGUMENT='sel|0_%d' % tops.index('0001'))
    r = post(admin, url, r, __EVENTTARGET='FormView1$NewButton')
    r = post(admin, url, r, **{'FormView1$NameTextBox11': '研发部', 'FormView1$OrderNoTextBox11': '3', 'FormView1$cbx_Censor11': 'on', 'FormView1$btnSave': '保存'})
    assert alerts(r) == ['当前机构增加成功！'] and '研发部' in r.text
    id, code = sql("SELECT Id, Code FROM system_UserKind WHERE Name = '研发部'")[0]
    (parent,), = sql("SELECT Id FROM system_UserKind WHERE Code = ?", code[:4])
    assert code == '00010001' and wx()['departments'][str(id)] == {'id': id, 'name': '研发部', 'parentid': parent, 'order': 3}


def test_parameter_token_check_and_test_send(admin, base, wx):
    add_user(admin, base, 'bing', '丙', '13800000003')
    url = base + SYS + 'Parameter.aspx'
    r = admin.get(url)
    assert '成功：当前微信提醒接口配置有效！' in r.text
    r = post(admin, url, r, **{'FormView1$tbxTouser': 'bing,nobody', 'FormView1$tbxContent': '参数页测试', 'FormView1$btnSend': '发送消息'})
    assert '成功：当前微信提醒消息发送成功！（nobody 用户ID不存在）' in r.text
    assert {'touser': ['bing'], 'content': '参数页测试'} in wx()['messages']


def test_sms_modem_settings_saved(admin, base, sql):
    url = base + SYS + 'Parameter.aspx'
    r = post(admin, url, admin.get(url), __EVENTTARGET='Menu1', __EVENTARGUMENT='1')
    r = post(admin, url, r, __EVENTTARGET='FormView2$LinkButton1')
    port = re.search(r'ddl_SMTP_Port"[^>]*>\s*<option[^>]*value="([^"]*)"', r.text).group(1)  # the machine's serial ports
    r = post(admin, url, r, **{'FormView2$ddl_SMTP_Port': port, 'FormView2$tbx_SMTP': '+8613900000000', 'FormView2$tbx_Email': '115200',
                               'FormView2$NameTextBox': 'COM4', 'FormView2$btn_Save': '保存'})
    assert r.status_code == 200 and sql("SELECT Name, Email, SMTP, SMTP_Port FROM system_Service WHERE Owner = 'SMS'") == [('COM4', '115200', '+8613900000000', port)]


def test_wrong_secret_fails_the_token_check(admin, base, sql, wx):
    sql("UPDATE system_Service SET Password = 'wrong', POP3 = NULL WHERE Owner = 'SYS_WX1'")
    try:
        assert '失败：当前微信提醒接口配置无效！' in admin.get(base + SYS + 'Parameter.aspx').text
    finally:
        sql("UPDATE system_Service SET Password = 'secret' WHERE Owner = 'SYS_WX1'")


def test_message_log_lists_filters_and_deletes(admin, base, sql):
    assert requests.post(base + 'API/Messenger.asmx/AddMessage', json={'Addresser': 'admin', 'Password': 'Admin@123',
                                                                     'Recipients': 'admin', 'Message': '日志测试'}).json()['d'] == ''
    url, dates = base + SYS + 'SmsList.aspx', {'Date1': '2000/1/1', 'Date2': '2100/1/1', 'tbxKeyword': '日志测试'}
    r = post(admin, url, admin.get(url), **dict(dates, ddlCensor='0'))  # a new filter clears the keyword
    r = post(admin, url, r, **dict(dates, ddlCensor='0', btnSearch='查询'))
    assert '当前有0条消息' in r.text
    r = post(admin, url, r, **dict(dates, ddlCensor='*'))
    r = post(admin, url, r, **dict(dates, ddlCensor='*', btnSearch='查询'))
    assert '当前有1条消息' in r.text and '日志测试' in page_method(admin, url + '/getData', date1='2000-1-1', date2='2100-1-1', censor='1', search='日志测试')
    pager = re.search(r'GridView1\$(ctl\d+)\$lbtDeleteAll', r.text).group(1)
    r = post(admin, url, r, **dict(dates, ddlCensor='*', __EVENTTARGET='GridView1$%s$lbtDeleteAll' % pager, **{'GridView1$ctl02$cbxCheck': 'on'}))
    assert '共1条' in r.text and not sql("SELECT 1 FROM system_SMS WHERE Body LIKE '%日志测试%'")


def test_attendance_sheet_and_export(admin, base, sql):
    assert page_method(admin, base + 'App/Kit/Task.aspx/setAttendance').startswith('{"data":"')
    month, day = time.strftime('%Y-%m'), int(time.strftime('%d'))
    url = base + SYS + 'AttendanceList.aspx'
    r = post(admin, url, admin.get(url), tbxYearMonth=month, btnSearch='查询')
    clock = re.search(r'_lb?l%d_11_0">([^<]+)<' % day, r.text).group(1)
    assert '系统管理员' in r.text
    x = post(admin, url, r, tbxYearMonth=month, **{re.search(r'name="(GridView1\$ctl\d+\$btn_Exp)"', r.text).group(1): '导出'})
    assert x.headers['Content-Type'] == 'application/vnd.ms-excel' and 'id="GridView2"' in x.text
    assert re.search(r'lbl%d_32_0">%s<' % (day, clock), x.text)


def test_registration_refuses_and_upgrade_packages_are_stored(admin, base, sql):
    url = base + SYS + 'Upgrade.aspx'
    r = admin.get(url)
    reg = post(admin, url, r, ddlProductCode='WebOA', ddlLicenses='10', tbxRegName='某单位', tbxRegCode='ABC', btnRegSoft=' 注册 ')
    assert alerts(reg) == ['注册失败：注册代码无效！'] and not sql("SELECT 1 FROM system_Licenses WHERE RegCode = 'ABC'")
    r = post(admin, url, r, __EVENTTARGET='Menu1', __EVENTARGUMENT='1')
    sql_text = "UPDATE system_Upgrade SET Description = N'已运行' WHERE Version = '9.1'"
    r = post(admin, url, r, ddlConnStr='ConnWeb', **{'FormView1$SubjectTextBox': '补丁', 'FormView1$VersionTextBox': '9.1', 'FormView1$ReleaseDateTextBox': '2026/1/1',
                                                     'FormView1$UpdateDataBaseTextBox': sql_text, 'FormView1$cbx_Censor1': 'on', 'FormView1$InsertPack': '新增升级包'})
    assert alerts(r) == ['升级包新增成功！'] and '补丁\t9.1</option>' in r.text
    r = post(admin, url, r, ddlConnStr='ConnWeb', DropDownList1='9.1', __EVENTTARGET='FormView1$btnRun', **{'FormView1$UpdateDataBaseTextBox': sql_text})
    assert alerts(r) == ['升级包运行成功（影响1行）！'] and sql("SELECT Description FROM system_Upgrade WHERE Version = '9.1'") == [('已运行',)]


def test_help_kind_document_attachment_list_and_download(admin, base, sql):
    url = base + SYS + 'Help/'
    r = post(admin, url + 'Kind.aspx', admin.get(url + 'Kind.aspx'), **{'FormView1$NameTextBox': '手册', 'FormView1$OrderNoTextBox': '1',
                                                                       'FormView1$CommentTextBox': '', 'FormView1$cbx_Censor': 'on', 'FormView1$InsertButton': '新增分类'})
    code = sql("SELECT Code FROM system_HelpKind WHERE Name = '手册'")[0][0]
    node = re.search(r"__doPostBack\(&#39;TreeView1&#39;,&#39;([^&]*)&#39;\)\">手册", r.text).group(1)
    r = post(admin, url + 'Kind.aspx', r, __EVENTTARGET='TreeView1', __EVENTARGUMENT=node)
    r = post(admin, url + 'Kind.aspx', r, **{'FormView1$NameTextBox': '手册', 'FormView1$OrderNoTextBox': '1', 'FormView1$cbx_Censor': 'on',
                                             'FormView1$hdfRuleManage': 'admin', 'FormView1$tbxRuleManageText': '系统管理员', 'FormView1$UpdateButton': '修改'})
    up = admin.post(url + 'Upload.ashx', data={'id': ''}, files={'f': ('说明.txt', b'help text', 'text/plain')}).json()
    r = admin.get(url + 'Post.aspx')
    assert '"fileName":"说明.txt"' in r.text
    r = post(admin, url + 'Post.aspx', r, **{'FormView1$ddl_Kind': code, 'FormView1$tbx_Subject': '怎样登录', 'FormView1$tbxBody': '输入账号',
                                             'FormView1$cbx_Censor': 'on', 'FormView1$InsertButton': '保存'})
    assert '成功：当前文档添加成功！' in r.text
    assert sql("SELECT Id, Kind, AddresserText, File0Name, Censor FROM system_Help WHERE Subject = '怎样登录'") == [(int(up['data'][0]['id']), code, '系统管理员', '说明.txt', 1)]
    doc = up['data'][0]['id']
    r = admin.get(url + 'Post.aspx?mode=edit&id=' + doc)  # lists the attachments, and uploads go to this document
    assert '"fileName":"说明.txt"' in r.text and 'name="hdfId" value="%s"' % doc in r.text
    body = re.search(r'name="FormView1\$tbxBody"[^>]*>\r?\n?([^<]*)</textarea>', r.text).group(1)  # as a browser reads it
    post(admin, url + 'Post.aspx?mode=edit&id=' + doc, r, **{'FormView1$ddl_Kind': code, 'FormView1$tbx_Subject': '怎样登录', 'FormView1$tbxBody': body,
                                                            'FormView1$UpdateButton': '保存'})
    assert sql("SELECT Body FROM system_Help WHERE Id = ?", int(doc)) == [('输入账号',)]
    assert '怎样登录' in admin.get(url + 'List.aspx').text
    assert admin.get(url + 'File.ashx', params={'id': up['data'][0]['id'], 'fid': 0, 'down': 1}).content == b'help text'


def test_traffic_statistics_from_getflux(admin, base, sql):
    sql("INSERT INTO system_Flux (VisitDate, Visit, Browse) VALUES (?, 5, 12)", time.strftime('%Y-%m-%d 00:00:00.000'))
    text = admin.get(base + 'App/Web/Sys/m_Flux.aspx').text
    assert '今日流量：5人 12次' in text and '最高流量：5人 ' + time.strftime('%Y-%m-%d') in text


def test_queued_wechat_message_is_sent_by_the_timer(admin, base, sql, wx):
    add_user(admin, base, 'ding', '丁', '13800000004')
    sql("INSERT INTO system_SMS (Owner, Censor, Subject, Body, Recipients, RevertAmount, SendTime) VALUES ('SYS_WX1', 0, 'q', '排队消息', 'ding', 0, ?)",
          time.strftime('%Y-%m-%d %H:%M:%S.000'))
    sql("UPDATE system_Service SET Amount = 1 WHERE Owner = 'SYS_WX1'")
    for _ in range(80):
        if sql("SELECT Censor FROM system_SMS WHERE Body = '排队消息'") == [(1,)]:
            break
        time.sleep(1)
    assert sql("SELECT Censor, RevertAmount FROM system_SMS WHERE Body = '排队消息'") == [(1, 1)]
    assert {'touser': ['ding'], 'content': '排队消息'} in wx()['messages']
