"""Web services and public site sections: pages from Web_Sys templates, JS widgets, File/Img handlers."""
import re
import struct
import subprocess
from html.parser import HTMLParser
import pytest
import requests

# section: (Web_Sys code, pages in the order home, list, view, pictures[, list, view, pictures ...]; '-' none)
SECTIONS = {'News': ('0005', 'News List View Imgs'), 'Show': ('0007', 'Show List View Imgs'),
            'Base': ('0004', '- List View Imgs List01 View0 Imgs0 List1 View1 Imgs1'), 'Info': ('0006', 'Info List View Imgs'),
            'Archive': ('0011', 'Default list View imgs'), 'Lore': ('0008', 'Lore List View Imgs'), 'Serve': ('0009', 'Serve List View Imgs')}
WIDGETS = {'Base': 'ListJs SectJs RollJs SlideJs ImgRollJs ImgRollJs0 ImgJs ImgsJs LinkJs SumJs ViewJs ViewJs0',
           'Info': 'ListJs RollJs ImgRollJs ImgJs ViewJs'}


def script(url, referer):
    """A widget or handler as a page's <script>/<img> asks for it: with the page as referrer."""
    r = requests.get(url, headers={'Referer': referer})
    assert r.status_code == 200
    return r


def test_login_service(base):
    call = lambda pw: requests.post(base + 'API/Login.asmx/ValidateUser', json={'UserName': 'admin', 'PassWord': pw}).json()['d']
    assert call('Admin@123') == '' and call('wrong') == '用户名或密码错误！'


def test_messenger_service_stores_message_for_recipient(base, sql):
    call = lambda **a: requests.post(base + 'API/Messenger.asmx/AddMessage', json=dict(Addresser='admin', Password='Admin@123', **a)).json()['d']
    assert call(Recipients='nobody', Message='x') == '消息接收人不存在！'
    assert call(Recipients='admin', Message='会议改到三点') == ''
    rows = sql("SELECT Recipients, Subject, Body FROM system_SMS WHERE Owner = 'MSG' AND RevertTime IS NULL AND Body LIKE '%会议改到三点%'")
    sql("DELETE FROM system_SMS WHERE Owner = 'MSG'")
    assert len(rows) == 1 and rows[0][:2] == ('admin', 'admin') and '系统管理员' in rows[0][2]
    assert requests.post(base + 'API/Messenger.asmx/AddMessage', json=dict(Addresser='admin', Password='x', Recipients='admin', Message='x')).json()['d'] == '用户名或密码错误！'


@pytest.mark.parametrize('sect', SECTIONS)
def test_section_pages_render_templates_and_count_views(base, sql, sect):
    code, pages = SECTIONS[sect]
    for i, page in enumerate(pages.split()):
        if page != '-':
            kind = code + ('%04d' % ((i - 1) % 9 + 1) if i else '')
            body = sql("SELECT Body FROM Web_Sys WHERE Kind = ?", kind)[0][0]
            assert body in requests.get(base + '%s/%s.aspx?kind=00010001' % (sect, page)).content.decode()
    views = sql("SELECT ViewAmount, Subject FROM Web_%s WHERE Id = 1" % sect)[0]
    text = script(base + sect + '/ViewJs.ashx', base + sect + '/View.aspx?kind=00010001&id=1').content.decode()
    assert views[1] in text and sql("SELECT ViewAmount FROM Web_%s WHERE Id = 1" % sect)[0][0] == views[0] + 1


@pytest.mark.parametrize('sect', SECTIONS)
def test_section_widgets_write_items(base, sql, sect):
    subject, body = sql("SELECT Subject, Body FROM Web_%s WHERE Id = 1" % sect)[0]
    page = base + sect + '/List.aspx?kind=00010001'
    for w in WIDGETS.get(sect, 'ListJs SectJs RollJs SlideJs ImgRollJs ImgJs ViewJs').split():
        text = script(base + sect + '/%s.ashx?kind=00010001' % w, page).content.decode()
        assert text.startswith('document.') and (subject in text or body in text or 'img.ashx?id=1&' in text.lower()), w
    kind = sql("SELECT Name FROM Web_%sKind WHERE Code = '00010001'" % sect)[0][0]
    assert kind in script(base + sect + '/KindJs.ashx?kind=0001', page).content.decode()
    paged = script(base + sect + '/ListJs.ashx?page=1&amount=1', page).content.decode()
    assert '第1页/共2页' in paged and 'page=2' in paged


