"""Stand-in for the WeChat Work (enterprise WeChat) API, for local runs and tests only.

Answers the calls Web.Lib_wx makes (gettoken, message/send, department and user
create/update/delete) from what it receives; departments, users and messages are kept in
memory and shown as JSON at GET /_state. A wrong corpid or secret gets an error code.
"""
import argparse, json, secrets
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

ap = argparse.ArgumentParser()
ap.add_argument('--port', type=int, default=18080)
ap.add_argument('--corpid', default='ww0000000000000001')
ap.add_argument('--secret', default='secret', help='secret of the message app')
ap.add_argument('--contact-secret', default='contacts', help='secret of the contacts API')
ap.add_argument('--agentid', default='1000002')
args = ap.parse_args()

tokens = {}  # token -> 'app' | 'contacts'
state = {'departments': {1: {'id': 1, 'name': 'root', 'parentid': 0, 'order': 0}}, 'users': {}, 'messages': []}


def err(code, msg):
    return {'errcode': code, 'errmsg': msg}


def gettoken(q, body):
    if q.get('corpid') != args.corpid:
        return err(40013, 'invalid corpid')
    kind = {args.secret: 'app', args.contact_secret: 'contacts'}.get(q.get('corpsecret'))
    if not kind:
        return err(40001, 'invalid credential')
    t = secrets.token_hex(16)
    tokens[t] = kind
    return dict(err(0, 'ok'), access_token=t, expires_in=7200)


def message_send(q, body):
    if str(body.get('agentid')) != args.agentid:
        return err(40056, 'invalid agentid')
    text = (body.get('text') or {}).get('content', '')
    to = [u for u in body.get('touser', '').split('|') if u]
    if '@all' in to:
        to = list(state['users'])
    bad = [u for u in to if u not in state['users']]
    if not to or len(bad) == len(to):
        return err(81013, 'user & party & tag all invalid')
    state['messages'].append({'touser': [u for u in to if u not in bad], 'content': text})
    return dict(err(0, 'ok'), invaliduser='|'.join(bad))


def dept_create(q, body):
    d = state['departments']
    if not body.get('name'):
        return err(60001, 'department name is empty')
    if body.get('parentid') not in d:
        return err(60004, 'parent department not found')
    i = body.get('id') or max(d) + 1
    if i in d:
        return err(60008, 'department existed')
    d[i] = {'id': i, 'name': body['name'], 'parentid': body['parentid'], 'order': body.get('order', 0)}
    return dict(err(0, 'created'), id=i)


def dept_update(q, body):
    d = state['departments'].get(body.get('id'))
    if not d:
        return err(60003, 'department not found')
    d.update({k: body[k] for k in ('name', 'order') if k in body})
    return err(0, 'updated')


def dept_delete(q, body):
    i = int(q.get('id', 0))
    if i not in state['departments']:
        return err(60003, 'department not found')
    if any(i in u['department'] for u in state['users'].values()):
        return err(60005, 'department contains users')
    del state['departments'][i]
    return err(0, 'deleted')


def user_set(body, create):
    users, uid = state['users'], body.get('userid', '')
    if create == (uid in users):
        return err(60102, 'userid existed') if create else err(60111, 'userid not found')
    if not body.get('name'):
        return err(60112, 'invalid username')
    if any(dep not in state['departments'] for dep in body.get('department', [])):
        return err(60003, 'department not found')
    users[uid] = {k: body.get(k) for k in ('userid', 'name', 'mobile', 'department', 'order', 'is_leader_in_dept')}
    return err(0, 'created' if create else 'updated')


def user_delete(q, body):
    if state['users'].pop(q.get('userid', ''), None) is None:
        return err(60111, 'userid not found')
    return err(0, 'deleted')


routes = {'gettoken': gettoken, 'message/send': message_send, 'department/create': dept_create,
          'department/update': dept_update, 'department/delete': dept_delete,
          'user/create': lambda q, b: user_set(b, True), 'user/update': lambda q, b: user_set(b, False),
          'user/delete': user_delete}


class Handler(BaseHTTPRequestHandler):
    def answer(self):
        url = urlparse(self.path)
        path = url.path.strip('/')
        if path.startswith('cgi-bin/'):
            path = path[8:]
        q = {k: v[0] for k, v in parse_qs(url.query).items()}
        n = int(self.headers.get('Content-Length') or 0)
        raw = self.rfile.read(n) if n else b''
        if path == '_state':
            out = state
        elif path not in routes:
            out = err(404, 'no such api')
        elif path != 'gettoken' and q.get('access_token') not in tokens:
            out = err(40014, 'invalid access_token')
        else:
            try:
                body = json.loads(raw.decode('utf-8')) if raw else {}
            except ValueError:
                body = None
            out = err(40058, 'invalid json') if body is None else routes[path](q, body)
        data = json.dumps(out, ensure_ascii=False, default=str).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    do_GET = do_POST = answer


ThreadingHTTPServer(('127.0.0.1', args.port), Handler).serve_forever()
