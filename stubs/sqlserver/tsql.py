# Stand-in for SQL Server: T-SQL tokenizer, T-SQL -> SQLite translator and an interpreter of the
# procedural subset (DECLARE/SET/SELECT @v=/IF/WHILE/BEGIN..END/RETURN/EXEC, procedures, scalar functions).
import re, sqlite3, threading, sys, decimal, uuid
import funcs
from funcs import TSqlFuncError


class TSqlError(Exception):
    def __init__(self, msg, number=50000, severity=16, state=1, proc=''):
        Exception.__init__(self, msg)
        self.msg, self.number, self.severity, self.state, self.proc = msg, number, severity, state, proc


# ---------------------------------------------------------------- tokens and tree
class Tok:
    __slots__ = ('kind', 'v', 'parts', 'quoted', 'kw', 'pos')

    def __init__(self, kind, v, pos=0, parts=None, quoted=False):
        self.kind, self.v, self.pos, self.quoted = kind, v, pos, quoted
        self.parts = parts
        self.kw = v.upper() if kind == 'id' and not quoted and len(parts) == 1 else None

    def __repr__(self): return 'Tok(%s,%r)' % (self.kind, self.v)


class Group:
    __slots__ = ('kind', 'items')
    kw = None

    def __init__(self, kind, items): self.kind, self.items = kind, items

    def __repr__(self): return 'Group(%s,%r)' % (self.kind, self.items)


_TOK = re.compile(r"""(?P<ws>\s+|--[^\n]*|/\*.*?\*/)|(?P<str>[Nn]?'(?:[^']|'')*')|(?P<qid>\[(?:[^\]]|\]\])*\]|"(?:[^"]|"")*")
 |(?P<var>@@?[\w$#@]+)|(?P<num>0[xX][0-9A-Fa-f]*|(?:\d+\.?\d*|\.\d+)(?:[eE][-+]?\d+)?)|(?P<id>[^\W\d][\w$#@]*|\#[\w$#@]+)
 |(?P<op><>|!=|>=|<=|!<|!>|\+=|-=|\*=|/=|[-+*/%=<>(),.;&|^~!:])""", re.X | re.S)


def op(v): return Tok('op', v)
def raw(v): return Tok('raw', v)
def ident(name): return Tok('id', name, parts=[name], quoted=True)


def tokenize(s):
    out, i, n = [], 0, len(s)
    while i < n:
        m = _TOK.match(s, i)
        if not m: raise TSqlError("Incorrect syntax near '%s'." % s[i:i + 20], 102)
        k, t = m.lastgroup, m.group()
        if k == 'str':
            out.append(Tok('str', t[t.index("'") + 1:-1].replace("''", "'"), i))
        elif k == 'qid':
            name = t[1:-1].replace(']]', ']') if t[0] == '[' else t[1:-1].replace('""', '"')
            out.append(Tok('id', name, i, [name], True))
        elif k == 'id':
            out.append(Tok('id', t, i, [t]))
        elif k == 'var':
            out.append(Tok('var', t.lower(), i))
        elif k in ('num', 'op'):
            out.append(Tok(k, t, i))
        i = m.end()
    # merge dotted names: a.b.c, [a].[b], t.*
    res = []
    for t in out:
        if res and len(res) >= 2 and res[-1].kind == 'op' and res[-1].v == '.' and res[-2].kind == 'id' \
                and (t.kind == 'id' or (t.kind == 'op' and t.v == '*')):
            dot = res.pop(); prev = res.pop()
            parts = prev.parts + [t.v]
            nt = Tok('id', '.'.join(parts), prev.pos, parts, True)
            nt.quoted = prev.quoted or t.kind != 'id' or t.quoted
            res.append(nt)
        elif t.kind == 'op' and t.v == '.' and res and res[-1].kind == 'id' and res[-1].parts and False:
            res.append(t)
        else:
            res.append(t)
    return res


def build_tree(toks):
    stack, cur, cases = [], [], []
    for t in toks:
        if t.kind == 'op' and t.v == '(':
            stack.append((cur, cases)); cur, cases = [], []
        elif t.kind == 'op' and t.v == ')':
            if not stack: raise TSqlError("Incorrect syntax near ')'.", 102)
            while cases: cur = _close_case(cur, cases)
            g = Group('()', cur)
            cur, cases = stack.pop()
            cur.append(g)
        elif t.kw == 'CASE':
            cases.append(len(cur)); cur.append(t)
        elif t.kw == 'END' and cases:
            cur = _close_case(cur, cases)
        else:
            cur.append(t)
    if stack: raise TSqlError("Incorrect syntax near '('.", 102)
    if cases: raise TSqlError("Incorrect syntax near the keyword 'CASE'.", 156)
    return cur


def _close_case(cur, cases):
    s = cases.pop()
    g = Group('case', cur[s + 1:])
    return cur[:s] + [g]


def is_op(n, *vs): return isinstance(n, Tok) and n.kind == 'op' and n.v in vs
def kw(n): return n.kw if isinstance(n, Tok) else None


def split_commas(items):
    out, cur = [], []
    for n in items:
        if is_op(n, ','): out.append(cur); cur = []
        else: cur.append(n)
    out.append(cur)
    return out


def tok_text(nodes):
    """Reconstructs source-like text of nodes (used for type names)."""
    s = []
    for n in nodes:
        if isinstance(n, Group): s.append('(' + tok_text(n.items) + ')' if n.kind == '()' else 'CASE ' + tok_text(n.items) + ' END')
        elif n.kind == 'str': s.append("'" + n.v.replace("'", "''") + "'")
        else: s.append(n.v)
    return ' '.join(s).replace(' (', '(').replace(' ,', ',').replace('( ', '(').replace(' )', ')')


_SQLITE_KW = None
_SAFE = re.compile(r'^[A-Za-z_][A-Za-z0-9_]*$')


def q(name): return '"' + name.replace('"', '""') + '"'


