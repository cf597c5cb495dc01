# Stand-in for SQL Server: session executor (runs parsed T-SQL against SQLite), DDL, routines,
# result typing and database creation from T-SQL schema files.
import os, re, sys, glob, sqlite3, zlib, decimal, uuid, datetime as _dt
import funcs
from funcs import TSqlFuncError
from tsql import (TSqlError, Tok, Group, Translator, Parser, Catalog, Routine, Stmt, parse_batch, build_tree, tokenize,
                  split_commas, parse_type, strip_schema, pname, q, kw, is_op, coerce, norm_param, base_of, sqlite_decl,
                  tok_text, ReturnSignal, BreakSignal, ContinueSignal, STR_TYPES)

CURCMD = {'SELECT': 0xC1, 'INSERT': 0xC3, 'DELETE': 0xC4, 'UPDATE': 0xC5}
_DT_GLOB = '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9].[0-9][0-9][0-9]'
_BATCH_CACHE = {}


def log(*a):
    print('[sqlserver]', *a, file=sys.stderr, flush=True)


class Frame:
    def __init__(self):
        self.vars, self.types = {}, {}


# ---------------------------------------------------------------- result typing
def value_type(vals):
    kinds = set(type(v) for v in vals if v is not None)
    if not kinds: return 'nvarchar(1)'
    if kinds <= {int}:
        return 'int' if all(-2 ** 31 <= v < 2 ** 31 for v in vals if v is not None) else 'bigint'
    if kinds <= {int, float}: return 'float'
    if kinds <= {bytes}: return 'image'
    return 'ntext'


def to_out(t, v):
    """Python value for the TDS encoder, for declared type t (raises ValueError if it does not fit)."""
    if v is None: return None
    b = base_of(t)
    if b in ('int', 'bigint', 'smallint', 'tinyint'):
        if isinstance(v, float):
            if v != int(v): raise ValueError
            return int(v)
        r = int(v) if not isinstance(v, bytes) else None
        if r is None: raise ValueError
        lim = {'int': 31, 'bigint': 63, 'smallint': 15, 'tinyint': 8}[b]
        if not -2 ** lim <= r < 2 ** lim: raise ValueError
        return r
    if b == 'bit':
        if isinstance(v, bytes): raise ValueError
        return bool(funcs.to_bit(v))
    if b in ('float', 'real'): return float(v)
    if b in ('money', 'decimal'):
        if isinstance(v, bytes): raise ValueError
        return decimal.Decimal(funcs.num_str(v) if isinstance(v, float) else str(v).strip())
    if b == 'datetime':
        d = funcs.parse_dt(v) if isinstance(v, str) else None
        if d is None: raise ValueError
        return d
    if b == 'guid':
        return v if isinstance(v, uuid.UUID) else uuid.UUID(v if isinstance(v, str) else str(v)) if not isinstance(v, bytes) else uuid.UUID(bytes_le=v)
    if b in ('image', 'varbinary'):
        if not isinstance(v, bytes): raise ValueError
        return v
    if isinstance(v, bytes): raise ValueError
    return funcs.num_str(v) if isinstance(v, (int, float)) else str(v)


def resolve(types, rows):
    rows = [list(r) for r in rows]
    out_types = []
    for c, t in enumerate(types):
        vals = [r[c] for r in rows]
        if t is None: t = value_type(vals)
        try:
            conv = [to_out(t, v) for v in vals]
        except (ValueError, TypeError, decimal.InvalidOperation, AttributeError):
            t = value_type(vals)
            conv = [to_out(t, v) for v in vals]
        if base_of(t) == 'decimal':  # fit precision/scale
            conv = [x.quantize(decimal.Decimal(1).scaleb(-int(t.split(',')[1][:-1]))) if x is not None and x == x else x for x in conv]
        for r, x in zip(rows, conv): r[c] = x
        out_types.append(t)
    return out_types, rows


