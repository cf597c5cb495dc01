"""Personal kit and selectors (JOBS W3, W4): old (~/App/X), new (~/App/Kit/X) and mobile (~/App/m_X) pages."""
import base64, json, re
from conftest import page_method, postback, form_fields, login

K = 'App/Kit/'
PNG = base64.b64decode('iVBORw0KGgoAAAANSUhEUgAAAAIAAAACCAIAAAD91JpzAAAAEElEQVR4nGP4z8AARAwQCgAf7gP9i18U1AAAAABJRU5ErkJggg==')
CP = 'ChangePassword1$ChangePasswordContainerID$'


def pm(s, url, **args):
    d = page_method(s, url, **args)
    return json.loads(d) if isinstance(d, str) and d[:1] in ('{', '[') else d


def text(r):
    assert r.status_code == 200, r.text[:2000]
    return re.sub(r'\s+', ' ', re.sub('<[^!>][^>]*>', ' ', r.text))


def again(s, r, **fields):
    """Posts the page of response r back with its hidden fields and the given ones."""
    return s.post(r.url, data=dict(form_fields(r.text), **fields))


def change_password(s, base, page, old, new):
    return text(postback(s, base + page, {CP + 'CurrentPassword': old, CP + 'NewPassword': new, CP + 'ConfirmNewPassword': new,
                                          CP + 'ChangePasswordPushButton': 'x'}))


def test_w3_1_change_password_old_and_new_page(base, sql):
    s, _ = login(base, 'admin', 'Admin@123')
    assert 'Your password has been changed' in change_password(s, base, 'App/Account.aspx', 'Admin@123', 'Temp@1234')
    s2, _ = login(base, 'admin', 'Temp@1234')
    assert '.WEBOA' in s2.cookies
    assert 'Your password has been changed' in change_password(s2, base, K + 'Account.aspx', 'Temp@1234', 'Admin@123')
    assert sql("SELECT AllowMAC FROM system_UserDetail WHERE UserName = 'admin'")[0][0].startswith(',')
    assert '.WEBOA' in login(base, 'admin', 'Admin@123')[0].cookies


def test_w3_2_profile_photo_and_image_handlers(admin, base, sql):
    d = form_fields(admin.get(base + 'App/UserDetail.aspx').text)
    d.update({'FormView1$tbxNickName': '小管', 'FormView1$tbxStation': '经理', 'FormView1$btnSave': ' 保 存 '})
    r = admin.post(base + 'App/UserDetail.aspx', data=d, files={'FormView1$fupImage': ('a.png', PNG, 'image/png')})
    assert '当前用户信息修改成功' in text(r)
    assert sql("SELECT NickName, Station, ImageType FROM system_UserDetail WHERE UserName = 'admin'") == [('小管', '经理', 'image/png')]
    for u in ('App/Img.ashx?user=admin&size=20', K + 'UserImg.ashx?user=admin&size=10&gray=1'):
        assert admin.get(base + u).content[:4] == b'\x89PNG'
    assert pm(admin, base + K + 'UserDetail.aspx/setData', json='{"signature":"签名"}')['data'] == '数据保存成功！'
    assert pm(admin, base + K + 'UserDetail.aspx/getData')['data'][0]['signature'] == '签名'
    assert pm(admin, base + K + 'UserDetail.aspx/setPassword', oldPassword='bad', newPassword='x12345')['error'] == '原密码错误！'
    assert '当前用户信息修改成功' in text(postback(admin, base + K + 'UserDetail.aspx', {'FormView1$tbxNickName': '管', 'FormView1$btnSave': '保存'}))
    assert sql("SELECT NickName, ImageType, length(Image) > 0 FROM system_UserDetail WHERE UserName = 'admin'") == [('管', 'image/png', 1)]


def test_w3_3_mail_settings_insert_then_update(admin, base, sql):
    f = {'FormView1$EmailTextBox': 'a@b.cn', 'FormView1$POP3TextBox': 'pop.b.cn', 'FormView1$tbxPassword': 'pw'}
    assert '邮箱设置成功' in text(postback(admin, base + 'App/MailSettings.aspx', dict(f, **{'FormView1$InsertButton': '保存'})))
    f.update({'FormView1$EmailTextBox': 'c@b.cn', 'FormView1$tbxPassword': '', 'FormView1$tbxSmtpPassword': 'sp', 'FormView1$UpdateButton': '保存'})
    assert '邮箱设置成功' in text(postback(admin, base + K + 'MailSettings.aspx', f))
    assert sql("SELECT Email, Password, SMTP_Password, POP3_Port FROM system_Service WHERE Owner = 'admin'") == [('c@b.cn', 'cHc=', 'c3A=', 110)]


