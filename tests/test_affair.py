"""OA desktop and affair workflow: a flow of two nodes defined on the admin pages,
affairs posted, worked at each node by their clerk (admin), listed, printed, their attachments served."""
import html, json, re
import pytest
from conftest import ENV, page_data, page_method, postback, form_fields, put

A = 'App/OA/Affair/'
D = dict(date1='2000-01-01', date2='2100-01-01')
PNG = bytes.fromhex('89504e470d0a1a0a0000000d4948445200000002000000020802000000fdd49a730000001049444154789c63f8cf'
                    'c000440c100a001fee03fd8b5f14d40000000049454e44ae426082')


def call(s, base, page, method, **args):
    return page_data(s, base + A + page + '/' + method, **args)


def upload(s, base, id='', name='单.txt', data=b'abc', mime='text/plain'):
    r = s.post(base + A + 'Upload.ashx', data={'id': id, 'node': 'n'}, files={'f': (name, data, mime)})
    return json.loads(r.content.decode('utf-8'))['data'][0]


def post(s, base, kind, subject, memo='["张三","3"]'):
    first = call(s, base, 'Post.aspx', 'getNode', node=kind, nextNode='')['data'][0]
    clerk = call(s, base, 'Post.aspx', 'getClerk', nextNode=first['Code'])['data']
    id = upload(s, base)['id']
    r = call(s, base, 'Post.aspx', 'setData', id=id, kind=kind, nodeText='请假', team=first['Code'], title=first['Name'], subject=subject,
             url='年假', body='正文', memo=memo, recipients=clerk['clerk'], recipientsText=clerk['clerkText'], orderNo='1')
    assert r['data'] == '当前事务提交成功！'
    return int(id)


def work(s, base, id, back=False):
    got = call(s, base, 'Work.aspx', 'getData', id=str(id))
    a = got['data']
    nxt = (call(s, base, 'Work.aspx', 'getBack', node=a['team']) if back else call(s, base, 'Work.aspx', 'getNode', node=a['team'], nextNode=''))['data'][0]
    clerk = call(s, base, 'Work.aspx', 'getClerk', nextNode=nxt['Code'], addresser=a['addresser'])['data'] if nxt['Code'] != '9999' else {'clerk': a['addresser'], 'clerkText': a['addresserText']}
    r = call(s, base, 'Work.aspx', 'setData', id=str(id), index=str(len(a['comment'])), node=a['team'], nodeText=a['title'], team=nxt['Code'], title=nxt['Name'],
             subject=a['subject'], url=a['url'], memo=json.dumps(a['memo'], ensure_ascii=False), result='退回' if back else '同意', opinion='好',
             recipients=clerk['clerk'], recipientsText=clerk['clerkText'], addresserText=a['addresserText'], remind=True, verify=got['verify'])
    assert r['data'] == '当前事务办理成功！'
    return nxt['Code']


@pytest.fixture(scope='module')
def flow(admin, base, sql):
    """A flow kind with its seal posted on Admin/Kind, its two nodes on Adm/Flow (the second ends the flow)."""
    url = base + A + 'Admin/Kind.aspx'
    data = dict(form_fields(admin.get(url).text), **{'fmvFlow$tbxName': '请假', 'fmvFlow$hdfManage': 'admin', 'fmvFlow$tbxManage': '系统管理员',
                'fmvFlow$hdfWrite': '*0001', 'fmvFlow$tbxWrite': '总部', 'fmvFlow$cbxCensor': 'on', 'fmvFlow$btnSave': ' 保 存 '})
    r = admin.post(url, data=data, files={'fmvFlow$fupImage': ('seal.png', PNG, 'image/png')})
    assert r.status_code == 200
    kind = sql("SELECT Code FROM WebOA_AffairKind WHERE Name = '请假' AND ParentId = 0")[0][0]
    node = dict(kind=kind, code='', ruleWriteText='系统管理员', ruleWrite='admin', priority='0', url='', orderNo='', ruleModify='0',
                ruleModifyText=True, total=True, ruleRead=True, joint=False, censor=True, comment='')
    for name, target in (('部门审批', ''), ('领导审批', '9999')):
        assert call(admin, base, 'Adm/Flow.aspx', 'setData', name=name, target=target, **node)['data'] == '节点创建成功！'
    return kind