def emit(nodes):
    out = []
    for n in nodes:
        if isinstance(n, Group):
            out.append('(' + emit(n.items) + ')' if n.kind == '()' else 'CASE ' + emit(n.items) + ' END')
        elif n.kind == 'str': out.append("'" + n.v.replace("'", "''") + "'")
        elif n.kind == 'id':
            parts = strip_schema(n.parts)
            out.append('.'.join(p if p == '*' or (not n.quoted and _SAFE.match(p)) else q(p) for p in parts))
        elif n.kind == 'var': out.append(':' + pname(n.v))
        elif n.kind == 'num' and n.v[:2].lower() == '0x': out.append("X'" + n.v[2:] + ("0" if len(n.v) % 2 else '') + "'")
        else: out.append(n.v)
    return ' '.join(out)


def strip_schema(parts):
    low = [p.lower() for p in parts]
    if len(parts) > 1 and 'dbo' in low[:-1]:
        return parts[low.index('dbo') + 1:]
    if len(parts) > 2 and parts[-2] == '': return parts[-1:]
    return parts


def pname(v): return re.sub(r'\W', '_', v.lstrip('@').lower()) or '_'


# ---------------------------------------------------------------- types
def norm_type(base, args=()):
    b = base.lower()
    a = [str(x).lower() for x in args]
    if b in ('int', 'integer'): return 'int'
    if b in ('bigint', 'smallint', 'tinyint', 'bit', 'money', 'datetime', 'real', 'image'): return b
    if b == 'smallmoney': return 'money'
    if b in ('float', 'double'): return 'float'
    if b in ('decimal', 'numeric', 'dec'):
        p = int(a[0]) if a else 18
        return 'decimal(%d,%d)' % (p, int(a[1]) if len(a) > 1 else 0)
    if b in ('smalldatetime', 'datetime2', 'date', 'datetimeoffset'): return 'datetime'
    if b in ('char', 'nchar', 'varchar', 'nvarchar', 'sysname', 'time'):
        if a and a[0] == 'max': return 'ntext'
        return 'nvarchar(%s)' % (a[0] if a else ('128' if b == 'sysname' else '30' if b == 'time' else '1'))
    if b in ('text', 'ntext', 'xml'): return 'ntext'
    if b in ('varbinary', 'binary', 'timestamp', 'rowversion'): return 'image' if a and a[0] == 'max' else 'varbinary'
    if b == 'uniqueidentifier': return 'guid'
    if b == 'sql_variant': return None
    raise TSqlError("Column, parameter, or variable: Cannot find data type %s." % base, 2715)


def parse_type(nodes, i):
    """Type at nodes[i] (id + optional group); returns (type, next index)."""
    t = nodes[i]
    if not isinstance(t, Tok) or t.kind != 'id': raise TSqlError("Incorrect syntax near '%s'." % getattr(t, 'v', '('), 102)
    args = []
    j = i + 1
    if j < len(nodes) and isinstance(nodes[j], Group) and nodes[j].kind == '()':
        args = [tok_text(a) for a in split_commas(nodes[j].items)]
        j += 1
    if kw(t) in ('DOUBLE',) and kw(nodes[j] if j < len(nodes) else None) == 'PRECISION': j += 1
    return norm_type(t.parts[-1], args), j


def base_of(t): return t.split('(')[0] if t else t


def sqlite_decl(t):
    b = base_of(t)
    return {'guid': 'UNIQUEIDENTIFIER', 'ntext': 'NTEXT'}.get(b, t.upper())


def type_from_decl(decl):
    d = (decl or '').strip()
    m = re.match(r'^(\w+)\s*(?:\(([^)]*)\))?', d)
    if not m: return None
    b = m.group(1).lower()
    if b == 'integer': return 'int'
    if b == 'uniqueidentifier': return 'guid'
    try:
        return norm_type(b, [x.strip() for x in m.group(2).split(',')] if m.group(2) else ())
    except TSqlError:
        return None


STR_TYPES = ('nvarchar', 'ntext')


def coerce(v, t):
    """Converts a value for assignment to a variable/parameter of T-SQL type t."""
    if v is None or t is None: return v
    b = base_of(t)
    try:
        if b in ('int', 'bigint', 'smallint', 'tinyint'): return funcs.convert('int', v)
        if b == 'bit': return funcs.to_bit(v)
        if b in ('float', 'real'): return float(funcs.to_number(v))
        if b in ('money', 'decimal'):
            return funcs.convert('decimal' + (t[len(b):] if b == 'decimal' else '(19,4)'), v)
        if b == 'datetime': return funcs.convert('datetime', v)
        if b == 'guid': return str(uuid.UUID(str(v))).upper()
        if b in ('image', 'varbinary'): return v if isinstance(v, bytes) else str(v).encode('utf-16-le')
        if b == 'nvarchar':
            s = v.decode('utf-16-le', 'replace') if isinstance(v, bytes) else funcs.num_str(v) if isinstance(v, (int, float)) else str(v)
            n = int(t[9:-1])
            return s[:n]
        if b == 'ntext':
            return v if isinstance(v, str) else funcs.num_str(v) if isinstance(v, (int, float)) else v.decode('utf-16-le', 'replace') if isinstance(v, bytes) else str(v)
    except TSqlFuncError as e:
        raise TSqlError(str(e), e.number)
    except ValueError as e:
        raise TSqlError('Conversion failed: %s' % e, 245)
    return v


def norm_param(v, t):
    """Incoming parameter values: date-like text becomes canonical datetime text."""
    if isinstance(v, str) and _DATE_LIKE.match(v):
        c = funcs.norm_dt_text(v)
        if c: return c
    return v


_DATE_LIKE = re.compile(r'^\s*(\d{4}[-/]\d{1,2}[-/]\d{1,2}|\d{1,2}/\d{1,2}/\d{4})([ T]\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?(\s*[AaPp][Mm])?)?\s*$')