# ---------------------------------------------------------------- session
class Session:
    def __init__(self, path, cat):
        self.cat = cat
        self.conn = sqlite3.connect(path, isolation_level=None, check_same_thread=False, timeout=30)
        self.conn.execute('PRAGMA busy_timeout=30000')
        funcs.register(self.conn)
        c = self.conn
        c.create_function('scope_identity', 0, lambda: self.identity)
        c.create_function('object_id', -1, self.object_id)
        c.create_function('tsql_norm_bit', 1, lambda v: funcs.to_bit(v) if isinstance(v, str) and v.strip().lower() in ('true', 'false', '1', '0', '') else v)
        # text into a datetime column: a date is kept in canonical form, text that is no date is refused (error 241, as SQL Server)
        c.create_function('tsql_norm_dt', 1, funcs._wrap(lambda v: funcs.norm_dt_text(v) or (funcs.dt_arg(v) and v if isinstance(v, str) and v.strip() else v)))
        c.create_function('tsql_norm_int', 1, lambda v: (0 if v.strip() == '' else int(v.strip()) if re.match(r'^\s*-?\d+\s*$', v) else v) if isinstance(v, str) else v)
        self.identity, self.rowcount, self.trancount, self.nocount = None, 0, 0, False
        self.events, self.quiet, self.fver, self.text = [], 0, -1, ''
        self.tr = Translator(cat)
        self._ecache = {}

    def close(self):
        try:
            if self.trancount: self.conn.execute('ROLLBACK')
            self.conn.close()
        except sqlite3.Error:
            pass

    def object_id(self, name, *a):
        if name is None: return None
        n = strip_schema(str(name).replace('[', '').replace(']', '').split('.'))[-1]
        low = n.lower()
        r = self.conn.execute("SELECT 1 FROM sqlite_master WHERE name = ? COLLATE NOCASE", (n,)).fetchone()
        if r or low in self.cat.procs or low in self.cat.funcs or low in self.cat.py_procs:
            return zlib.crc32(low.encode()) & 0x7fffffff
        return None

    def sync_funcs(self):
        if self.fver == self.cat.version: return
        self.fver = self.cat.version
        for lname, r in list(self.cat.funcs.items()):
            self.conn.create_function(lname, len(r.params), self.make_udf(r))

    def make_udf(self, r):
        def f(*args):
            try:
                fr = Frame()
                for (pn, t, d, o), v in zip(r.params, args):
                    fr.vars[pn], fr.types[pn] = coerce(v, t), t
                self.quiet += 1
                try:
                    self.run_block(r.body, fr)
                except ReturnSignal as rs:
                    return coerce(rs.v, r.rtype)
                finally:
                    self.quiet -= 1
                return None
            except TSqlError as e:
                funcs.LAST.err = TSqlFuncError(e.msg, e.number)
                raise
        return f

    # -- entry points
    def run_batch(self, text, params=None):
        """params: {name: (value, type)}; returns the frame (for output parameters)."""
        self.sync_funcs()
        self.text = text
        stmts = _BATCH_CACHE.get(text)
        if stmts is None:
            stmts = parse_batch(text)
            if len(_BATCH_CACHE) > 2000: _BATCH_CACHE.clear()
            if not any(s.kind in ('routine',) for s in stmts): _BATCH_CACHE[text] = stmts
        fr = Frame()
        for n, (v, t) in (params or {}).items():
            fr.vars[pname(n)], fr.types[pname(n)] = norm_param(v, t), t
        try:
            self.run_block(stmts, fr)
        except ReturnSignal:
            pass
        return fr

    def call(self, name, args):
        """args: list of (name or None, value, type, is_output). Returns (return value, {name: value})."""
        self.sync_funcs()
        parts = strip_schema([p.strip('[]') for p in name.split('.')])
        lname = parts[-1].lower()
        if lname in self.cat.py_procs:
            d = {}
            for n, v, t, o in args: d[pname(n or '')] = norm_param(v, t)
            return self.cat.py_procs[lname](self, d)
        r = self.cat.procs.get(lname)
        if not r: raise TSqlError("Could not find stored procedure '%s'." % parts[-1], 2812)
        fr = Frame()
        given = {}
        pos = 0
        for n, v, t, o in args:
            if n: given[pname(n)] = v
            else:
                if pos >= len(r.params): raise TSqlError("Procedure or function %s has too many arguments specified." % r.name, 8144)
                given[r.params[pos][0]] = v; pos += 1
        for pn, t, d, o in r.params:
            if pn in given: v = norm_param(given[pn], t)
            elif d is not None: v = self.eval(d, fr)
            else: raise TSqlError("Procedure or function '%s' expects parameter '@%s', which was not supplied." % (r.name, pn), 201)
            fr.vars[pn], fr.types[pn] = coerce(v, t), t
        ret, nocount = 0, self.nocount
        try:
            self.run_block(r.body, fr)
        except ReturnSignal as rs:
            ret = rs.v
        finally:
            self.nocount = nocount
        outs = {pn: fr.vars.get(pn) for pn, t, d, o in r.params if o}
        return (int(ret) if ret is not None else 0), outs

    # -- helpers
    def bind(self, fr):
        b = dict(fr.vars)
        b['__rowcount'], b['__trancount'], b['__fetch'] = self.rowcount, self.trancount, -1
        return b

    def execute(self, sql, fr):
        try:
            return self.conn.execute(sql, self.bind(fr))
        except sqlite3.ProgrammingError as e:
            m = re.search(r'parameter :?(\w+)', str(e))
            if m: raise TSqlError('Must declare the scalar variable "@%s".' % m.group(1), 137)
            raise self.sql_error(e, sql)
        except (sqlite3.Error, OverflowError) as e:
            raise self.sql_error(e, sql)

    def sql_error(self, e, sql):
        m = str(e)
        log('SQLite error:', m, '| SQL:', sql[:500])
        if 'user-defined function raised exception' in m:
            le = getattr(funcs.LAST, 'err', None)
            funcs.LAST.err = None
            if le: return TSqlError(str(le), le.number)
        mm = re.match(r'no such table: (.*)', m)
        if mm: return TSqlError("Invalid object name '%s'." % mm.group(1).split('.')[-1], 208)
        mm = re.match(r'no such column: (.*)', m)
        if mm: return TSqlError("Invalid column name '%s'." % mm.group(1).split('.')[-1], 207)
        mm = re.match(r'(?:\w+ )?has no column named (.*)', m) or re.search(r'has no column named (.*)', m)
        if mm: return TSqlError("Invalid column name '%s'." % mm.group(1), 207)
        mm = re.match(r'UNIQUE constraint failed: (.*)', m)
        if mm: return TSqlError("Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object '%s'." % mm.group(1).split('.')[0], 2627, 14)
        mm = re.match(r'NOT NULL constraint failed: (\w+)\.(\w+)', m)
        if mm: return TSqlError("Cannot insert the value NULL into column '%s', table '%s'; column does not allow nulls. INSERT fails." % (mm.group(2), mm.group(1)), 515)
        if 'database is locked' in m: return TSqlError('Lock request time out period exceeded.', 1222)
        return TSqlError('%s' % m, 102 if 'syntax' in m else 50000)

    def eval(self, nodes, fr):
        if not nodes: return None
        key = id(nodes)
        c = self._ecache.get(key)
        if c is None or c[0] is not nodes:
            c = (nodes, 'SELECT ' + self.tr.expr(nodes, fr.types))
            self._ecache[key] = c
        return self.execute(c[1], fr).fetchone()[0]

    def cond(self, nodes, fr):
        key = ('c', id(nodes))
        c = self._ecache.get(key)
        if c is None or c[0] is not nodes:
            c = (nodes, 'SELECT CASE WHEN ' + self.tr.expr(nodes, fr.types) + ' THEN 1 ELSE 0 END')
            self._ecache[key] = c
        return self.execute(c[1], fr).fetchone()[0] == 1

    def add_rows(self, names, types, rows):
        """Result set produced outside SQL translation (python procedures)."""
        if self.quiet: return
        t, r = resolve(types, rows)
        self.events.append(('rows', list(names), t, r))
        self.events.append(('done', None if self.nocount else len(r), 0xC1))

    # -- statements
    def run_block(self, stmts, fr):
        for s in stmts: self.run(s, fr)

    def run(self, s, fr):
        k = s.kind
        if k == 'sql': return self.exec_sql(s, fr)
        if k == 'block': return self.run_block(s.a, fr)
        if k == 'if':
            if self.cond(s.a, fr): self.run(s.b, fr)
            elif s.c is not None: self.run(s.c, fr)
            return
        if k == 'while':
            n = 0
            while self.cond(s.a, fr):
                n += 1
                if n > 1000000: raise TSqlError('WHILE loop limit exceeded.', 50000)
                try:
                    self.run(s.b, fr)
                except BreakSignal:
                    break
                except ContinueSignal:
                    continue
            return
        if k == 'declare':
            for name, t, init in s.a:
                fr.types[name] = t
                fr.vars[name] = coerce(self.eval(init, fr), t) if init else None
            return
        if k == 'set':
            name = pname(s.a)
            if name not in fr.vars: raise TSqlError('Must declare the scalar variable "%s".' % s.a, 137)
            v = self.eval(s.c, fr)
            if s.b != '=': v = self.compound(fr.vars[name], s.b, v)
            fr.vars[name] = coerce(v, fr.types.get(name))
            return
        if k == 'setopt':
            if s.a[:1] == ['NOCOUNT']: self.nocount = s.a[1:2] == ['ON']
            return
        if k == 'selassign': return self.sel_assign(s, fr)
        if k == 'return': raise ReturnSignal(self.eval(s.a, fr) if s.a else 0)
        if k == 'exec': return self.exec_stmt(s, fr)
        if k == 'tran': return self.tran(s.a)
        if k == 'raise': return self.raise_(s, fr)
        if k == 'try':
            try:
                self.run_block(s.a, fr)
            except TSqlError as e:
                fr.vars['__error_message'], fr.vars['__error_number'] = e.msg, e.number
                self.run_block(s.b, fr)
            return
        if k == 'break': raise BreakSignal()
        if k == 'continue': raise ContinueSignal()
        if k == 'create_table': return self.create_table(s.a)
        if k == 'alter_table': return self.alter_table(s.a)
        if k == 'routine': return self.create_routine(s, self.text)
        if k == 'ddl': return self.ddl(s.a)
        if k == 'drop': return self.drop(s.a)
        raise TSqlError('Unsupported statement %s' % k, 40000)

    def compound(self, a, o, b):
        if o == '+=': return funcs.tsql_add(a, b)
        if a is None or b is None: return None
        return {'-=': lambda: a - b, '*=': lambda: a * b, '/=': lambda: a // b if isinstance(a, int) and isinstance(b, int) else a / b}[o]()

    def exec_sql(self, s, fr):
        if s.sql is None:
            s.sql, s.meta = self.tr.statement(s.a, fr.types)
        cur = self.execute(s.sql, fr)
        meta = s.meta
        if cur.description is not None:
            rows = cur.fetchall()
            self.rowcount = len(rows)
            if self.quiet: return
            names = [d[0] for d in cur.description]
            hints = meta['cols'] if meta['cols'] is not None and len(meta['cols']) == len(names) else None
            tabs = [t for t, a in meta['tables']]
            types = []
            for c, n in enumerate(names):
                t = hints[c][1] if hints else None
                if hints: names[c] = hints[c][0]
                if t is None and (not hints or hints[c][0] == n): t = self.cat.col_type(tabs, n)
                types.append(t)
            t, r = resolve(types, rows)
            self.events.append(('rows', names, t, r))
            self.events.append(('done', None if self.nocount else len(r), 0xC1))
        else:
            self.rowcount = max(cur.rowcount, 0)
            kind = meta['kind']
            if kind == 'INSERT' and meta['table']:
                t = self.cat.tables.get(meta['table'].lower())
                if t and t['identity']: self.identity = cur.lastrowid
            if not self.quiet and kind in CURCMD:
                self.events.append(('done', None if self.nocount else self.rowcount, CURCMD[kind]))

    def sel_assign(self, s, fr):
        if s.sql is None:
            s.sql = self.tr.statement(s.b, fr.types)[0]
        rows = self.execute(s.sql, fr).fetchall()
        self.rowcount = len(rows)
        if rows:
            for (name, o), v in zip(s.a, rows[-1]):
                if name not in fr.vars: raise TSqlError('Must declare the scalar variable "@%s".' % name, 137)
                if o != '=': v = self.compound(fr.vars[name], o, v)
                fr.vars[name] = coerce(v, fr.types.get(name))

    def exec_stmt(self, s, fr):
        args = []
        for pn, e, out in s.b:
            if len(e) == 1 and kw(e[0]) == 'DEFAULT': continue
            v = self.eval(e, fr)
            args.append((pn, v, None, out))
        ret, outs = self.call(s.a, args)
        r = self.cat.procs.get(s.a.lower())
        for (pn, e, out), (pn2, v, t, o) in zip([a for a in s.b if not (len(a[1]) == 1 and kw(a[1][0]) == 'DEFAULT')], args):
            if out and len(e) == 1 and isinstance(e[0], Tok) and e[0].kind == 'var':
                key = pname(pn) if pn else (r.params[args.index((pn2, v, t, o))][0] if r else None)
                if key in outs: fr.vars[pname(e[0].v)] = coerce(outs[key], fr.types.get(pname(e[0].v)))
        if s.c: fr.vars[s.c] = ret

    def tran(self, what):
        if what == 'begin':
            if self.trancount == 0:
                self.execute('BEGIN IMMEDIATE', Frame())
                self.events.append(('tran', 'begin'))
            self.trancount += 1
        elif what == 'commit':
            if self.trancount == 0: raise TSqlError('The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.', 3902)
            self.trancount -= 1
            if self.trancount == 0:
                self.execute('COMMIT', Frame())
                self.events.append(('tran', 'commit'))
        else:
            if self.trancount == 0: raise TSqlError('The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.', 3903)
            self.trancount = 0
            self.execute('ROLLBACK', Frame())
            self.events.append(('tran', 'rollback'))

    def raise_(self, s, fr):
        if s.a == 'THROW':
            args = split_commas(s.b)
            if len(args) < 3: raise TSqlError(fr.vars.get('__error_message') or 'THROW', fr.vars.get('__error_number') or 50000)
            raise TSqlError(str(self.eval(args[1], fr)), int(self.eval(args[0], fr)), 16, int(self.eval(args[2], fr)))
        g = s.b[0] if s.b and isinstance(s.b[0], Group) else Group('()', s.b)
        args = [self.eval(a, fr) for a in split_commas(g.items)]
        msg = str(args[0]) if args else ''
        subs = list(args[3:])
        msg = re.sub(r'%[-+ 0#]*\d*[sdiuSD]', lambda m: str(subs.pop(0)) if subs else m.group(), msg)
        sev = int(args[1]) if len(args) > 1 else 16
        if sev >= 11: raise TSqlError(msg, 50000, sev, int(args[2]) if len(args) > 2 else 1)

    # -- DDL
    def create_table(self, nodes):
        name = strip_schema(nodes[0].parts)[-1]
        if name.lower() in self.cat.tables: raise TSqlError("There is already an object named '%s' in the database." % name, 2714)
        if name.startswith('#'): raise TSqlError('Temporary tables are not supported.', 40000)
        g = next(n for n in nodes if isinstance(n, Group))
        cols, pk, uniques, ident, seed = [], None, [], None, 1
        for it in split_commas(g.items):
            if not it: continue
            if kw(it[0]) == 'CONSTRAINT': it = it[2:]
            k0 = kw(it[0])
            if k0 in ('PRIMARY', 'UNIQUE'):
                grp = next(n for n in it if isinstance(n, Group))
                names = [c[0].v for c in split_commas(grp.items)]
                if k0 == 'PRIMARY': pk = names
                else: uniques.append(names)
                continue
            if k0 in ('FOREIGN', 'CHECK', 'INDEX'): continue
            col = self.column_def(it)
            if col['identity']: ident, seed = col['name'], col['seed']
            if col['pk']: pk = [col['name']]
            if col['unique']: uniques.append([col['name']])
            cols.append(col)
        defs = []
        for c in cols:
            if c['name'] == ident:
                defs.append('%s INTEGER PRIMARY KEY AUTOINCREMENT' % q(c['name']))
            else:
                defs.append(c['sql'])
        if pk and not (ident and [p.lower() for p in pk] == [ident.lower()]):
            if ident: uniques.append(pk)
            else: defs.append('PRIMARY KEY (%s)' % ', '.join(q(p) for p in pk))
        for u in uniques:
            if not (ident and [p.lower() for p in u] == [ident.lower()]): defs.append('UNIQUE (%s)' % ', '.join(q(p) for p in u))
        self.execute('CREATE TABLE %s (\n  %s\n)' % (q(name), ',\n  '.join(defs)), Frame())
        if ident and seed != 1:
            self.execute("INSERT INTO sqlite_sequence (name, seq) VALUES ('%s', %d)" % (name.replace("'", "''"), seed - 1), Frame())
        self.cat.load_table(self.conn, name, 'AUTOINCREMENT' if ident else '')
        self.make_triggers(name)

    def column_def(self, it):
        name = it[0].v
        c = {'name': name, 'identity': False, 'seed': 1, 'pk': False, 'unique': False}
        if kw(it[1]) == 'AS':
            c['sql'] = '%s GENERATED ALWAYS AS (%s) VIRTUAL' % (q(name), self.tr.expr(it[2:3]))
            return c
        t, j = parse_type(it, 1)
        parts = [q(name), sqlite_decl(t)]
        if base_of(t) in STR_TYPES or t == 'guid': parts.append('COLLATE NOCASE')
        while j < len(it):
            k = kw(it[j])
            if k == 'IDENTITY':
                c['identity'] = True
                if j + 1 < len(it) and isinstance(it[j + 1], Group):
                    a = split_commas(it[j + 1].items)
                    c['seed'] = int(tok_text(a[0])); j += 1
            elif k == 'NOT' and kw(it[j + 1]) == 'NULL': parts.append('NOT NULL'); j += 1
            elif k == 'PRIMARY': c['pk'] = True; j += 1
            elif k == 'UNIQUE': c['unique'] = True
            elif k == 'DEFAULT':
                e = [it[j + 1]]
                if is_op(it[j + 1], '-', '+') or (isinstance(it[j + 1], Tok) and it[j + 1].kind == 'id' and j + 2 < len(it) and isinstance(it[j + 2], Group)):
                    e.append(it[j + 2])
                parts.append('DEFAULT (%s)' % self.tr.expr(e))
                j += len(e)
            elif k in ('CONSTRAINT', 'COLLATE', 'CHECK'): j += 1
            elif k == 'REFERENCES':
                j += 1
                if j + 1 < len(it) and isinstance(it[j + 1], Group): j += 1
                while kw(it[j + 1] if j + 1 < len(it) else None) == 'ON':
                    j += 3
                    if kw(it[j]) in ('NO', 'SET') : j += 1
            j += 1
        c['sql'] = ' '.join(parts)
        return c

    def make_triggers(self, name):
        t = self.cat.tables[name.lower()]
        conds, sets = [], []
        for lc, (cn, ct) in t['cols'].items():
            b = base_of(ct)
            fn = {'bit': 'tsql_norm_bit', 'datetime': 'tsql_norm_dt', 'int': 'tsql_norm_int', 'bigint': 'tsql_norm_int',
                  'smallint': 'tsql_norm_int', 'tinyint': 'tsql_norm_int'}.get(b)
            if not fn or lc == t['identity']: continue
            c = "typeof(NEW.%s) = 'text'" % q(cn)
            if b == 'datetime': c += " AND NEW.%s NOT GLOB '%s'" % (q(cn), _DT_GLOB)
            conds.append('(%s)' % c)
            sets.append('%s = %s(%s)' % (q(cn), fn, q(cn)))
        for ev in ('INSERT', 'UPDATE'):
            tn = q('_tsql_%s_%s' % (name, ev[:3].lower()))
            self.execute('DROP TRIGGER IF EXISTS %s' % tn, Frame())
            if sets:
                self.execute('CREATE TRIGGER %s AFTER %s ON %s WHEN %s BEGIN UPDATE %s SET %s WHERE rowid = NEW.rowid; END'
                             % (tn, ev, q(name), ' OR '.join(conds), q(name), ', '.join(sets)), Frame())

    def alter_table(self, nodes):
        name = strip_schema(nodes[0].parts)[-1]
        if kw(nodes[1]) == 'ADD' and kw(nodes[2]) not in ('CONSTRAINT', 'PRIMARY', 'FOREIGN', 'UNIQUE', 'CHECK', 'DEFAULT'):
            for it in split_commas(nodes[2:]):
                if kw(it[0]) == 'COLUMN': it = it[1:]
                c = self.column_def(it)
                self.execute('ALTER TABLE %s ADD COLUMN %s' % (q(name), c['sql']), Frame())
            sql = self.conn.execute("SELECT sql FROM sqlite_master WHERE name = ?", (name,)).fetchone()
            self.cat.load_table(self.conn, name, sql[0] if sql else '')
            self.make_triggers(name)
        # constraints / defaults added later are ignored

    def ddl(self, nodes):
        k = [kw(n) for n in nodes]
        if 'INDEX' in k:
            i = k.index('INDEX')
            iname = nodes[i + 1].v
            tname = strip_schema(nodes[i + 3].parts)[-1]
            cols = [c[0].v for c in split_commas(nodes[i + 4].items)]
            self.execute('CREATE %sINDEX IF NOT EXISTS %s ON %s (%s)' % ('UNIQUE ' if 'UNIQUE' in k[:i] else '', q(tname + '_' + iname), q(tname), ', '.join(q(c) for c in cols)), Frame())
        # CREATE DATABASE/SCHEMA/USER/... : nothing to do

    def drop(self, nodes):
        k = kw(nodes[0])
        rest = nodes[1:]
        if rest and kw(rest[0]) == 'IF': rest = rest[2:]
        for it in split_commas(rest):
            if not it or not isinstance(it[0], Tok): continue
            name = strip_schema(it[0].parts)[-1]
            if k == 'TABLE':
                self.execute('DROP TABLE IF EXISTS %s' % q(name), Frame())
                self.cat.tables.pop(name.lower(), None)
            elif k == 'VIEW':
                self.execute('DROP VIEW IF EXISTS %s' % q(name), Frame())
                self.cat.tables.pop(name.lower(), None)
            elif k in ('PROC', 'PROCEDURE', 'FUNCTION'):
                with self.cat.lock:
                    self.cat.procs.pop(name.lower(), None); self.cat.funcs.pop(name.lower(), None)
                    self.execute('DELETE FROM _tsql_routines WHERE name = %s COLLATE NOCASE' % ("'" + name.replace("'", "''") + "'"), Frame())
                    self.cat.version += 1
            elif k == 'INDEX':
                tn = strip_schema(it[2].parts)[-1] if len(it) > 2 else ''
                self.execute('DROP INDEX IF EXISTS %s' % q(tn + '_' + name), Frame())

    def create_routine(self, s, text, store=True):
        kind, nodes = s.a, s.b
        name = strip_schema(nodes[0].parts)[-1]
        if kind == 'TRIGGER':
            log('ignored CREATE TRIGGER', name); return
        if kind == 'VIEW':
            i = next(j for j, n in enumerate(nodes) if kw(n) == 'AS')
            sql, meta = self.tr.statement(nodes[i + 1:])
            self.execute('DROP VIEW IF EXISTS %s' % q(name), Frame())
            self.execute('CREATE VIEW %s AS %s' % (q(name), sql), Frame())
            self.cat.load_table(self.conn, name, '')
            return
        i, params = 1, []
        if i < len(nodes) and isinstance(nodes[i], Group):
            ptoks = nodes[i].items; i += 1
        else:
            j = i
            while j < len(nodes) and not (kw(nodes[j]) in ('AS', 'WITH') and not (isinstance(nodes[j - 1], Tok) and nodes[j - 1].kind == 'var')): j += 1
            ptoks, i = nodes[i:j], j
        for p in split_commas(ptoks):
            if not p: continue
            pn = pname(p[0].v)
            j = 1 + (kw(p[1]) == 'AS')
            t, j = parse_type(p, j)
            d, out = None, False
            if j < len(p) and is_op(p[j], '='):
                e = j + 1
                while e < len(p) and kw(p[e]) not in ('OUTPUT', 'OUT', 'READONLY'): e += 1
                d = p[j + 1:e]; j = e
            if j < len(p) and kw(p[j]) in ('OUTPUT', 'OUT'): out = True
            params.append((pn, t, d, out))
        rtype = None
        if kind == 'FUNCTION':
            if kw(nodes[i]) != 'RETURNS': raise TSqlError('RETURNS expected', 102)
            if kw(nodes[i + 1]) == 'TABLE' or (isinstance(nodes[i + 1], Tok) and nodes[i + 1].kind == 'var'):
                raise TSqlError('Table-valued functions are not supported by this server.', 40000)
            rtype, i = parse_type(nodes, i + 1)
        while i < len(nodes) and kw(nodes[i]) != 'AS' and kw(nodes[i]) != 'BEGIN': i += 1
        if i < len(nodes) and kw(nodes[i]) == 'AS': i += 1
        body = Parser(nodes[i:]).block(0)[0]
        r = Routine(name, kind, params, rtype, body, text)
        with self.cat.lock:
            (self.cat.funcs if kind == 'FUNCTION' else self.cat.procs)[name.lower()] = r
            self.cat.version += 1
            if store:
                self.execute('INSERT OR REPLACE INTO _tsql_routines (name, kind, src) VALUES (:n, :k, :s)', _frame(n=name, k=kind, s=text))


def _frame(**kv):
    f = Frame(); f.vars.update(kv); return f


# ---------------------------------------------------------------- database setup
def split_go(text):
    return [b for b in re.split(r'(?im)^[ \t]*GO[ \t]*(?:--[^\n]*)?$', text) if b.strip()]


def read_sql(path):
    data = open(path, 'rb').read()
    for bom, enc in ((b'\xef\xbb\xbf', 'utf-8-sig'), (b'\xff\xfe', 'utf-16'), (b'\xfe\xff', 'utf-16')):
        if data.startswith(bom): return data.decode(enc)
    try:
        return data.decode('utf-8')
    except UnicodeDecodeError:
        return data.decode('gb18030')


def open_database(path, schema_dir, cat, extra_batches=()):
    """Creates the SQLite file from the T-SQL schema folder if it does not exist; loads the catalog."""
    fresh = not os.path.exists(path)
    c = sqlite3.connect(path, isolation_level=None)
    c.execute('PRAGMA journal_mode=WAL')
    c.execute('CREATE TABLE IF NOT EXISTS _tsql_routines (name TEXT PRIMARY KEY COLLATE NOCASE, kind TEXT, src TEXT)')
    c.close()
    s = Session(path, cat)
    cat.load(s.conn)
    if not fresh:
        for name, kind, src in s.conn.execute('SELECT name, kind, src FROM _tsql_routines').fetchall():
            try:
                st = [x for x in parse_batch(src) if x.kind == 'routine'][0]
                s.create_routine(st, src, store=False)
            except TSqlError as e:
                log('cannot load routine', name, e.msg)
        s.close()
        return
    files = sorted(glob.glob(os.path.join(schema_dir, '*.sql'))) if schema_dir else []
    errors = 0
    for f in files:
        for b in split_go(read_sql(f)):
            try:
                s.events = []
                s.run_batch(b)
            except TSqlError as e:
                errors += 1
                log('schema error in %s: %s\n--- batch:\n%s' % (os.path.basename(f), e.msg, b.strip()[:300]))
    log('database created from %d schema file(s) with %d error(s): %s' % (len(files), errors, path))
    s.close()