def test_flow_kind_defined_and_copied(admin, base, sql, flow):
    assert sql("SELECT RuleWrite, RuleManage, ParentId, ImageType FROM WebOA_AffairKind WHERE Code = ?", flow) == [('*0001', 'admin', 0, 'image/png')]
    page = postback(admin, base + A + 'Admin/Kind.aspx', {'__EVENTTARGET': 'lbtSetForm', 'ddlKind': flow}).text
    form = {'ddlKind': flow, 'fmvForm$tbxRuleReadText': '["姓名","天数"]', 'fmvForm$tbxRuleList': '0001', 'fmvForm$tbxRuleListText': 'QJ', 'fmvForm$btnSave': ' 保 存 '}
    admin.post(base + A + 'Admin/Kind.aspx', data=dict(form_fields(page), **form))
    assert sql("SELECT RuleReadText, RuleListText FROM WebOA_AffairKind WHERE Code = ?", flow) == [('["姓名","天数"]', 'QJ')]
    assert postback(admin, base + A + 'Admin/Kind.aspx', {'__EVENTTARGET': 'lbtCopy', 'ddlKind': flow}).status_code == 200
    copy = sql("SELECT Code FROM WebOA_AffairKind WHERE Name LIKE '请假-%' AND ParentId = 0")[0][0]
    assert [n for (n,) in sql("SELECT Name FROM WebOA_AffairKind WHERE Code LIKE ? || '%' AND Code <> ? ORDER BY Code", copy, copy)] == ['部门审批', '领导审批']


def test_flow_nodes_listed_and_edited(admin, base, flow):
    nodes = call(admin, base, 'Adm/Flow.aspx', 'getList', code=flow)['data']
    assert [(n['name'], n['node']) for n in nodes[1:]] == [('部门审批', '下一节点'), ('领导审批', '9999')]
    assert call(admin, base, 'Adm/Flow.aspx', 'getItem', code=flow)['data']['nodes'][-1]['name'] == '*传阅【流程结束】'
    r = call(admin, base, 'Adm/Flow.aspx', 'setForm', code=flow, ruleList='0001', ruleListText='QJ', memo='请填写天数')
    assert r['data'] == '数据保存成功！' and call(admin, base, 'Adm/Flow.aspx', 'getForm', code=flow)['data'][0]['ruleListText'] == 'QJ'


def test_kind_admin_names_the_node_a_node_routes_to(admin, base):
    kind = put("INSERT INTO WebOA_AffairKind (ParentId, Code, Name, OrderNo, RuleManage, RuleWrite) VALUES (0, '0801', '报销', '1', 'admin', 'admin')")
    for code, name, target in (('08010001', '经理审批', '08010002'), ('08010002', '财务审批', '9999')):
        put("INSERT INTO WebOA_AffairKind (ParentId, Code, Name, OrderNo, Target) VALUES (?, ?, ?, '1', ?)", kind, code, name, target)
    r = postback(admin, base + A + 'Admin/Kind.aspx', {'__EVENTTARGET': 'ddlKind', 'ddlKind': '0801'})
    put("DELETE FROM WebOA_AffairKind WHERE Code LIKE '0801%'")
    assert re.findall(r'lblTargetText_\d+">([^<]*)<', r.text) == ['*转到下一节点', '财务审批', '*传阅【流程结束】']


def test_next_and_back_nodes_follow_targets_then_order(admin, base, flow):
    node = lambda m, n: [x['Code'] for x in call(admin, base, 'Work.aspx', m, node=n, **({'nextNode': ''} if m == 'getNode' else {}))['data']]
    n1, n2 = flow + '0001', flow + '0002'
    assert (node('getNode', flow), node('getNode', n1), node('getNode', n2)) == ([n1], [n2], ['9999'])
    assert (node('getBack', n2), node('getBack', n1)) == ([n1], [flow])