# ---------------------------------------------------------------- catalog
class Routine:
    def __init__(self, name, kind, params, rtype, body, src):
        self.name, self.kind, self.params, self.rtype, self.body, self.src = name, kind, params, rtype, body, src


class Catalog:
    def __init__(self):
        self.tables, self.procs, self.funcs, self.py_procs = {}, {}, {}, {}
        self.lock = threading.RLock()
        self.version = 0

    def load(self, conn):
        with self.lock:
            self.tables = {}
            for (name, sql) in conn.execute("SELECT name, sql FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite_%' AND name NOT LIKE '\\_tsql%' ESCAPE '\\'"):
                self.load_table(conn, name, sql)
            self.version += 1

    def load_table(self, conn, name, sql):
        cols, order, ident = {}, [], None
        for row in conn.execute('PRAGMA table_info(%s)' % q(name)):
            cname, decl, pk = row[1], row[2], row[5]
            t = type_from_decl(decl)
            if decl.upper() == 'INTEGER' and pk and 'AUTOINCREMENT' in (sql or '').upper():
                ident = cname.lower()
            cols[cname.lower()] = (cname, t)
            order.append(cname)
        self.tables[name.lower()] = {'name': name, 'cols': cols, 'order': order, 'identity': ident}

    def col_type(self, tables, col, qual=None):
        col = col.lower()
        for tn in ([qual] if qual else tables):
            t = self.tables.get((tn or '').lower())
            if t and col in t['cols']: return t['cols'][col][1]
        return None


# ---------------------------------------------------------------- translator
FUNC_TYPES = {
    'count': 'int', 'count_big': 'bigint', 'row_number': 'bigint', 'rank': 'bigint', 'dense_rank': 'bigint',
    'len': 'int', 'charindex': 'int', 'datediff': 'int', 'datepart': 'int', 'day': 'int', 'month': 'int', 'year': 'int',
    'datalength': 'int', 'isnumeric': 'int', 'patindex': 'int', 'ascii': 'int', 'unicode': 'int', 'object_id': 'int',
    'getdate': 'datetime', 'getutcdate': 'datetime', 'dateadd': 'datetime', 'sysdatetime': 'datetime',
    'scope_identity': 'decimal(38,0)', 'ident_current': 'decimal(38,0)', 'newid': 'guid',
    'left': 'ntext', 'right': 'ntext', 'substring': 'ntext', 'replace': 'ntext', 'replicate': 'ntext', 'str': 'nvarchar(10)',
    'ltrim': 'ntext', 'rtrim': 'ntext', 'upper': 'ntext', 'lower': 'ntext', 'stuff': 'ntext', 'json_value': 'nvarchar(4000)',
    'json_modify': 'ntext', 'json_query': 'ntext', 'nchar': 'nvarchar(1)', 'char': 'nvarchar(1)', 'db_name': 'nvarchar(128)',
    'concat': 'ntext', 'format': 'ntext', 'user_name': 'nvarchar(128)', 'suser_sname': 'nvarchar(128)', 'trim': 'ntext',
}
PASS_TYPES = ('sum', 'max', 'min', 'avg', 'abs', 'round', 'ceiling', 'floor', 'isnull', 'coalesce', 'nullif', 'ifnull', 'iif')
SELECT_END = {'FROM', 'INTO', 'WHERE', 'GROUP', 'ORDER', 'HAVING', 'UNION', 'EXCEPT', 'INTERSECT', 'FOR', 'OPTION'}
NOT_OPERAND = {'SELECT', 'FROM', 'WHERE', 'AND', 'OR', 'NOT', 'AS', 'ON', 'IN', 'IS', 'LIKE', 'BETWEEN', 'WHEN', 'THEN',
               'ELSE', 'END', 'EXISTS', 'VALUES', 'SET', 'ORDER', 'GROUP', 'BY', 'HAVING', 'UNION', 'ALL', 'DISTINCT',
               'TOP', 'INTO', 'JOIN', 'LEFT', 'RIGHT', 'INNER', 'OUTER', 'CROSS', 'FULL', 'DESC', 'ASC', 'OVER',
               'PARTITION', 'LIMIT', 'ESCAPE', 'COLLATE', 'INSERT', 'UPDATE', 'DELETE', 'CASE', 'WITH', 'FOR', 'OFFSET'}
DATEFUNCS = {'DATEDIFF': 'tsql_datediff', 'DATEADD': 'tsql_dateadd', 'DATEPART': 'tsql_datepart'}
TABLE_HINTS = {'NOLOCK', 'ROWLOCK', 'UPDLOCK', 'READPAST', 'HOLDLOCK', 'TABLOCK', 'TABLOCKX', 'READUNCOMMITTED', 'PAGLOCK', 'XLOCK', 'NOWAIT'}