def test_w3_5_contact_create_edit_check_autocomplete(admin, base, sql):
    r = postback(admin, base + 'App/AddressPost.aspx', {'FormView1$tbx_TrueName': '李四', 'FormView1$tbxCompanyName': '某公司', 'FormView1$ddlKind': '0001',
                                                         'FormView1$ddlTeam': '0001', 'FormView1$btnSave': '保存'})
    assert '当前联系人资料添加成功' in text(r)
    r = postback(admin, base + K + 'AddressPost.aspx', {'FormView1$tbxTrueName': '王五', 'FormView1$ddlKind': '0001', 'FormView1$ddlTeam': '0001', 'FormView1$btnSave': '保存'})
    assert '当前联系人资料添加成功' in text(r)
    uid = sql("SELECT UserId FROM system_Address WHERE TrueName = '王五'")[0][0]
    r = postback(admin, base + K + 'AddressPost.aspx?id=%d' % uid, {'FormView1$tbxTrueName': '王五', 'FormView1$tbxMobilePhone': '138',
                                                                     'FormView1$ddlKind': '0001', 'FormView1$ddlTeam': '0001', 'FormView1$btnSave': '保存'})
    assert '当前联系人资料修改成功' in text(r)
    assert sql("SELECT MobilePhone, RuleWrite, Region FROM system_Address WHERE TrueName IN ('王五', '李四') ORDER BY TrueName") == [(None, 'admin', '420300'), ('138', 'admin', None)]
    assert pm(admin, base + K + 'AddressPost.aspx/Check', field='TrueName', value='王五') == '王五'
    assert pm(admin, base + K + 'AddressPost.aspx/Check', field='TrueName', value='无此人') == ''
    assert page_method(admin, base + 'App/AddressPost.aspx/getItem', prefixText='ls', count=5) == ['李四']
    assert page_method(admin, base + K + 'AddressPost.aspx/getItem', query='ww', limit=5) == ['王五']
    assert pm(admin, base + K + 'AddressPost.aspx/getData', id=str(uid))['data'][0]['mobilePhone'] == '138'
    new = pm(admin, base + K + 'AddressPost.aspx/setData', json='{"id":"","trueName":"赵六","kind":"0001","team":"0001","ruleWrite":"admin"}')['data']
    assert sql("SELECT TrueName FROM system_Address WHERE UserId = ?", int(new)) == [('赵六',)]


def test_w3_4_contacts_list_search_filter_bulk_delete(admin, base, sql):
    r = postback(admin, base + 'App/Address.aspx', {'tbx_Keyword': 'ls', 'btnSearch': '搜索'})
    assert '当前有1个联系人' in text(r) and '李四' in r.text
    target = re.findall(r"__doPostBack\(&#39;([^&]*lbtDeleteAll)", r.text)[0]
    r = postback(admin, base + 'App/Address.aspx', {'GridView1$ctl02$cbxCheck': 'on', '__EVENTTARGET': target})
    assert '当前有0个联系人' in text(r) and not sql("SELECT 1 FROM system_Address WHERE TrueName = '李四'")
    assert pm(admin, base + K + 'Address.aspx/getKinds')['data'] == [{'name': '客户', 'code': '0001', 'total': 2}]
    assert [a['trueName'] for a in pm(admin, base + K + 'Address.aspx/search', search='ww')['data']] == ['王五']
    assert len(pm(admin, base + K + 'Address.aspx/getList', kind='0001')['data']) == 2
    r = postback(admin, base + K + 'Address.aspx', {'tbx_Keyword': 'zl', 'btnSearch': '搜索'})
    assert '当前有1个联系人' in text(r) and '赵六' in r.text
    r = again(admin, r, tbx_Keyword='zl', __EVENTTARGET='lbtDeleteAll', **{'GridView1$ctl02$cbxCheck': 'on'})
    assert '当前有0个联系人' in text(r) and [t for (t,) in sql("SELECT TrueName FROM system_Address")] == ['王五']