def test_post_new_affair_and_mobile_post(admin, base, sql, flow):
    assert flow in [k['Code'] for k in call(admin, base, 'Post.aspx', 'getKind')['data']]
    id = post(admin, base, flow, '发文一')
    row = sql("SELECT Kind, Team, Title, Recipients, Addresser, OrderNo, File0Name, Censor FROM WebOA_Affair WHERE Id = ?", id)[0]
    assert row == (flow, flow + '0001', '部门审批', 'admin', 'admin', 'QJ0001', '单.txt', 1)
    assert sql("SELECT RuleList FROM WebOA_AffairKind WHERE Code = ?", flow) == [('0002',)]
    assert flow in [k['Code'] for k in call(admin, base, 'm_post.aspx', 'getFlows')]
    copy = sql("SELECT Code FROM WebOA_AffairKind WHERE Name LIKE '请假-%' AND ParentId = 0")[0][0]
    assert call(admin, base, 'm_post.aspx', 'save', id='', kind=copy, nodeText='请假', team=flow + '0001', title='部门审批', subject='手机发文',
                body='', memo='"a":"1"', recipients='admin', recipientsText='系统管理员', orderNo='') is True
    assert sql("SELECT Kind, Censor FROM WebOA_Affair WHERE Subject = '手机发文'") == [(copy, 1)]


def test_receive_lists_pending_and_sets_draft(admin, base, sql, flow):
    id = post(admin, base, flow, '待办一')
    assert '待办一' in admin.get(base + A + 'Receive.aspx').text
    assert id in [x['id'] for x in call(admin, base, 'Receive.aspx', 'getList', search='待办', **D)['data']]
    assert '待办一' in [x['Subject'] for x in call(admin, base, 'm_receive.aspx', 'getList', kind=flow, period=0, key='')]
    assert call(admin, base, 'Receive.aspx', 'banData', id=str(id))['data'] is True
    assert sql("SELECT Censor FROM WebOA_Affair WHERE Id = ?", id) == [(0,)]


def test_work_at_each_node_to_the_end(admin, base, sql, flow):
    id = post(admin, base, flow, '办理一')
    assert call(admin, base, 'm_work.aspx', 'getEdit', id=str(id))['team'] == flow + '0001'
    assert (work(admin, base, id), work(admin, base, id)) == (flow + '0002', '9999')
    team, comment = sql("SELECT Team, Comment FROM WebOA_Affair WHERE Id = ?", id)[0]
    assert team == '9999' and [c['result'] for c in json.loads('[' + comment + ']')] == ['提交', '同意', '同意']
    assert sql("SELECT COUNT(*) FROM system_SMS WHERE Body LIKE '办理一%'")[0][0] == 2
    assert '办理一' in admin.get(base + A + 'Receive.aspx').text  # finished, not yet read
    call(admin, base, 'Work.aspx', 'getData', id=str(id))
    assert '办理一' not in admin.get(base + A + 'Receive.aspx').text
    r = call(admin, base, 'Work.aspx', 'setData', id=str(id), index='3', node='9999', nodeText='', team='9999', title='', subject='', url='', memo='',
             result='同意', opinion='', recipients='admin', recipientsText='', addresserText='', remind=False, verify='x')
    assert r['error'] == '请不要重复提交（刷新）！'


def test_worked_lists_handled_and_recalls(admin, base, sql, flow):
    id = post(admin, base, flow, '已办一')
    work(admin, base, id)
    page = admin.get(base + A + 'Worked.aspx').text
    assert '已办一' in page
    box = re.search(r'name="([^"]+cbxCheck)"', page[page.index('已办一'):]).group(1)
    target = re.search(r"__doPostBack\(&#39;([^&]*lbtRecall)&#39;", page).group(1)
    postback(admin, base + A + 'Worked.aspx', {'__EVENTTARGET': target, box: 'on'})
    assert sql("SELECT Team, Title, Recipients FROM WebOA_Affair WHERE Id = ?", id) == [(flow + '0001', '【撤回】部门审批', 'admin')]
    assert isinstance(call(admin, base, 'm_worked.aspx', 'getList', kind=flow, period=0, key=''), list)