class Translator:
    def __init__(self, cat):
        self.cat = cat

    # -- public: translate one DML statement (tree nodes) -> (sql, meta)
    def statement(self, nodes, vtypes=None):
        self.vtypes = vtypes or {}
        meta = {'kind': kw(nodes[0]) if nodes else None, 'table': None, 'cols': None, 'tables': []}
        meta['tables'] = self.ctx_tables = self.collect_tables(nodes)
        if meta['kind'] in ('INSERT', 'UPDATE', 'DELETE'):
            rest = [n for n in nodes[1:] if kw(n) not in ('INTO', 'FROM', 'TOP') and not isinstance(n, Group)]
            if rest and isinstance(rest[0], Tok) and rest[0].kind == 'id': meta['table'] = strip_schema(rest[0].parts)[-1]
        if meta['kind'] == 'SELECT':
            meta['cols'] = self.select_meta(nodes)
        return emit(self.rw(list(nodes))), meta

    def expr(self, nodes, vtypes=None):
        self.vtypes, self.ctx_tables = vtypes or {}, []
        return emit(self.rw(list(nodes)))

    def int_col(self, parts):
        tabs = getattr(self, 'ctx_tables', [])
        qual = next((t for t, a in tabs if len(parts) > 1 and parts[-2].lower() in (t.lower(), (a or '').lower())), None)
        return self.cat.col_type([t for t, a in tabs], parts[-1], qual)

    def collect_tables(self, nodes, acc=None):
        acc = [] if acc is None else acc
        for i, n in enumerate(nodes):
            if isinstance(n, Group): self.collect_tables(n.items, acc)
            elif kw(n) in ('FROM', 'JOIN', 'INTO', 'UPDATE') or (kw(n) == 'DELETE' and i + 1 < len(nodes) and kw(nodes[i + 1]) != 'FROM'):
                j = i + 1
                while j < len(nodes):
                    t = nodes[j]
                    if isinstance(t, Tok) and t.kind == 'id' and not t.kw in NOT_OPERAND:
                        name = strip_schema(t.parts)[-1]
                        alias = None
                        k = j + 1
                        if k < len(nodes) and kw(nodes[k]) == 'AS': k += 1
                        if k < len(nodes) and isinstance(nodes[k], Tok) and nodes[k].kind == 'id' and nodes[k].kw not in NOT_OPERAND and kw(nodes[k]) not in ('WHERE', 'GROUP', 'ORDER', 'LEFT', 'RIGHT', 'INNER', 'JOIN', 'ON', 'WITH', 'SET', 'VALUES', 'OUTPUT', 'UNION', 'CROSS', 'FULL', 'HAVING', 'OPTION'):
                            alias = nodes[k].v; k += 1
                        acc.append((name, alias))
                        if k < len(nodes) and isinstance(nodes[k], Group) and kw(nodes[k - 1]) != 'WITH': k += 1
                        if k < len(nodes) and is_op(nodes[k], ',') and kw(n) == 'FROM':
                            j = k + 1; continue
                    elif isinstance(t, Group) and t.items and kw(t.items[0]) == 'SELECT':
                        k = j + 1
                        if k < len(nodes) and kw(nodes[k]) == 'AS': k += 1
                        if k < len(nodes) and isinstance(nodes[k], Tok) and nodes[k].kind == 'id':
                            acc.append(('(sub)', nodes[k].v))
                    break
        return acc

    # -- result column meta: [(alias, type)] or None when '*' is present
    def select_meta(self, nodes):
        items, tables = self.select_items(nodes)
        if items is None: return None
        out = []
        for it in items:
            alias, expr = self.split_alias(it)
            if len(expr) == 1 and isinstance(expr[0], Tok) and expr[0].kind == 'id' and expr[0].parts[-1] == '*':
                return None
            out.append((alias, self.infer(expr, tables)))
        return out

    def select_items(self, nodes):
        if not nodes or kw(nodes[0]) != 'SELECT': return None, []
        i = 1
        while i < len(nodes) and kw(nodes[i]) in ('DISTINCT', 'ALL'): i += 1
        if i < len(nodes) and kw(nodes[i]) == 'TOP':
            i += 2
            if i < len(nodes) and kw(nodes[i]) == 'PERCENT': i += 1
            if i < len(nodes) and kw(nodes[i]) == 'WITH': i += 2
        j = i
        while j < len(nodes) and kw(nodes[j]) not in SELECT_END and not is_op(nodes[j], ';'): j += 1
        tables = self.collect_tables(nodes[j:])
        return split_commas(nodes[i:j]), tables

    def split_alias(self, it):
        if len(it) >= 3 and isinstance(it[0], Tok) and it[0].kind in ('id', 'str') and is_op(it[1], '=') and len(getattr(it[0], 'parts', None) or [1]) == 1:
            return it[0].v, it[2:]
        if len(it) >= 3 and kw(it[-2]) == 'AS' and isinstance(it[-1], Tok):
            return it[-1].v, it[:-2]
        if len(it) >= 2 and isinstance(it[-1], Tok) and it[-1].kind in ('id', 'str') and it[-1].kw not in NOT_OPERAND \
                and len(it[-1].parts or [1]) == 1 and not (isinstance(it[-2], Tok) and it[-2].kind == 'op'):
            return it[-1].v, it[:-1]
        if len(it) == 1 and isinstance(it[0], Tok) and it[0].kind == 'id': return it[0].parts[-1], it
        return '', it

    def infer(self, e, tables):
        try:
            return self._infer(e, tables)
        except Exception:
            return None

    def _infer(self, e, tables):
        if not e: return None
        if len(e) == 1:
            n = e[0]
            if isinstance(n, Group):
                if n.kind == 'case':
                    it = n.items
                    for k, x in enumerate(it):
                        if kw(x) in ('THEN', 'ELSE'):
                            seg = []
                            for y in it[k + 1:]:
                                if kw(y) in ('WHEN', 'ELSE'): break
                                seg.append(y)
                            t = self._infer(seg, tables)
                            if t: return t
                    return None
                if n.items and kw(n.items[0]) == 'SELECT':
                    items, tb = self.select_items(n.items)
                    return self._infer(self.split_alias(items[0])[1], tb) if items else None
                return self._infer(n.items, tables)
            if n.kind == 'id':
                if n.kw == 'NULL': return None
                parts = n.parts
                qual = None
                if len(parts) > 1:
                    qn = parts[-2].lower()
                    for (tn, al) in tables:
                        if (al or '').lower() == qn or tn.lower() == qn: qual = tn
                return self.cat.col_type([t for t, a in tables], parts[-1], qual)
            if n.kind == 'var':
                if n.v.startswith('@@'): return 'decimal(38,0)' if n.v == '@@identity' else 'int'
                return self.vtypes.get(pname(n.v))
            if n.kind == 'str': return 'nvarchar(%d)' % max(1, len(n.v))
            if n.kind == 'num':
                if n.v[:2].lower() == '0x': return 'varbinary'
                if re.match(r'^\d+$', n.v): return 'int' if int(n.v) < 2 ** 31 else 'bigint'
                return 'decimal(18,%d)' % len(n.v.split('.')[1]) if '.' in n.v and 'e' not in n.v.lower() else 'float'
            return None
        if isinstance(e[0], Tok) and e[0].kind == 'id' and isinstance(e[1], Group) and (len(e) == 2 or kw(e[2]) == 'OVER'):
            fn = strip_schema(e[0].parts)[-1].lower()
            args = split_commas(e[1].items)
            if fn in ('convert', 'try_convert'): return parse_type(args[0], 0)[0]
            if fn in ('cast', 'try_cast'):
                it = e[1].items
                k = max(i for i, x in enumerate(it) if kw(x) == 'AS')
                return parse_type(it, k + 1)[0]
            if fn in FUNC_TYPES: return FUNC_TYPES[fn]
            if fn in PASS_TYPES:
                for a in (args[1:] if fn == 'iif' else args):
                    t = self._infer(a, tables)
                    if t: return t
                return None
            r = self.cat.funcs.get(fn)
            if r: return r.rtype
            return None
        if e[0].kw == 'CURRENT_TIMESTAMP': return 'datetime'
        # arithmetic
        ts, ops = [], set()
        for n in e:
            if isinstance(n, Tok) and n.kind == 'op': ops.add(n.v)
        if ops & {'+', '-', '*', '/', '%'}:
            for part in self._terms(e):
                ts.append(self._infer(part, tables))
            bs = [base_of(t) for t in ts if t]
            if any(b in STR_TYPES for b in bs) and '+' in ops: return 'ntext'
            if 'datetime' in bs: return 'datetime'
            for b in ('float', 'real', 'decimal', 'money'):
                for t in ts:
                    if t and base_of(t) == b: return t if b != 'real' else 'float'
            if 'bigint' in bs: return 'bigint'
            if bs: return 'int'
        return None

    def _terms(self, e):
        out, cur = [], []
        for n in e:
            if isinstance(n, Tok) and n.kind == 'op' and n.v in '+-*/%' and cur:
                out.append(cur); cur = []
            elif not (isinstance(n, Tok) and n.kind == 'op'): cur.append(n)
        if cur: out.append(cur)
        return out

    # -- rewriting
    def rw(self, nodes):
        out, i = [], 0
        while i < len(nodes):
            n = nodes[i]
            nxt = nodes[i + 1] if i + 1 < len(nodes) else None
            if isinstance(n, Group):
                if n.kind == 'case': out.append(Group('case', self.rw(n.items)))
                elif out and kw(out[-1]) == 'WITH' and all(kw(x) in TABLE_HINTS or is_op(x, ',') for x in n.items):
                    out.pop()
                elif n.items and all(kw(x) in TABLE_HINTS for x in n.items): pass
                else: out.append(self.rw_paren(n))
            elif n.kind == 'id' and isinstance(nxt, Group) and nxt.kind == '()' and (n.kw is None or n.kw not in NOT_OPERAND or n.kw in ('LEFT', 'RIGHT')) \
                    and not (out and kw(out[-1]) in ('INTO', 'TABLE', 'JOIN', 'FROM', 'UPDATE', 'EXISTS')):
                out.extend(self.func(n, nxt)); i += 1
            elif n.kind == 'var' and n.v.startswith('@@'):
                v = n.v[2:]
                out.append(raw({'identity': 'scope_identity()', 'rowcount': ':__rowcount', 'error': '0',
                                'trancount': ':__trancount', 'fetch_status': ':__fetch', 'spid': '51',
                                'version': "'SQL Server stand-in 11.0'", 'servername': "'localhost'"}.get(v, 'NULL')))
            elif n.kind == 'str' and _DATE_LIKE.match(n.v) and funcs.norm_dt_text(n.v):
                out.append(Tok('str', funcs.norm_dt_text(n.v)))
            elif n.kind == 'id' and is_op(nxt, '=') and i + 2 < len(nodes) and isinstance(nodes[i + 2], Tok) and nodes[i + 2].kind == 'str' \
                    and nodes[i + 2].v == '' and base_of(self.int_col(n.parts)) in ('int', 'bigint', 'smallint', 'tinyint'):
                out.extend([n, nxt, raw('0')]); i += 2  # '' converts to 0 against an int column
            elif n.kw == 'COLLATE': i += 1
            elif n.kw == 'CURRENT_TIMESTAMP': out.append(raw('getdate()'))
            elif n.kw in ('INSERT',) and isinstance(nxt, Tok) and nxt.kind == 'id' and nxt.kw != 'INTO':
                out.extend([n, Tok('id', 'INTO', parts=['INTO'])])
            elif n.kw == 'DELETE' and isinstance(nxt, Tok) and nxt.kind == 'id' and nxt.kw != 'FROM':
                out.extend([n, Tok('id', 'FROM', parts=['FROM'])])
            else:
                out.append(n)
            i += 1
        out = self.selects(out)
        return self.plus(out)

    def rw_paren(self, g):
        it = g.items
        for k, x in enumerate(it):
            if kw(x) == 'FOR' and k + 1 < len(it) and kw(it[k + 1]) == 'XML':
                # (SELECT expr FROM ... FOR XML PATH('')) -> concatenation of expr over rows
                inner = it[:k]
                items, _ = self.select_items(inner)
                sel_end = 1 + sum(len(c) + 1 for c in items) - 1
                expr = self.rw(self.split_alias(items[0])[1]) if len(items) == 1 else [Tok('str', '')]
                sub = [Tok('id', 'SELECT', parts=['SELECT'])] + expr + [raw('AS _v')] + inner[sel_end:]
                return Group('()', [raw("SELECT group_concat(_v, '') FROM"), Group('()', self.rw(sub))])
        return Group('()', self.rw(it))

    def func(self, n, g):
        name = strip_schema(n.parts)[-1]
        u = name.upper()
        args = split_commas(g.items)
        if u in ('CONVERT', 'TRY_CONVERT'):
            t = raw("'" + tok_text(args[0]) + "'")
            rest = [op(',')] + self.rw(args[1])
            if len(args) > 2: rest += [op(',')] + self.rw(args[2])
            return [raw('tsql_convert'), Group('()', [t] + rest)]
        if u in ('CAST', 'TRY_CAST'):
            it = g.items
            k = max(i for i, x in enumerate(it) if kw(x) == 'AS')
            return [raw('tsql_convert'), Group('()', [raw("'" + tok_text(it[k + 1:]) + "'"), op(',')] + self.rw(it[:k]))]
        if u in DATEFUNCS:
            rest = []
            for a in args[1:]: rest += [op(',')] + self.rw(a)
            return [raw(DATEFUNCS[u]), Group('()', [Tok('str', tok_text(args[0]))] + rest)]
        if u == 'IDENT_CURRENT':
            return [Group('()', [raw('SELECT seq FROM sqlite_sequence WHERE name ='), Group('()', self.rw(g.items)), raw('COLLATE NOCASE')])]
        mapped = {'ISNULL': 'ifnull', 'LEFT': 'tsql_left', 'RIGHT': 'tsql_right', 'COUNT_BIG': 'count', 'SCOPE_IDENTITY': 'scope_identity',
                  'LEN': 'len', 'SUBSTRING': 'substring', 'REPLACE': 'replace', 'CEILING': 'ceiling'}.get(u)
        return [raw(mapped) if mapped else Tok('id', name, parts=[name]), Group('()', self.rw(g.items))]

    def selects(self, nodes):
        if not any(kw(n) in ('SELECT', 'TOP') for n in nodes): return nodes
        out, i, limits = [], 0, []
        pending = None
        while i < len(nodes):
            n = nodes[i]
            if kw(n) in ('UNION', 'EXCEPT', 'INTERSECT') and pending is not None:
                out += [raw('LIMIT'), pending]; pending = None
            if kw(n) == 'SELECT':
                out.append(n); i += 1
                while i < len(nodes) and kw(nodes[i]) in ('DISTINCT', 'ALL'):
                    out.append(nodes[i]); i += 1
                if i < len(nodes) and kw(nodes[i]) == 'TOP':
                    lim = nodes[i + 1]
                    pending = lim if isinstance(lim, Group) else raw(lim.v if lim.kind != 'var' else ':' + pname(lim.v))
                    i += 2
                    if i < len(nodes) and kw(nodes[i]) == 'PERCENT': i += 1
                    if i < len(nodes) and kw(nodes[i]) == 'WITH': i += 2
                j = i
                while j < len(nodes) and kw(nodes[j]) not in SELECT_END and not is_op(nodes[j], ';'): j += 1
                items = split_commas(nodes[i:j])
                for k, it in enumerate(items):
                    if k: out.append(op(','))
                    out += self.alias_item(it)
                i = j
                continue
            if kw(n) == 'TOP' and i + 1 < len(nodes):  # UPDATE/DELETE TOP (n): ignored
                i += 2; continue
            out.append(n); i += 1
        if pending is not None: out += [raw('LIMIT'), pending]
        return out

    def alias_item(self, it):
        if not it: return it
        if len(it) >= 3 and isinstance(it[0], Tok) and it[0].kind in ('id', 'str') and is_op(it[1], '=') \
                and len(getattr(it[0], 'parts', None) or [1]) == 1:
            return it[2:] + [raw('AS'), raw(q(it[0].v))]
        if len(it) >= 3 and kw(it[-2]) == 'AS' and isinstance(it[-1], Tok):
            return it[:-1] + [raw(q(it[-1].v))]
        if len(it) >= 2 and isinstance(it[-1], Tok) and it[-1].kind in ('id', 'str') and it[-1].kw not in NOT_OPERAND \
                and len(it[-1].parts or [1]) == 1 and not (isinstance(it[-2], Tok) and it[-2].kind == 'op'):
            return it[:-1] + [raw('AS'), raw(q(it[-1].v))]
        return it

    # -- '+' : numbers add, strings concatenate (tsql_add)
    def plus(self, nodes):
        if not any(is_op(n, '+') for n in nodes): return nodes
        out, i = [], 0
        while i < len(nodes):
            j, seq = self.arith_run(nodes, i)
            if j > i and any(is_op(x, '+') and k > 0 for k, x in enumerate(seq)):
                out.extend(self.build_add(seq)); i = j
            else:
                out.append(nodes[i]); i += 1
        return out

    def operand_at(self, nodes, i):
        if i >= len(nodes): return 0
        n = nodes[i]
        if isinstance(n, Group): return 1
        if n.kind in ('str', 'num', 'var'): return 1
        if n.kind in ('id', 'raw'):
            if n.kind == 'raw' and n.v in ('AS', 'LIMIT') or n.v.startswith('AS ') or n.v.startswith('SELECT') or n.v.startswith('COLLATE'): return 0
            if isinstance(nodes[i + 1] if i + 1 < len(nodes) else None, Group) and nodes[i + 1].kind == '()' \
                    and (n.kind == 'raw' or n.kw not in NOT_OPERAND):
                return 2
            if n.kind == 'raw' or n.kw not in NOT_OPERAND: return 1
        return 0

    def arith_run(self, nodes, i):
        seq, j, expect = [], i, True
        while j < len(nodes):
            n = nodes[j]
            if expect:
                if is_op(n, '-', '+', '~'):
                    seq.append(n); j += 1; continue
                k = self.operand_at(nodes, j)
                if not k: break
                seq.append(nodes[j:j + k]); j += k; expect = False
            else:
                if is_op(n, '+', '-', '*', '/', '%', '&', '|', '^'):
                    seq.append(n); j += 1; expect = True
                else:
                    break
        while seq and isinstance(seq[-1], Tok): seq.pop(); j -= 1
        return j, seq

    def build_add(self, seq):
        # seq: alternating operand lists and operator tokens (with possible leading unary ops)
        terms, ops, cur, prev_operand = [], [], [], False
        for x in seq:
            if isinstance(x, Tok) and prev_operand and x.v in ('+', '-'):
                terms.append(cur); ops.append(x.v); cur = []; prev_operand = False
            elif isinstance(x, Tok):
                cur.append(x); prev_operand = False
            else:
                cur.extend(x); prev_operand = True
        terms.append(cur)
        acc = terms[0]
        for o, t in zip(ops, terms[1:]):
            if o == '+': acc = [raw('tsql_add'), Group('()', acc + [op(',')] + t)]
            else: acc = [Group('()', acc + [op('-')] + t)]
        return acc


