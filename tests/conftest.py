"""End-to-end test harness: starts the program (start.sh) once for the session, on its own ports,
and gives the tests its address, a logged-in administrator and read access to the database."""
import html, json, os, re, sqlite3, subprocess, sys
import pytest, requests

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
ENV = dict(os.environ)
for key, value in (('OUT', os.path.join(ROOT, 'out', 'test')), ('WEB_PORT', '18100'), ('FCGI_PORT', '19100'),
                   ('SQL_PORT', '14100'), ('WX_PORT', '18110')):
    ENV.setdefault(key, value)

_text = requests.Response.text.fget
# the server names no charset; its pages are UTF-8
requests.Response.text = property(lambda r: (setattr(r, 'encoding', r.encoding if 'charset' in r.headers.get('Content-Type', '') else 'utf-8'), _text(r))[1])


@pytest.fixture(scope='session')
def base():
    if ENV.get('NOSTART') != '1':
        subprocess.run([os.path.join(ROOT, 'start.sh')], env=ENV, check=True)
    url = 'http://127.0.0.1:%s/' % ENV['WEB_PORT']
    for _ in range(60):  # the first request compiles Global.asax
        try:
            if requests.get(url + 'login.aspx', timeout=60).status_code == 200:
                break
        except requests.RequestException:
            pass
    yield url
    if ENV.get('NOSTART') != '1':
        subprocess.run([os.path.join(ROOT, 'start.sh'), 'stop'], env=ENV)


def form_fields(text):
    """The hidden fields of an ASP.NET form (__VIEWSTATE, __EVENTVALIDATION ...)."""
    return {m.group(1): html.unescape(m.group(2)) for m in
            re.finditer(r'<input type="hidden" name="([^"]+)" id="[^"]*" value="([^"]*)"', text)}


def postback(session, url, fields, **kw):
    """GET the page, then post it back with its hidden fields and the given ones."""
    data = form_fields(session.get(url, **kw).text)
    data.update(fields)
    return session.post(url, data=data, **kw)


def again(session, r, url=None, files=None, **fields):
    """Posts the page of answer r back (to url, else to r's own) with its hidden fields and the given ones."""
    return session.post(url or r.url, data=dict(form_fields(r.text), **fields), files=files)


def login(base, user, password):
    s = requests.Session()
    r = postback(s, base + 'login.aspx', {'tbxUserName': user, 'tbxPassword': password, 'btnLogin': '登录'})
    return s, r


def page_method(session, url, /, **args):
    """Calls a [WebMethod] of a page; returns its answer (the d member)."""
    r = session.post(url, json=args, headers={'Content-Type': 'application/json; charset=utf-8'})
    r.raise_for_status()
    return r.json()['d']


def page_data(session, url, /, **args):
    """A page method's answer, decoded when it is JSON text."""
    d = page_method(session, url, **args)
    return json.loads(d) if isinstance(d, str) and d[:1] in ('{', '[') else d


@pytest.fixture(scope='session')
def admin(base):
    for _ in range(3):  # the application may still be starting on the first try
        s, r = login(base, 'admin', 'Admin@123')
        if r.url.endswith('/App/default.aspx'):
            break
    assert '.WEBOA' in s.cookies
    return s


def connect():
    """The stand-in's database file, with its T-SQL functions (table defaults use getdate()) and
    pass-through type-normalising triggers, so test input can be written too."""
    sys.path.insert(0, os.path.join(ROOT, 'stubs', 'sqlserver'))
    import funcs
    c = sqlite3.connect(os.path.join(ENV['OUT'], 'db.sqlite'), timeout=30)
    funcs.register(c)
    for name in ('tsql_norm_int', 'tsql_norm_bit', 'tsql_norm_dt'):
        c.create_function(name, 1, lambda v: v)
    return c


def put(query, *params):
    """Writes rows that no page of a job makes; returns the new row's id."""
    with connect() as c:
        return c.execute(query, params).lastrowid


@pytest.fixture(scope='session')
def sql(base):
    """Runs SQLite SQL on the stand-in's database file and returns the rows."""
    def run(query, *params):
        with connect() as c:
            return c.execute(query, params).fetchall()
    return run