def test_list_own_affairs_and_delete_returned_ones(admin, base, sql, flow):
    id = post(admin, base, flow, '我的一')
    assert '我的一' in admin.get(base + A + 'List.aspx').text
    assert call(admin, base, 'List.aspx', 'delData', id=str(id))['data'] is False
    assert work(admin, base, id, back=True) == flow
    assert call(admin, base, 'List.aspx', 'delData', id=str(id))['data'] is True
    other = post(admin, base, flow, '我的二')
    assert '我的二' in [x['Subject'] for x in call(admin, base, 'm_List.aspx', 'getList', kind=flow, period=0, key='')]
    assert call(admin, base, 'm_List.aspx', 'delete', id=str(other)) is True
    assert sql("SELECT COUNT(*) FROM WebOA_Affair WHERE Id IN (?, ?)", id, other) == [(0,)]


def test_find_print_and_view_finished(admin, base, sql, flow):
    id = post(admin, base, flow, '办毕一')
    work(admin, base, id), work(admin, base, id)
    assert '办毕一' in admin.get(base + A + 'Find.aspx').text
    assert id in [x['id'] for x in call(admin, base, 'Find.aspx', 'getList', search='办毕', **D)['data']]
    assert '办毕一' in [x['Subject'] for x in call(admin, base, 'm_find.aspx', 'getList', kind=flow, period=0, key='')]
    p = call(admin, base, 'Print.aspx', 'getData', id=str(id))['data']
    assert p['print'].endswith('第1次打印') and [c['nodeText'] for c in p['comment']][1:] == ['部门审批', '领导审批']
    call(admin, base, 'Print.aspx', 'setPrint', id=str(id))
    assert call(admin, base, 'm_view.aspx', 'getView', id=str(id))['file0Name'] == '单.txt'
    assert call(admin, base, 'm_view.aspx', 'setView', id=str(id)) is True
    assert sql("SELECT RevertAmount, RuleRead FROM WebOA_Affair WHERE Id = ?", id) == [(1, 'admin')]


def test_service_budget_balance(admin, base, flow):
    id = post(admin, base, flow, '预算一', memo='["项目A","100.00"]')
    work(admin, base, id), work(admin, base, id)
    bal = lambda: call(admin, base, 'Service.aspx', 'getBalance', kind=flow, index='1', key='0', value='项目A')['data']
    assert bal() == '100.00'
    pay = lambda x: call(admin, base, 'Service.aspx', 'setBalance', kind=flow, index='1', key='0', value='项目A', addresser='admin', payout=x)
    assert pay('30')['data'] == '可用金额设置成功！' and bal() == '70.00'
    assert pay('100')['error'] == '可用金额不足！'


def test_data_admin_lists_drafts_and_deletes_returned(admin, base, sql, flow):
    id = post(admin, base, flow, '管理一')
    assert admin.get(base + A + 'Adm/Adm.aspx').status_code == 200
    assert id in [x['id'] for x in call(admin, base, 'Adm/Adm.aspx', 'getList', kind='*', search='管理一', **D)['data']]
    assert call(admin, base, 'Adm/Adm.aspx', 'delData', id=str(id))['data'] is False
    work(admin, base, id, back=True)
    assert call(admin, base, 'Adm/Adm.aspx', 'banData', id=str(id))['data'] is True
    assert call(admin, base, 'Adm/Adm.aspx', 'delData', id=str(id))['data'] is True
    assert sql("SELECT COUNT(*) FROM WebOA_Affair WHERE Id = ?", id) == [(0,)]