# ---------------------------------------------------------------- statements
STMT_START = {'SELECT', 'INSERT', 'UPDATE', 'DELETE', 'DECLARE', 'SET', 'IF', 'WHILE', 'BEGIN', 'END', 'RETURN', 'EXEC',
              'EXECUTE', 'PRINT', 'RAISERROR', 'THROW', 'CREATE', 'DROP', 'ALTER', 'TRUNCATE', 'COMMIT', 'ROLLBACK', 'ELSE',
              'BREAK', 'CONTINUE', 'USE', 'GRANT', 'WITH', 'OPEN', 'CLOSE', 'FETCH', 'DEALLOCATE', 'SAVE', 'MERGE', 'GOTO'}


class Stmt:
    __slots__ = ('kind', 'a', 'b', 'c', 'sql', 'meta')

    def __init__(self, kind, a=None, b=None, c=None):
        self.kind, self.a, self.b, self.c, self.sql, self.meta = kind, a, b, c, None, None


class Parser:
    def __init__(self, nodes, text=''):
        self.n, self.text = nodes, text

    def at(self, i): return self.n[i] if i < len(self.n) else None

    def block(self, i, end_kw=None):
        out = []
        while i < len(self.n):
            t = self.n[i]
            if is_op(t, ';'): i += 1; continue
            if end_kw and kw(t) == 'END':
                return out, i + 1
            s, i = self.stmt(i)
            if s: out.append(s)
        if end_kw: raise TSqlError("Incorrect syntax: missing END.", 102)
        return out, i

    def boundary(self, i, first=None):
        """End index of a plain SQL statement starting at i."""
        k0 = kw(self.n[i])
        seen_sel = seen_set = False
        j = i + 1
        while j < len(self.n):
            t = self.n[j]
            k = kw(t)
            if is_op(t, ';'): break
            if k in STMT_START:
                prev = kw(self.n[j - 1])
                if k == 'SELECT' and (prev in ('UNION', 'ALL', 'EXCEPT', 'INTERSECT') or (k0 in ('INSERT', 'WITH') and not seen_sel)):
                    seen_sel = True
                elif k == 'SET' and k0 == 'UPDATE' and not seen_set: seen_set = True
                elif k == 'WITH' and isinstance(self.at(j + 1), Group): pass
                elif k == 'DELETE' and prev == 'ON': pass
                else: break
            if k == 'VALUES': seen_sel = True
            j += 1
        return j

    def expr_end(self, i):
        j = i
        while j < len(self.n):
            t = self.n[j]
            if is_op(t, ';') or kw(t) in STMT_START: break
            j += 1
        return j

    def stmt(self, i):
        t = self.n[i]
        k = kw(t)
        if k == 'BEGIN':
            k2 = kw(self.at(i + 1))
            if k2 in ('TRAN', 'TRANSACTION', 'DISTRIBUTED'):
                j = i + 2 + (k2 == 'DISTRIBUTED')
                if isinstance(self.at(j), Tok) and self.at(j).kind in ('id', 'var') and kw(self.at(j)) not in STMT_START: j += 1
                return Stmt('tran', 'begin'), j
            if k2 == 'TRY':
                body, j = self.block(i + 2, 'END')
                j += 1  # TRY
                if kw(self.at(j)) != 'BEGIN' or kw(self.at(j + 1)) != 'CATCH': raise TSqlError('BEGIN CATCH expected', 102)
                catch, j = self.block(j + 2, 'END')
                return Stmt('try', body, catch), j + 1
            body, j = self.block(i + 1, 'END')
            return Stmt('block', body), j
        if k == 'IF':
            e = self.expr_end(i + 1)
            then, j = self.stmt_skip(e)
            els = None
            while is_op(self.at(j), ';'): j += 1
            if kw(self.at(j)) == 'ELSE':
                els, j = self.stmt_skip(j + 1)
            return Stmt('if', self.n[i + 1:e], then, els), j
        if k == 'WHILE':
            e = self.expr_end(i + 1)
            body, j = self.stmt_skip(e)
            return Stmt('while', self.n[i + 1:e], body), j
        if k == 'DECLARE':
            return self.declare(i + 1)
        if k == 'SET':
            v = self.at(i + 1)
            if isinstance(v, Tok) and v.kind == 'var' and isinstance(self.at(i + 2), Tok) and self.at(i + 2).kind == 'op':
                e = self.expr_end(i + 3)
                return Stmt('set', v.v, self.at(i + 2).v, self.n[i + 3:e]), e
            e = self.expr_end(i + 1)
            return Stmt('setopt', [x.v.upper() if isinstance(x, Tok) else '' for x in self.n[i + 1:e]]), e
        if k == 'SELECT':
            j = self.boundary(i)
            s = self.n[i:j]
            a = self.sel_assign(s)
            if a: return a, j
            return Stmt('sql', s), j
        if k in ('INSERT', 'UPDATE', 'DELETE', 'WITH', 'MERGE'):
            j = self.boundary(i)
            return Stmt('sql', self.n[i:j]), j
        if k == 'TRUNCATE':
            j = self.expr_end(i + 1)
            return Stmt('sql', [raw('DELETE FROM'), self.n[j - 1]]), j
        if k == 'RETURN':
            e = self.expr_end(i + 1)
            return Stmt('return', self.n[i + 1:e] or None), e
        if k in ('EXEC', 'EXECUTE'):
            return self.exec_(i + 1)
        if k in ('PRINT', 'USE', 'GRANT', 'SAVE', 'GOTO'):
            return None, self.expr_end(i + 1)
        if k in ('RAISERROR', 'THROW'):
            e = self.expr_end(i + 1)
            return Stmt('raise', k, self.n[i + 1:e]), e
        if k in ('COMMIT', 'ROLLBACK'):
            j = i + 1
            if kw(self.at(j)) in ('TRAN', 'TRANSACTION', 'WORK'): j += 1
            if isinstance(self.at(j), Tok) and self.at(j).kind in ('id', 'var') and kw(self.at(j)) not in STMT_START: j += 1
            return Stmt('tran', k.lower()), j
        if k in ('BREAK', 'CONTINUE'):
            return Stmt(k.lower()), i + 1
        if k in ('CREATE', 'ALTER'):
            k2 = kw(self.at(i + 1))
            if k2 == 'OR' and kw(self.at(i + 2)) == 'ALTER': k2 = kw(self.at(i + 3)); i += 2
            if k2 in ('PROC', 'PROCEDURE', 'FUNCTION', 'VIEW', 'TRIGGER'):
                return Stmt('routine', k2, self.n[i + 2:]), len(self.n)
            if k2 == 'TABLE':
                j = i + 3
                while j < len(self.n) and not isinstance(self.n[j], Group) and k == 'CREATE': j += 1
                if k == 'CREATE':
                    j += 1
                    while kw(self.at(j)) in ('ON', 'TEXTIMAGE_ON'): j += 2
                    return Stmt('create_table', self.n[i + 2:j]), j
                e = self.expr_end(i + 1)
                return Stmt('alter_table', self.n[i + 2:e]), e
            e = self.expr_end(i + 1)
            return Stmt('ddl', self.n[i:e]), e
        if k == 'DROP':
            e = self.expr_end(i + 1)
            return Stmt('drop', self.n[i + 1:e]), e
        if k in ('OPEN', 'CLOSE', 'FETCH', 'DEALLOCATE'):
            raise TSqlError('Cursors are not supported by this server.', 40000)
        raise TSqlError("Incorrect syntax near '%s'." % (getattr(t, 'v', '(')), 102)

    def stmt_skip(self, i):
        while is_op(self.at(i), ';'): i += 1
        if i >= len(self.n): raise TSqlError('Incorrect syntax near the end of the batch.', 102)
        return self.stmt(i)

    def declare(self, i):
        decls = []
        while True:
            v = self.at(i)
            if not (isinstance(v, Tok) and v.kind == 'var'): raise TSqlError('Incorrect syntax near DECLARE.', 102)
            i += 1
            if kw(self.at(i)) == 'AS': i += 1
            if kw(self.at(i)) in ('CURSOR', 'TABLE'): raise TSqlError('Cursors and table variables are not supported.', 40000)
            t, i = parse_type(self.n, i)
            init = None
            if is_op(self.at(i), '='):
                j = i + 1
                while j < len(self.n) and not is_op(self.n[j], ',', ';') and kw(self.n[j]) not in STMT_START: j += 1
                init = self.n[i + 1:j]; i = j
            decls.append((pname(v.v), t, init))
            if is_op(self.at(i), ','): i += 1; continue
            return Stmt('declare', decls), i

    def sel_assign(self, s):
        i = 1
        while i < len(s) and kw(s[i]) in ('DISTINCT', 'ALL'): i += 1
        top = []
        if i < len(s) and kw(s[i]) == 'TOP': top = s[i:i + 2]; i += 2
        v = s[i] if i < len(s) else None
        if not (isinstance(v, Tok) and v.kind == 'var' and i + 1 < len(s) and isinstance(s[i + 1], Tok) and s[i + 1].kind == 'op' and s[i + 1].v in ('=', '+=', '-=')):
            return None
        j = i
        while j < len(s) and kw(s[j]) not in SELECT_END: j += 1
        targets, exprs = [], []
        for it in split_commas(s[i:j]):
            if not (it and it[0].kind == 'var' and isinstance(it[1], Tok)): raise TSqlError('A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.', 141)
            targets.append((pname(it[0].v), it[1].v))
            exprs.append(it[2:])
        sel = s[:1] + top
        for k, e in enumerate(exprs):
            if k: sel.append(op(','))
            sel += e
        return Stmt('selassign', targets, sel + s[j:])

    def exec_(self, i):
        ret = None
        if isinstance(self.at(i), Tok) and self.at(i).kind == 'var' and is_op(self.at(i + 1), '='):
            ret = pname(self.at(i).v); i += 2
        name = self.at(i)
        if isinstance(name, Group): raise TSqlError('Dynamic SQL (EXEC(...)) is not supported.', 40000)
        if isinstance(name, Tok) and name.kind == 'str': raise TSqlError('Dynamic SQL is not supported.', 40000)
        e = self.expr_end(i + 1)
        args = []
        if e > i + 1:
            for a in split_commas(self.n[i + 1:e]):
                pn, out = None, False
                if len(a) >= 2 and a[0].kind == 'var' and is_op(a[1], '='): pn, a = a[0].v, a[2:]
                if a and kw(a[-1]) in ('OUTPUT', 'OUT'): out, a = True, a[:-1]
                args.append((pn, a, out))
        return Stmt('exec', strip_schema(name.parts)[-1], args, ret), e


class ReturnSignal(Exception):
    def __init__(self, v): self.v = v


class BreakSignal(Exception): pass
class ContinueSignal(Exception): pass


def parse_batch(text):
    return Parser(build_tree(tokenize(text)), text).block(0)[0]
