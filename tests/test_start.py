"""The start: start page, log in and out, shell, Global's query-string filter."""
import requests
from conftest import login, page_method


def test_start_page_redirects_to_the_configured_application(base):
    r = requests.get(base + 'Default.aspx', allow_redirects=False)
    assert r.status_code == 302 and r.headers['Location'].endswith('/App/default.aspx')


def test_login_with_good_and_wrong_password_and_exit(base, sql):
    sql("UPDATE system_UserDetail SET AllowMAC = '' WHERE UserName = 'admin'")
    s, r = login(base, 'admin', 'wrong-password')
    assert '.WEBOA' not in s.cookies and '用户名或密码错误' in r.text
    s, r = login(base, 'admin', 'Admin@123')
    assert r.url.endswith('/App/default.aspx') and r.status_code == 200
    # the ticket's data reaches the shell only from a device listed in AllowMAC (none yet)
    assert page_method(s, base + 'App/default.aspx/appData') == '{"data":"","error":""}'
    assert page_method(s, base + 'App/default.aspx/Exit').endswith('login.aspx')
    assert s.get(base + 'App/default.aspx', allow_redirects=False).status_code == 302


def test_shell_menus_and_notify_follow_roles(admin, base, sql):
    menu = page_method(admin, base + 'App/default.aspx/getMenu', code='', pwa=False)
    tops = sql("SELECT Name FROM system_Applications WHERE Enable = 1 AND ParentCode IS NULL")
    assert tops and all(name in menu for (name,) in tops)
    assert page_method(admin, base + 'App/default.aspx/getNotify') == '{messenger:0,remind:0}'
    icon = admin.get(base + 'App/Icon.ashx', params={'code': '0001', 'size': 32})
    assert icon.content[:4] == b'\x89PNG' and icon.content[16:24] == bytes([0, 0, 0, 32, 0, 0, 0, 32])
    other = sql("SELECT Name FROM system_Applications WHERE Enable = 1 AND Roles IS NOT NULL AND ',' || Roles || ',' NOT LIKE '%,System,%' AND ',' || Roles || ',' NOT LIKE '%,OaAdmin,%' AND ParentCode IS NULL")
    assert all(name not in menu for (name,) in other)


def test_query_string_keyword_is_refused_and_plain_words_pass(base):
    refused = requests.get(base + 'login.aspx', params={'q': "1 or 1=1"})
    assert 'window.history.go(-1)' in refused.text
    assert 'window.history.go(-1)' not in requests.get(base + 'login.aspx', params={'q': 'order'}).text


def test_unregistered_licence_signs_out_other_than_system_users(admin, base):
    from test_sys import add_user
    add_user(admin, base, 'wu', '戊', '13800000009')
    s, r = login(base, 'wu', 'wu12345')
    assert '系统已超过使用期限' in r.text and s.get(base + 'App/default.aspx', allow_redirects=False).status_code == 302