def test_work_pages_leave_affairs_of_others(admin, base, sql, flow):
    other = put("INSERT INTO WebOA_Affair (Kind, Team, Subject, Addresser, Recipients, File0Name, File0Size) VALUES ('0000', '00000001', '他人事务', 'lisi', 'lisi', 'a.txt', 1)")
    mine = put("INSERT INTO WebOA_File (Kind, Subject, Addresser, File0, File0Name, File0Type, File0Size) VALUES ('0000', '引.txt', 'admin', x'61', '引.txt', 'text/plain', 1)")
    call(admin, base, 'm_work.aspx', 'save', id=str(other), team=flow + '0002', title='', subject='改写', body='', memo='', recipients='admin', recipientsText='',
         index='1', node=flow + '0001', nodeText='', result='同意', opinion='')
    call(admin, base, 'm_work.aspx', 'setAttach', id=str(other), srcId=str(mine))
    for page in ('m_work.aspx', 'Work.aspx'):
        call(admin, base, page, 'delFile', id=str(other), fid='0')
    assert sql("SELECT Subject, Recipients, File0Name, File1Name FROM WebOA_Affair WHERE Id = ?", other) == [('他人事务', 'lisi', 'a.txt', None)]


def test_data_analysis_sheet_saved_to_files(admin, base, sql, flow):
    post(admin, base, flow, '分析一', memo='["李四","5"]')
    rows = call(admin, base, 'Adm/Data.aspx', 'getData', kind=flow, status='', **D)['data']
    assert rows[0] == ['姓名', '天数'] and ['李四', '5'] in rows
    fid = call(admin, base, 'Adm/Data.aspx', 'save', id='', subject='请假分析', kind='', body=json.dumps(rows))
    assert sql("SELECT Team, Subject, Addresser FROM WebOA_File WHERE Id = ?", fid) == [('xls', '请假分析', 'admin')]


def test_attachments_upload_download_preview_thumbnail_seal(admin, base, sql, flow):
    id = post(admin, base, flow, '附件一')
    assert upload(admin, base, str(id), 'a.png', PNG, 'image/png')['fid'] == 1
    assert upload(admin, base, str(id), 'b.docx', b'PK-doc', 'application/vnd.openxmlformats-officedocument.wordprocessingml.document')['fid'] == 2
    f = lambda **q: admin.get(base + A + 'File.ashx', params=dict(id=id, **q))
    assert f(fid=0, down=1).content == b'abc'
    pdf = f(fid=2)
    assert pdf.headers['Content-Type'] == 'application/pdf' and pdf.content.startswith(b'%PDF') and 'b.pdf' in pdf.headers['content-disposition']
    thumb = admin.get(base + A + 'Img.ashx', params=dict(id=id, fid=1, width=1))
    assert thumb.status_code == 200 and thumb.content[:4] == b'\x89PNG' and thumb.content != PNG
    other = post(admin, base, flow, '附件二')
    r = call(admin, base, 'Work.aspx', 'setAttach', id=str(other), srcId=str(id), srcFid='1', node=flow + '0001')
    assert r['data'][0]['fileName'] == 'a.png' and call(admin, base, 'Work.aspx', 'delFile', id=str(other), fid='0') is True
    assert sql("SELECT File0Name, File1Name FROM WebOA_Affair WHERE Id = ?", other) == [(None, 'a.png')]
    assert admin.get(base + A + 'Seal.ashx', params={'code': flow}).content == PNG


def test_desktop_shows_pending_affairs_and_widgets(admin, base, sql, flow):
    post(admin, base, flow, '桌面一')
    page = admin.get(base + 'App/OA/OA.aspx').text
    count = int(re.search(r'id="[^"]*lblTotal"[^>]*>(\d+)<', page).group(1))
    assert '桌面一' in page and count == sql("SELECT COUNT(*) FROM WebOA_Affair WHERE Censor = 1 AND Subject <> '' AND (Team NOT IN ('0000','9999') OR ',' || IFNULL(RuleRead,'') || ',' NOT LIKE '%,admin,%') AND ',' || Recipients || ',' LIKE '%,admin,%'")[0][0]
    assert '桌面一' in [x['subject'] for x in call(admin, base, 'Affair.aspx', 'getList', timestamp='')['data']]
    postback(admin, base + 'App/OA/Report/Adm/Post.aspx', {'FormView1$tbxSubject': '待填一', 'FormView1$tbxRecipients': 'admin',
             'FormView1$tbxRevertTime': '2099-01-01', 'FormView1$cbxCensor': 'on', 'FormView1$InsertButton': '保存'})
    months = int(re.search(r'"DesktopReport" value="(-?\d+)"', open(ENV['OUT'] + '/site/Web.config', encoding='utf-8').read()).group(1))
    got = json.loads(page_method(admin, base + 'App/OA/Report/Report.aspx/getList', timestamp=''))['data']
    assert ('待填一' in [x['subject'] for x in got]) == (months >= 0)


