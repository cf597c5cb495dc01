# Stand-in for SQL Server: T-SQL built-in functions implemented as SQLite user functions.
# Datetimes are stored as text 'YYYY-MM-DD HH:MM:SS.fff'; GUIDs as upper-case text.
import datetime as _dt, re, uuid, json, math, decimal, threading

LAST = threading.local()  # last error raised inside a user function (sqlite hides it)

EPOCH = _dt.datetime(1900, 1, 1)
_DT_RE = re.compile(r'^\s*(\d{4})[-/.](\d{1,2})[-/.](\d{1,2})(?:[ T]+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:[.,](\d{1,7}))?)?\s*([AaPp][Mm])?)?\s*$')
_US_RE = re.compile(r'^\s*(\d{1,2})/(\d{1,2})/(\d{4})(?:\s+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:\.(\d{1,7}))?)?\s*([AaPp][Mm])?)?\s*$')
_COMPACT = re.compile(r'^\s*(\d{4})(\d{2})(\d{2})\s*$')
_TIME_RE = re.compile(r'^\s*(\d{1,2}):(\d{2})(?::(\d{2})(?:\.(\d{1,7}))?)?\s*$')


class TSqlFuncError(Exception):
    """Raised inside user functions; message carried to the client as a SQL error."""
    def __init__(self, msg, number=50000):
        Exception.__init__(self, msg)
        self.number = number


def _mk(y, mo, d, h=0, mi=0, s=0, frac=None, ampm=None):
    h = int(h or 0)
    if ampm:
        ampm = ampm.upper()
        if ampm == 'PM' and h < 12: h += 12
        if ampm == 'AM' and h == 12: h = 0
    us = int((frac or '0').ljust(6, '0')[:6])
    return _dt.datetime(int(y), int(mo), int(d), h, int(mi or 0), int(s or 0), us)


def parse_dt(v):
    """Lenient datetime parse; returns datetime or None."""
    if v is None: return None
    if isinstance(v, _dt.datetime): return v
    if isinstance(v, _dt.date): return _dt.datetime(v.year, v.month, v.day)
    if isinstance(v, (int, float)) and not isinstance(v, bool):
        return EPOCH + _dt.timedelta(days=v)
    if isinstance(v, bytes): return None
    s = str(v)
    try:
        m = _DT_RE.match(s)
        if m: return _mk(*m.groups())
        m = _US_RE.match(s)
        if m:
            g = m.groups()
            return _mk(g[2], g[0], g[1], *g[3:])
        m = _COMPACT.match(s)
        if m: return _mk(*m.groups())
        m = _TIME_RE.match(s)
        if m: return _mk(1900, 1, 1, *m.groups())
    except ValueError:
        return None
    return None