@pytest.mark.parametrize('sect', SECTIONS)
def test_section_file_and_resized_picture(base, sql, sect):
    data = sql("SELECT File0 FROM Web_%s WHERE Id = 1" % sect)[0][0]
    if sect not in ('Base', 'Info'):
        assert script(base + sect + '/File.ashx?id=1&fid=0', base).content == data
    img = script(base + sect.lower() + '/img.ashx?id=1&fid=0&width=8&height=6', base)
    assert img.headers['Content-Type'] == 'image/png' and struct.unpack('>II', img.content[16:24]) == (8, 6)


@pytest.mark.parametrize('sect', ['Archive', 'Info'])
def test_section_picture_wider_than_stored_or_resized_is_whole(base, sql, sect):
    data = sql("SELECT File0 FROM Web_%s WHERE Id = 1" % sect)[0][0]
    assert script(base + sect.lower() + '/img.ashx?id=1&fid=0&width=64', base).content == data
    assert script(base + sect.lower() + '/img.ashx?id=1&fid=0&width=8&height=6', base).content.endswith(b'IEND\xaeB`\x82')


def written(text):
    """What a widget's script writes when a page runs it (node): the title it sets, and the text and attribute values of its HTML."""
    js = "var out = '', document = {write: function (s) { out += s; }};\n" + text + "\nprocess.stdout.write(document.title + '\\n' + out);"
    run = subprocess.run(['node', '-e', js], capture_output=True, text=True)
    assert run.returncode == 0, run.stderr
    title, _, page = run.stdout.partition('\n')
    parts = HTMLParser()
    parts.seen = [title]
    parts.handle_data = parts.seen.append
    parts.handle_starttag = lambda tag, attrs: parts.seen.extend(v or '' for k, v in attrs)
    parts.feed(page)
    return parts.seen


@pytest.mark.parametrize('sect, widgets', [(s, 'ListJs SectJs RollJs SlideJs ImgRollJs ImgJs') for s in ('Lore', 'News', 'Serve', 'Show')] +
                         [('Base', 'ListJs SectJs RollJs SumJs LinkJs'), ('Archive', 'ListJs SectJs RollJs'), ('Info', 'ListJs RollJs')])
def test_section_widgets_write_a_subject_with_an_apostrophe(base, sql, sect, widgets):
    """A subject with an apostrophe and spaces, a body with a line feed; a list page whose first parameter is page."""
    old = sql("SELECT Subject, Body FROM Web_%s WHERE Id = 1" % sect)[0]
    sql("UPDATE Web_%s SET Subject = ?, Body = ? WHERE Id = 1" % sect, "Let's meet at the gate", '<p>One line\nand another</p>')
    try:
        page = base + sect + '/List.aspx?kind=00010001'
        for w in widgets.split():
            assert "Let's meet at the gate" in written(script(base + sect + '/%s.ashx?kind=00010001' % w, page).text), w
        view = written(script(base + sect + '/ViewJs.ashx?id=1', base + sect + '/View.aspx?kind=00010001&id=1').text)
        assert "Let's meet at the gate" in view and 'and another' in ''.join(view)
        seen = written(script(base + sect + '/ListJs.ashx?kind=00010001', base + sect + '/List.aspx?page=1').text)
        assert "Let's meet at the gate" in seen and not [v for v in seen if re.search(r'id=\d+\?', v)] and [v for v in seen if v.endswith('id=1&page=1')]
    finally:
        sql("UPDATE Web_%s SET Subject = ?, Body = ? WHERE Id = 1" % sect, *old)