def test_desktop_report_part_lists_forms_to_fill(admin, base, sql):
    """The desktop's report part (setting DesktopReport) and the 待填表单 widget list a form sent to me until I fill it."""
    postback(admin, base + 'App/OA/Report/Adm/Post.aspx', {'FormView1$tbxSubject': '桌面表单', 'FormView1$tbxRecipients': 'admin',
             'FormView1$tbxRevertTime': '2099-01-01', 'FormView1$cbxCensor': 'on', 'FormView1$InsertButton': '保存'})
    rid = sql("SELECT Id FROM WebOA_Report WHERE Subject = '桌面表单'")[0][0]
    view = 'OA/Report/m_work.aspx?id=%d' % rid
    widget = lambda: [x['subject'] for x in json.loads(page_method(admin, base + 'App/OA/Report/Report.aspx/getList', timestamp=''))['data']]
    assert view in admin.get(base + 'App/OA/OA.aspx').text and '桌面表单' in widget()
    me = page_method(admin, base + 'App/OA/Report/m_work.aspx/identity')
    assert page_method(admin, base + 'App/OA/Report/m_work.aspx/insert', id=str(rid), data='{%s,"f0":"张三"}' % me) is True
    assert view not in admin.get(base + 'App/OA/OA.aspx').text and '桌面表单' not in widget()


def browser_fields(text):
    """What a browser posts with the page's form: each input (but buttons, boxes, files) and each select's chosen value."""
    out = {}
    for tag in re.findall(r'<input\b[^>]*>', text):
        a = dict(re.findall(r'(\w+)="([^"]*)"', tag))
        if 'name' in a and a.get('type', 'text') not in ('submit', 'button', 'image', 'checkbox', 'radio', 'file'):
            out[a['name']] = html.unescape(a.get('value', ''))
    for name, body in re.findall(r'<select name="([^"]+)"[^>]*>(.*?)</select>', text, re.S):
        chosen = re.search(r'selected="selected" value="([^"]*)"', body) or re.search(r'value="([^"]*)"', body)
        if chosen:
            out[name] = html.unescape(chosen.group(1))
    return out


def test_receive_postbacks_search_kind_paging_and_draft(admin, base, sql, flow):
    id = post(admin, base, flow, '回发一')
    url = base + A + 'Receive.aspx'
    r = admin.post(url, data=dict(browser_fields(admin.get(url).text), tbx_Keyword='回发一', btnSearch='搜索'))
    assert r.status_code == 200 and '回发一' in r.text
    r = admin.post(url, data=dict(browser_fields(r.text), ddl_Kind=flow, __EVENTTARGET='ddl_Kind'))
    assert r.status_code == 200 and '回发一' in r.text
    size = re.search(r'name="([^"]+ddlPageSize)"', r.text).group(1)
    r = admin.post(url, data=dict(browser_fields(r.text), **{size: '10', '__EVENTTARGET': size}))
    assert r.status_code == 200 and '回发一' in r.text
    box = re.search(r'name="([^"]+cbxCheck)"', r.text[r.text.index('回发一'):]).group(1)
    draft = re.search(r"__doPostBack\(&#39;([^&]*lbtDraft)&#39;", r.text).group(1)
    assert admin.post(url, data=dict(browser_fields(r.text), **{box: 'on', '__EVENTTARGET': draft})).status_code == 200
    assert sql("SELECT Censor FROM WebOA_Affair WHERE Id = ?", id) == [(0,)]