def fmt_dt(d):
    return '%04d-%02d-%02d %02d:%02d:%02d.%03d' % (d.year, d.month, d.day, d.hour, d.minute, d.second, d.microsecond // 1000)


def norm_dt_text(s):
    """If s is a date/time literal, return its canonical text, else None."""
    if not isinstance(s, str) or len(s) < 8 or len(s) > 30: return None
    d = parse_dt(s) if (_DT_RE.match(s) or _US_RE.match(s)) else None
    return fmt_dt(d) if d else None


def dt_arg(v):
    d = parse_dt(v)
    if d is None and v is not None:
        raise TSqlFuncError('Conversion failed when converting date and/or time from character string.', 241)
    return d


def getdate(): return fmt_dt(_dt.datetime.now())
def getutcdate(): return fmt_dt(_dt.datetime.utcnow())
def newid(): return str(uuid.uuid4()).upper()

_PARTS = {'year': 'year', 'yy': 'year', 'yyyy': 'year', 'quarter': 'quarter', 'qq': 'quarter', 'q': 'quarter',
          'month': 'month', 'mm': 'month', 'm': 'month', 'dayofyear': 'dayofyear', 'dy': 'dayofyear', 'y': 'dayofyear',
          'day': 'day', 'dd': 'day', 'd': 'day', 'week': 'week', 'wk': 'week', 'ww': 'week',
          'weekday': 'weekday', 'dw': 'weekday', 'w': 'weekday', 'hour': 'hour', 'hh': 'hour',
          'minute': 'minute', 'mi': 'minute', 'n': 'minute', 'second': 'second', 'ss': 'second', 's': 'second',
          'millisecond': 'millisecond', 'ms': 'millisecond'}


def _part(p):
    r = _PARTS.get(str(p).lower().strip("'\" []"))
    if not r: raise TSqlFuncError("'%s' is not a recognized datepart option." % p, 155)
    return r


def datediff(p, a, b):
    p = _part(p); a = dt_arg(a); b = dt_arg(b)
    if a is None or b is None: return None
    if p == 'year': return b.year - a.year
    if p == 'quarter': return (b.year - a.year) * 4 + (b.month - 1) // 3 - (a.month - 1) // 3
    if p == 'month': return (b.year - a.year) * 12 + b.month - a.month
    if p in ('day', 'dayofyear', 'weekday'): return (b.date() - a.date()).days
    if p == 'week':
        sa = a.date() - _dt.timedelta(days=(a.weekday() + 1) % 7)
        sb = b.date() - _dt.timedelta(days=(b.weekday() + 1) % 7)
        return (sb - sa).days // 7
    unit = {'hour': 3600, 'minute': 60, 'second': 1, 'millisecond': 0.001}[p]
    if p == 'millisecond': return int((b - a).total_seconds() * 1000)
    ta = (a - EPOCH).total_seconds() // unit
    tb = (b - EPOCH).total_seconds() // unit
    return int(tb - ta)


def _addmonths(d, n):
    m = d.month - 1 + n
    y, m = d.year + m // 12, m % 12 + 1
    last = [31, 29 if (y % 4 == 0 and (y % 100 or y % 400 == 0)) else 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31][m - 1]
    return d.replace(year=y, month=m, day=min(d.day, last))


def dateadd(p, n, d):
    p = _part(p); d = dt_arg(d)
    if d is None or n is None: return None
    n = int(float(n))
    if p == 'year': r = _addmonths(d, 12 * n)
    elif p == 'quarter': r = _addmonths(d, 3 * n)
    elif p == 'month': r = _addmonths(d, n)
    elif p == 'week': r = d + _dt.timedelta(days=7 * n)
    elif p in ('day', 'dayofyear', 'weekday'): r = d + _dt.timedelta(days=n)
    else: r = d + _dt.timedelta(seconds=n * {'hour': 3600, 'minute': 60, 'second': 1, 'millisecond': 0.001}[p])
    return fmt_dt(r)


def datepart(p, d):
    p = _part(p); d = dt_arg(d)
    if d is None: return None
    if p == 'quarter': return (d.month - 1) // 3 + 1
    if p == 'dayofyear': return d.timetuple().tm_yday
    if p == 'weekday': return (d.weekday() + 1) % 7 + 1
    if p == 'week': return int(d.strftime('%U')) + 1
    if p == 'millisecond': return d.microsecond // 1000
    return getattr(d, p)


_MON = ['Jan', 'Feb', 'Mar', 'Apr', 'May', 'Jun', 'Jul', 'Aug', 'Sep', 'Oct', 'Nov', 'Dec']


def fmt_style(d, style):
    ms = '%03d' % (d.microsecond // 1000)
    if style in (20, 120): return d.strftime('%Y-%m-%d %H:%M:%S')
    if style in (21, 25, 121): return d.strftime('%Y-%m-%d %H:%M:%S.') + ms
    if style == 126: return d.strftime('%Y-%m-%dT%H:%M:%S') + ('.' + ms if d.microsecond // 1000 else '')
    if style == 127: return d.strftime('%Y-%m-%dT%H:%M:%S') + ('.' + ms if d.microsecond // 1000 else '')
    if style == 23: return d.strftime('%Y-%m-%d')
    if style == 110: return d.strftime('%m-%d-%Y')
    if style == 10: return d.strftime('%m-%d-%y')
    if style == 111: return d.strftime('%Y/%m/%d')
    if style == 11: return d.strftime('%y/%m/%d')
    if style == 112: return d.strftime('%Y%m%d')
    if style == 12: return d.strftime('%y%m%d')
    if style == 101: return d.strftime('%m/%d/%Y')
    if style == 1: return d.strftime('%m/%d/%y')
    if style == 102: return d.strftime('%Y.%m.%d')
    if style == 103: return d.strftime('%d/%m/%Y')
    if style == 104: return d.strftime('%d.%m.%Y')
    if style == 105: return d.strftime('%d-%m-%Y')
    if style in (8, 108, 24): return d.strftime('%H:%M:%S')
    if style in (14, 114): return d.strftime('%H:%M:%S:') + ms
    h = d.hour % 12 or 12
    return '%s %2d %d %2d:%02d%s' % (_MON[d.month - 1], d.day, d.year, h, d.minute, 'AM' if d.hour < 12 else 'PM')


_TYPE_RE = re.compile(r'^\s*(\w+)\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+)\s*)?\))?\s*$')


def num_str(v):
    if isinstance(v, float):
        if v == int(v) and abs(v) < 1e15: return str(int(v))
        return repr(v)
    return str(v)


def to_number(v, as_int=False):
    if v is None: return None
    if isinstance(v, bool): return int(v)
    if isinstance(v, (int, float)): return int(v) if as_int else v
    if isinstance(v, decimal.Decimal): return int(v) if as_int else float(v)
    s = v.decode('latin-1') if isinstance(v, bytes) else str(v)
    s = s.strip()
    if s == '': return 0
    try:
        return int(s)
    except ValueError:
        pass
    try:
        f = float(s)
        if as_int:
            raise TSqlFuncError("Conversion failed when converting the varchar value '%s' to data type int." % s, 245)
        return f
    except ValueError:
        raise TSqlFuncError("Conversion failed when converting the varchar value '%s' to data type %s." % (s, 'int' if as_int else 'numeric'), 245)


def to_bit(v):
    if v is None: return None
    if isinstance(v, str):
        s = v.strip().lower()
        if s in ('true', 'yes'): return 1
        if s in ('false', 'no', ''): return 0
        return 1 if to_number(s) else 0
    return 1 if v else 0


def convert(t, v, style=None):
    m = _TYPE_RE.match(str(t))
    if not m: raise TSqlFuncError('Unsupported type %s' % t)
    base, size, scale = m.group(1).lower(), m.group(2), m.group(3)
    if v is None: return None
    if base in ('varchar', 'nvarchar', 'char', 'nchar', 'text', 'ntext', 'sysname'):
        if isinstance(v, bytes):
            s = v.decode('utf-16-le' if base.startswith('n') else 'latin-1', 'replace')
        elif isinstance(v, str) and style is not None and parse_dt(v) is not None:
            s = fmt_style(parse_dt(v), int(style))
        elif isinstance(v, (int, float)):
            s = num_str(v)
        else:
            s = str(v)
        n = None if size is None else (None if size.lower() == 'max' else int(size))
        if size is None and base not in ('text', 'ntext'): n = 30
        if n is not None: s = s[:n]
        if base in ('char', 'nchar') and n: s = s.ljust(n)
        return s
    if base in ('int', 'bigint', 'smallint', 'tinyint', 'integer'):
        if isinstance(v, float): return int(v)
        return to_number(v, True)
    if base == 'bit': return to_bit(v)
    if base in ('decimal', 'numeric', 'money', 'smallmoney'):
        f = to_number(v)
        sc = int(scale) if scale else (4 if 'money' in base else 0)
        return int(round(f)) if sc == 0 else round(float(f), sc)
    if base in ('float', 'real'): return float(to_number(v))
    if base in ('datetime', 'smalldatetime', 'datetime2', 'date'):
        d = dt_arg(v)
        if base == 'date': d = d.replace(hour=0, minute=0, second=0, microsecond=0)
        if base == 'smalldatetime': d = d.replace(second=0, microsecond=0)
        return fmt_dt(d)
    if base == 'uniqueidentifier':
        return str(uuid.UUID(str(v))).upper()
    if base in ('varbinary', 'binary', 'image'):
        return v if isinstance(v, bytes) else str(v).encode('utf-16-le')
    raise TSqlFuncError('Unsupported type %s' % t)


def tsql_add(a, b):
    if a is None or b is None: return None
    sa, sb = isinstance(a, str), isinstance(b, str)
    if isinstance(a, bytes) and isinstance(b, bytes): return a + b
    if not sa and not sb: return a + b
    if sa and sb: return a + b
    s, n = (a, b) if sa else (b, a)
    if isinstance(n, bytes): return str(a) + str(b)
    d = parse_dt(s) if len(s) >= 19 and norm_dt_text(s) == s else None
    if d is not None:
        return fmt_dt(d + _dt.timedelta(days=n))
    try:
        x = to_number(s)
        return x + n
    except TSqlFuncError:
        return (a if sa else num_str(a)) + (b if sb else num_str(b))


def _s(v):
    if v is None: return None
    if isinstance(v, str): return v
    if isinstance(v, bytes): return v.decode('utf-8', 'replace')
    return num_str(v)


def tsql_len(s):
    s = _s(s)
    return None if s is None else len(s.rstrip(' '))


def datalength(s):
    if s is None: return None
    if isinstance(s, bytes): return len(s)
    if isinstance(s, str): return len(s.encode('utf-16-le'))
    return 8


def tsql_left(s, n):
    s = _s(s)
    return None if s is None or n is None else s[:max(0, int(n))]


def tsql_right(s, n):
    s = _s(s)
    if s is None or n is None: return None
    n = int(n)
    return s[-n:] if n > 0 else ''


def charindex(sub, s, start=1):
    sub, s = _s(sub), _s(s)
    if sub is None or s is None: return None
    return s.lower().find(sub.lower(), max(int(start or 1), 1) - 1) + 1


def tsql_replace(s, a, b):
    s, a, b = _s(s), _s(a), _s(b)
    if s is None or a is None or b is None: return None
    if a == '': return s
    return re.sub(re.escape(a), lambda m: b, s, flags=re.I)


def replicate(s, n):
    s = _s(s)
    return None if s is None or n is None else s * max(0, int(n))


def tsql_str(f, length=10, dec=0):
    if f is None: return None
    f = float(to_number(f))
    s = '%.*f' % (int(dec), f)
    return s.rjust(int(length)) if len(s) <= int(length) else '*' * int(length)


def stuff(s, start, n, r):
    s = _s(s)
    if s is None or start is None or n is None: return None
    start, n = int(start), int(n)
    if start < 1 or start > len(s) or n < 0: return None
    return s[:start - 1] + (_s(r) or '') + s[start - 1 + n:]


def substring(s, start, n):
    s = _s(s) if not isinstance(s, bytes) else s
    if s is None or start is None or n is None: return None
    start, n = int(start), int(n)
    end = start + n
    start = max(start, 1)
    return s[start - 1:max(end - 1, start - 1)]


def ltrim(s):
    s = _s(s); return None if s is None else s.lstrip(' ')
def rtrim(s):
    s = _s(s); return None if s is None else s.rstrip(' ')


def isnumeric(v):
    if v is None: return 0
    try:
        to_number(v); return 1 if str(v).strip() != '' else 0
    except TSqlFuncError:
        return 0


_PATH = re.compile(r'\.\s*"([^"]*)"|\.\s*([A-Za-z_$][\w$]*)|\[\s*(\d+)\s*\]')


def _jpath(path):
    p = str(path).strip()
    if p.lower().startswith('lax'): p = p[3:].strip()
    elif p.lower().startswith('strict'): p = p[6:].strip()
    if not p.startswith('$'): raise TSqlFuncError('JSON path is not properly formatted.', 13607)
    out = []
    for m in _PATH.finditer(p[1:]):
        out.append(int(m.group(3)) if m.group(3) is not None else (m.group(1) if m.group(1) is not None else m.group(2)))
    return out


def _jget(doc, keys):
    for k in keys:
        if isinstance(k, int) and isinstance(doc, list) and k < len(doc): doc = doc[k]
        elif isinstance(k, str) and isinstance(doc, dict) and k in doc: doc = doc[k]
        else: return None, False
    return doc, True


def json_value(js, path):
    if js is None or path is None: return None
    try:
        doc = json.loads(js)
    except ValueError:
        raise TSqlFuncError('JSON text is not properly formatted.', 13609)
    v, ok = _jget(doc, _jpath(path))
    if not ok or v is None or isinstance(v, (dict, list)): return None
    if v is True: return 'true'
    if v is False: return 'false'
    return v if isinstance(v, str) else num_str(v)


def json_query(js, path='$'):
    if js is None: return None
    v, ok = _jget(json.loads(js), _jpath(path))
    return json.dumps(v, ensure_ascii=False, separators=(',', ':')) if ok and isinstance(v, (dict, list)) else None


def json_modify(js, path, val):
    if js is None: return None
    doc = json.loads(js)
    keys = _jpath(path)
    if not keys: return js
    parent, ok = _jget(doc, keys[:-1])
    k = keys[-1]
    if ok:
        if isinstance(k, int) and isinstance(parent, list):
            if k < len(parent):
                parent[k] = val
            elif val is not None:
                parent.append(val)
        elif isinstance(k, str) and isinstance(parent, dict):
            if val is None: parent.pop(k, None)
            else: parent[k] = val
    return json.dumps(doc, ensure_ascii=False, separators=(',', ':'))


def isjson(s):
    if s is None: return None
    try:
        return 1 if isinstance(json.loads(s), (dict, list)) else 0
    except ValueError:
        return 0


def _wrap(f):
    def g(*a):
        try:
            return f(*a)
        except TSqlFuncError as e:
            LAST.err = e
            raise
        except (ValueError, TypeError, OverflowError, ZeroDivisionError) as e:
            LAST.err = TSqlFuncError('%s: %s' % (f.__name__, e), 8114)
            raise
    return g


def _num1(f):
    return lambda x: None if x is None else f(to_number(x))


FUNCS = {
    'getdate': (0, getdate), 'getutcdate': (0, getutcdate), 'sysdatetime': (0, getdate), 'newid': (0, newid),
    'current_timestamp_fn': (0, getdate),
    'tsql_datediff': (3, datediff), 'tsql_dateadd': (3, dateadd), 'tsql_datepart': (2, datepart),
    'day': (1, lambda d: datepart('day', d)), 'month': (1, lambda d: datepart('month', d)),
    'year': (1, lambda d: datepart('year', d)),
    'tsql_convert': (-1, convert), 'tsql_add': (2, tsql_add), 'len': (1, tsql_len), 'datalength': (1, datalength),
    'tsql_left': (2, tsql_left), 'tsql_right': (2, tsql_right), 'charindex': (-1, charindex),
    'replace': (3, tsql_replace), 'replicate': (2, replicate), 'str': (-1, tsql_str), 'stuff': (4, stuff),
    'substring': (3, substring), 'ltrim': (1, ltrim), 'rtrim': (1, rtrim), 'isnumeric': (1, isnumeric),
    'json_value': (2, json_value), 'json_modify': (3, json_modify), 'json_query': (-1, json_query), 'isjson': (1, isjson),
    'ceiling': (1, _num1(math.ceil)), 'floor': (1, _num1(math.floor)), 'power': (2, lambda a, b: None if a is None or b is None else to_number(a) ** to_number(b)),
    'sqrt': (1, _num1(math.sqrt)), 'nchar': (1, lambda n: None if n is None else chr(int(n))),
    'ascii': (1, lambda s: None if not s else ord(_s(s)[0])), 'db_name': (-1, lambda *a: 'Web'),
    'user_name': (-1, lambda *a: 'dbo'), 'suser_sname': (-1, lambda *a: 'sa'),
}


def register(conn):
    for name, (n, f) in FUNCS.items():
        conn.create_function(name, n, _wrap(f))