def test_flow_nodes_made_with_blank_order_get_the_default(admin, base, sql):
    """Admin/Kind and Adm/Flow forms posted as they open (执行序号 blank): the default order applies and the flow runs through the nodes."""
    page = admin.get(base + A + 'Admin/Kind.aspx').text
    form = {'fmvFlow$tbxName': '出差', 'fmvFlow$hdfManage': 'admin', 'fmvFlow$tbxManage': '系统管理员', 'fmvFlow$hdfWrite': 'admin', 'fmvFlow$tbxWrite': '系统管理员'}
    admin.post(base + A + 'Admin/Kind.aspx', data=dict(browser_fields(page), **form, **{'fmvFlow$cbxCensor': 'on', 'fmvFlow$btnSave': ' 保 存 '}))
    kind, order = sql("SELECT Code, OrderNo FROM WebOA_AffairKind WHERE Name = '出差' AND ParentId = 0")[0]
    assert order is not None
    for name in ('出差审批', '出差复核'):
        page = postback(admin, base + A + 'Adm/Flow.aspx', {'ddlKind': kind, '__EVENTTARGET': 'ddlKind'}).text
        data = dict(browser_fields(page), ddlKind=kind, **{'fmvFlow$tbxName': name, 'fmvFlow$hdfWrite': 'admin', 'fmvFlow$tbxWrite': '系统管理员', 'fmvFlow$tbxOrderNo': '',
                    'fmvFlow$cbxCensor': 'on', 'fmvFlow$btnSave': ' 保 存 '})
        assert admin.post(base + A + 'Adm/Flow.aspx', data=data).status_code == 200
    nodes = sql("SELECT Code, OrderNo FROM WebOA_AffairKind WHERE Code LIKE ? || '%' AND Code <> ? ORDER BY Code", kind, kind)
    assert len(nodes) == 2 and None not in [o for _, o in nodes]
    node = lambda n: [x['Code'] for x in call(admin, base, 'Work.aspx', 'getNode', node=n, nextNode='')['data']]
    assert (node(kind), node(nodes[0][0]), node(nodes[1][0])) == ([nodes[0][0]], [nodes[1][0]], ['9999'])


def test_mobile_view_and_work_show_the_form_fields(admin, base, flow):
    """m_view and m_work answer the affair's form fields (memo), as Work and Print do."""
    id = post(admin, base, flow, '表单一', memo='["张三","3"]')
    assert json.loads(call(admin, base, 'm_view.aspx', 'getView', id=str(id))['memo']) == ['张三', '3']
    assert json.loads(call(admin, base, 'm_work.aspx', 'getEdit', id=str(id))['memo']) == ['张三', '3']


def test_quoted_file_name_printed_and_worked_missing_balance_and_node_order(admin, base, sql, flow):
    """A file name with double quotes reaches Print and Work as JSON; a budget item without the amount answers an error;
    a node made with an order number keeps it."""
    id = post(admin, base, flow, '引号附件')
    put('UPDATE WebOA_Affair SET File0Name = ? WHERE Id = ?', '方案"终稿".txt', id)
    assert call(admin, base, 'Print.aspx', 'getData', id=str(id))['data']['file'][0]['fileName'] == '方案"终稿".txt'
    assert call(admin, base, 'Work.aspx', 'getData', id=str(id))['data']['file'][0]['fileName'] == '方案"终稿".txt'
    work(admin, base, id), work(admin, base, id)
    pay = call(admin, base, 'Service.aspx', 'setBalance', kind=flow, index='5', key='0', value='张三', addresser='admin', payout='1')
    assert pay['error'] == '无指标或可用余额！'
    node = dict(kind=flow, code='', name='归档', ruleWriteText='', ruleWrite='', priority='0', target='', url='', orderNo='50', ruleModify='0',
                ruleModifyText=False, total=False, ruleRead=False, joint=False, censor=False, comment='')
    assert call(admin, base, 'Adm/Flow.aspx', 'setData', **node)['data'] == '节点创建成功！'
    assert sql("SELECT OrderNo FROM WebOA_AffairKind WHERE Name = '归档' AND Code LIKE ? || '%'", flow) == [('50',)]
