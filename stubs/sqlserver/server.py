#!/usr/bin/env python3
# Stand-in for SQL Server: a small TDS 7.4 server that executes T-SQL by translating it to SQLite.
# Usage: python3 server.py --port 14330 --data /path/db.sqlite --schema /path/to/db [--verbose]
import argparse, os, socket, socketserver, struct, sys, threading, decimal, uuid, datetime as _dt
sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))
import engine, aspnet
from engine import Session, log, to_out, value_type
from tsql import TSqlError, Catalog, base_of, pname

COLLATION = bytes([0x04, 0x08, 0xD0, 0x00, 0x00])  # Chinese_PRC_CI_AS (LCID 0x0804, CI/KI/WI)
EPOCH = _dt.datetime(1900, 1, 1)
VERBOSE = False


# ---------------------------------------------------------------- reading
class Reader:
    def __init__(self, data, pos=0): self.d, self.p = data, pos

    def take(self, n):
        b = self.d[self.p:self.p + n]
        if len(b) < n: raise ValueError('truncated TDS message')
        self.p += n
        return b

    def u8(self): return self.take(1)[0]
    def u16(self): return struct.unpack('<H', self.take(2))[0]
    def u32(self): return struct.unpack('<I', self.take(4))[0]
    def u64(self): return struct.unpack('<Q', self.take(8))[0]
    def bvarchar(self): return self.take(self.u8() * 2).decode('utf-16-le')
    def more(self): return self.p < len(self.d)

    def skip_all_headers(self):
        n = struct.unpack('<I', self.d[self.p:self.p + 4])[0]
        if 4 <= n <= len(self.d) - self.p: self.p += n


def codec_for(coll):
    if not coll or len(coll) < 5: return 'cp1252'
    lcid = coll[0] | coll[1] << 8 | (coll[2] & 0x0F) << 16
    sort = coll[4]
    if sort: return {30: 'cp437', 31: 'cp437', 40: 'cp850', 50: 'cp1252', 51: 'cp1252', 52: 'cp1252', 53: 'cp1252', 54: 'cp1252', 55: 'cp850'}.get(sort, 'cp1252')
    prim = lcid & 0x3FF
    return {0x04: 'gbk' if lcid in (0x0804, 0x1004) else 'big5', 0x11: 'cp932', 0x12: 'cp949', 0x19: 'cp1251',
            0x08: 'cp1253', 0x1f: 'cp1254', 0x0d: 'cp1255', 0x01: 'cp1256', 0x1e: 'cp874', 0x2a: 'cp1258'}.get(prim, 'cp1252')


def read_plp(r):
    total = r.u64()
    if total == 0xFFFFFFFFFFFFFFFF: return None
    out = []
    while True:
        n = r.u32()
        if n == 0: break
        out.append(r.take(n))
    return b''.join(out)


def read_param_value(r):
    """Reads TYPE_INFO + value of an RPC parameter; returns (value, type, typeinfo)."""
    t = r.u8()
    fixed = {0x30: (1, 'tinyint'), 0x32: (1, 'bit'), 0x34: (2, 'smallint'), 0x38: (4, 'int'), 0x7F: (8, 'bigint'),
             0x3B: (4, 'real'), 0x3E: (8, 'float'), 0x3A: (4, 'datetime'), 0x3D: (8, 'datetime'), 0x3C: (8, 'money'),
             0x7A: (4, 'money'), 0x1F: (0, 'int')}
    if t in fixed:
        n, ty = fixed[t]
        return decode_fixed(t, r.take(n)) if n else None, ty, (t, n)
    if t in (0x26, 0x68, 0x6D, 0x6E, 0x6F, 0x24):
        maxlen = r.u8()
        n = r.u8()
        ty = {0x26: {1: 'tinyint', 2: 'smallint', 4: 'int', 8: 'bigint'}.get(maxlen, 'int'), 0x68: 'bit',
              0x6D: 'float', 0x6E: 'money', 0x6F: 'datetime', 0x24: 'guid'}[t]
        if n == 0: return None, ty, (t, maxlen)
        b = r.take(n)
        if t == 0x24: return str(uuid.UUID(bytes_le=b)).upper(), ty, (t, maxlen)
        ft = {0x26: {1: 0x30, 2: 0x34, 4: 0x38, 8: 0x7F}, 0x68: {1: 0x32}, 0x6D: {4: 0x3B, 8: 0x3E},
              0x6E: {4: 0x7A, 8: 0x3C}, 0x6F: {4: 0x3A, 8: 0x3D}}[t][n]
        return decode_fixed(ft, b), ty, (t, maxlen)
    if t in (0x6A, 0x6C, 0x37, 0x3F):
        maxlen, prec, scale = r.u8(), r.u8(), r.u8()
        n = r.u8()
        ty = 'decimal(%d,%d)' % (prec, scale)
        if n == 0: return None, ty, (0x6A, 17, prec, scale)
        b = r.take(n)
        v = int.from_bytes(b[1:], 'little') * (1 if b[0] else -1)
        return (v if scale == 0 else float(decimal.Decimal(v).scaleb(-scale))), ty, (0x6A, 17, prec, scale)
    if t == 0x28:
        n = r.u8()
        return (None if n == 0 else engine.funcs.fmt_dt(_dt.datetime(1, 1, 1) + _dt.timedelta(days=int.from_bytes(r.take(3), 'little')))), 'datetime', (0x6F, 8)
    if t in (0x29, 0x2A, 0x2B):
        scale = r.u8()
        n = r.u8()
        if n == 0: return None, 'datetime', (0x6F, 8)
        b = r.take(n)
        tl = {0: 3, 1: 3, 2: 3, 3: 4, 4: 4, 5: 5, 6: 5, 7: 5}[scale]
        secs = int.from_bytes(b[:tl], 'little') / 10 ** scale
        if t == 0x29: return '%02d:%02d:%02d' % (secs // 3600, secs % 3600 // 60, secs % 60), 'nvarchar(16)', (0xE7, 32)
        days = int.from_bytes(b[tl:tl + 3], 'little')
        d = _dt.datetime(1, 1, 1) + _dt.timedelta(days=days, seconds=secs)
        return engine.funcs.fmt_dt(d), 'datetime', (0x6F, 8)
    if t in (0xA7, 0xAF, 0xE7, 0xEF, 0xA5, 0xAD):
        maxlen = r.u16()
        coll = r.take(5) if t in (0xA7, 0xAF, 0xE7, 0xEF) else None
        if maxlen == 0xFFFF:
            b = read_plp(r)
        else:
            n = r.u16()
            b = None if n == 0xFFFF else r.take(n)
        unicode = t in (0xE7, 0xEF)
        if t in (0xA5, 0xAD):
            return b, ('image' if maxlen == 0xFFFF else 'varbinary'), (t, maxlen)
        v = None if b is None else b.decode('utf-16-le' if unicode else codec_for(coll), 'replace')
        ty = 'ntext' if maxlen == 0xFFFF else 'nvarchar(%d)' % max(1, maxlen // 2 if unicode else maxlen)
        return v, ty, (0xE7, maxlen)
    if t in (0x23, 0x63, 0x22):
        r.u32()
        coll = r.take(5) if t != 0x22 else None
        n = r.u32()
        b = None if n == 0xFFFFFFFF else r.take(n)
        if t == 0x22: return b, 'image', (0xA5, 0xFFFF)
        return (None if b is None else b.decode('utf-16-le' if t == 0x63 else codec_for(coll), 'replace')), 'ntext', (0xE7, 0xFFFF)
    if t == 0xF1:
        if r.u8():
            r.take(r.u8() * 2); r.take(r.u8() * 2); r.take(r.u16() * 2)
        b = read_plp(r)
        return (None if b is None else b.decode('utf-16-le')), 'ntext', (0xE7, 0xFFFF)
    raise TSqlError('Unsupported parameter data type 0x%02X.' % t, 8016)


def decode_fixed(t, b):
    if t == 0x30: return b[0]
    if t == 0x32: return 1 if b[0] else 0
    if t == 0x34: return struct.unpack('<h', b)[0]
    if t == 0x38: return struct.unpack('<i', b)[0]
    if t == 0x7F: return struct.unpack('<q', b)[0]
    if t == 0x3B: return struct.unpack('<f', b)[0]
    if t == 0x3E: return struct.unpack('<d', b)[0]
    if t == 0x3C:
        hi, lo = struct.unpack('<iI', b)
        v = decimal.Decimal((hi << 32) | lo).scaleb(-4)
        return int(v) if v == int(v) else float(v)
    if t == 0x7A:
        v = decimal.Decimal(struct.unpack('<i', b)[0]).scaleb(-4)
        return int(v) if v == int(v) else float(v)
    if t == 0x3D:
        days, ticks = struct.unpack('<iI', b)
        return engine.funcs.fmt_dt(EPOCH + _dt.timedelta(days=days, milliseconds=round(ticks * 10 / 3)))
    if t == 0x3A:
        days, mins = struct.unpack('<HH', b)
        return engine.funcs.fmt_dt(EPOCH + _dt.timedelta(days=days, minutes=mins))
    raise ValueError(t)


# ---------------------------------------------------------------- writing
def us_varchar(s): return struct.pack('<H', len(s)) + s.encode('utf-16-le')
def b_varchar(s): return struct.pack('<B', len(s)) + s.encode('utf-16-le')


def typeinfo(t, vals):
    b = base_of(t)
    if b in ('int', 'bigint', 'smallint', 'tinyint'):
        return bytes([0x26, {'int': 4, 'bigint': 8, 'smallint': 2, 'tinyint': 1}[b]])
    if b == 'bit': return b'\x68\x01'
    if b == 'float': return b'\x6D\x08'
    if b == 'real': return b'\x6D\x04'
    if b == 'money': return b'\x6E\x08'
    if b == 'decimal':
        p, s = t[8:-1].split(',')
        return bytes([0x6A, 17, int(p), int(s)])
    if b == 'datetime': return b'\x6F\x08'
    if b == 'guid': return b'\x24\x10'
    if b in ('image', 'varbinary'):
        plp = b == 'image' or any(v is not None and len(v) > 8000 for v in vals)
        return b'\xA5' + struct.pack('<H', 0xFFFF if plp else 8000)
    plp = b == 'ntext' or any(v is not None and len(v) > 4000 for v in vals)
    return b'\xE7' + struct.pack('<H', 0xFFFF if plp else 8000) + COLLATION


def encode_value(ti, v):
    t = ti[0]
    if t == 0x26:
        n = ti[1]
        return b'\x00' if v is None else bytes([n]) + int(v).to_bytes(n, 'little', signed=True)
    if t == 0x68: return b'\x00' if v is None else b'\x01' + (b'\x01' if v else b'\x00')
    if t == 0x6D:
        if v is None: return b'\x00'
        return b'\x08' + struct.pack('<d', float(v)) if ti[1] == 8 else b'\x04' + struct.pack('<f', float(v))
    if t == 0x6E:
        if v is None: return b'\x00'
        m = int((decimal.Decimal(v) * 10000).to_integral_value(decimal.ROUND_HALF_UP))
        return b'\x08' + struct.pack('<iI', m >> 32, m & 0xFFFFFFFF)
    if t == 0x6A:
        if v is None: return b'\x00'
        m = int((abs(decimal.Decimal(v)) * (decimal.Decimal(10) ** ti[3])).to_integral_value(decimal.ROUND_HALF_UP))
        return b'\x11' + (b'\x01' if decimal.Decimal(v) >= 0 else b'\x00') + m.to_bytes(16, 'little')
    if t == 0x6F:
        if v is None: return b'\x00'
        delta = v - EPOCH
        ticks = round((delta.seconds + delta.microseconds / 1e6) * 300)
        days = delta.days
        if ticks >= 25920000: days, ticks = days + 1, ticks - 25920000
        return b'\x08' + struct.pack('<iI', days, ticks)
    if t == 0x24: return b'\x00' if v is None else b'\x10' + v.bytes_le
    if t in (0xE7, 0xA5):
        plp = struct.unpack('<H', ti[1:3])[0] == 0xFFFF
        if v is None: return b'\xff' * (8 if plp else 2)
        data = v.encode('utf-16-le') if t == 0xE7 else v
        if plp:
            return struct.pack('<Q', len(data)) + (struct.pack('<I', len(data)) + data if data else b'') + b'\x00\x00\x00\x00'
        return struct.pack('<H', len(data)) + data
    raise ValueError('cannot encode %r' % ti)


def colmetadata(names, types, rows):
    out = [b'\x81', struct.pack('<H', len(names))]
    tis = []
    for c, (n, t) in enumerate(zip(names, types)):
        ti = typeinfo(t, [r[c] for r in rows])
        tis.append(ti)
        out += [struct.pack('<IH', 0, 0x0001 | 0x0008), ti, b_varchar(n or '')]
    return b''.join(out), tis


def row_tokens(tis, rows):
    out = []
    for r in rows:
        out.append(b'\xD1')
        for ti, v in zip(tis, r): out.append(encode_value(ti, v))
    return b''.join(out)


def done(tok, status, curcmd, count):
    if count is not None: status |= 0x10
    return struct.pack('<BHHQ', tok, status, curcmd, count or 0)


def error_token(e, server='localhost'):
    body = struct.pack('<iBB', e.number, e.state, e.severity) + us_varchar(e.msg[:4000]) + b_varchar(server) + b_varchar(e.proc or '') + struct.pack('<i', 1)
    return b'\xAA' + struct.pack('<H', len(body)) + body


def envchange(typ, new, old):
    body = bytes([typ]) + new + old
    return b'\xE3' + struct.pack('<H', len(body)) + body


# ---------------------------------------------------------------- connection
class Handler(socketserver.BaseRequestHandler):
    def setup(self):
        self.packet_size = 4096
        self.session = None
        self.tran_id = 0
        self.request.setsockopt(socket.IPPROTO_TCP, socket.TCP_NODELAY, 1)

    def recv_exact(self, n):
        buf = b''
        while len(buf) < n:
            b = self.request.recv(n - len(buf))
            if not b: raise EOFError
            buf += b
        return buf

    def read_message(self):
        data, typ, first_status = [], None, None
        while True:
            h = self.recv_exact(8)
            typ, status, length = h[0], h[1], struct.unpack('>H', h[2:4])[0]
            if first_status is None: first_status = status
            data.append(self.recv_exact(length - 8))
            if status & 1: return typ, first_status, b''.join(data)

    def send(self, payload, typ=4):
        size = self.packet_size - 8
        chunks = [payload[i:i + size] for i in range(0, len(payload), size)] or [b'']
        out = []
        for i, c in enumerate(chunks):
            last = i == len(chunks) - 1
            out.append(struct.pack('>BBHHBB', typ, 1 if last else 0, len(c) + 8, 0, (i + 1) % 256, 0) + c)
        self.request.sendall(b''.join(out))

    def handle(self):
        try:
            while True:
                typ, status, data = self.read_message()
                if typ == 0x12: self.prelogin(data)
                elif typ == 0x10: self.login(data)
                else:
                    if status & 0x18 and self.session: self.reset()
                    try:
                        if typ == 0x01: self.batch(data)
                        elif typ == 0x03: self.rpc(data)
                        elif typ == 0x0E: self.tm(data)
                        elif typ == 0x06: self.send(done(0xFD, 0x20, 0, None))
                        else: log('unsupported packet type', typ)
                    except (EOFError, ConnectionError):
                        raise
                    except Exception as e:
                        import traceback; traceback.print_exc()
                        self.reply([], TSqlError('Internal error in SQL Server stand-in: %r' % e, 50000), 0xFE if typ == 3 else 0xFD)
        except (EOFError, ConnectionError):
            pass
        except Exception as e:
            log('connection error:', repr(e))
            import traceback; traceback.print_exc()
        finally:
            if self.session: self.session.close()

    def reset(self):
        s = self.session
        if s.trancount:
            try: s.conn.execute('ROLLBACK')
            except Exception: pass
        s.trancount, s.nocount, s.identity = 0, False, None

    def prelogin(self, data):
        opts = [(0, bytes([11, 0, 0x0B, 0xB8, 0, 0])), (1, b'\x02'), (2, b'\x00'), (3, b'\x00\x00\x00\x00'), (4, b'\x00')]
        off = len(opts) * 5 + 1
        head, body = b'', b''
        for tok, val in opts:
            head += struct.pack('>BHH', tok, off + len(body), len(val))
            body += val
        self.send(head + b'\xff' + body)

    def login(self, data):
        r = Reader(data)
        ver = struct.unpack('<I', data[4:8])[0]
        psize = struct.unpack('<I', data[8:12])[0]
        ib, cch = struct.unpack('<HH', data[68:72])
        db = data[ib:ib + cch * 2].decode('utf-16-le') or 'Web'
        if psize >= 512: self.packet_size = min(psize, 32767)
        self.session = Session(self.server.db_path, self.server.cat)
        self.database = db
        toks = [envchange(1, b_varchar(db), b_varchar('master')),
                envchange(7, bytes([5]) + COLLATION, b'\x00'),
                envchange(2, b_varchar('us_english'), b_varchar('')),
                envchange(4, b_varchar(str(self.packet_size)), b_varchar('4096'))]
        prog = 'Microsoft SQL Server'
        body = b'\x01' + struct.pack('>I', 0x74000004) + b_varchar(prog) + bytes([11, 0, 0x0B, 0xB8])
        toks.append(b'\xAD' + struct.pack('<H', len(body)) + body)
        toks.append(done(0xFD, 0, 0, None))
        if VERBOSE: log('login tds=%08x packet=%d db=%s' % (ver, self.packet_size, db))
        self.send(b''.join(toks))

    # -- responses
    def tokens_for_events(self, events, inproc):
        out = []
        for ev in events:
            if ev[0] == 'rows':
                meta, tis = colmetadata(ev[1], ev[2], ev[3])
                out += [meta, row_tokens(tis, ev[3])]
            elif ev[0] == 'done':
                out.append(done(0xFF if inproc else 0xFD, 0x01, ev[2], ev[1]))
            elif ev[0] == 'tran':
                out.append(self.tran_env(ev[1]))
        return out

    def tran_env(self, what):
        if what == 'begin':
            self.tran_id += 1
            return envchange(8, b'\x08' + struct.pack('<Q', self.tran_id), b'\x00')
        return envchange(9 if what == 'commit' else 10, b'\x00', b'\x08' + struct.pack('<Q', self.tran_id))

    def batch(self, data):
        r = Reader(data)
        r.skip_all_headers()
        text = data[r.p:].decode('utf-16-le', 'replace')
        if VERBOSE: log('batch:', text[:300].replace('\n', ' '))
        s = self.session
        s.events = []
        err = None
        try:
            s.run_batch(text)
        except TSqlError as e:
            err = e
        except RecursionError:
            err = TSqlError('Statement too deeply nested.', 50000)
        toks = self.tokens_for_events(s.events, False)
        self.reply(toks, err, 0xFD)

    def reply(self, toks, err, tok):
        if err is not None:
            log('error %d: %s' % (err.number, err.msg))
            toks.append(error_token(err))
            toks.append(done(tok, 0x02, 0, None))
        elif toks and toks[-1][0] in (0xFD, 0xFF) and len(toks[-1]) == 13 and tok == 0xFD:
            st = struct.unpack('<H', toks[-1][1:3])[0] & ~0x01
            toks[-1] = toks[-1][:1] + struct.pack('<H', st) + toks[-1][3:]
        else:
            toks.append(done(tok, 0, 0, None))
        self.send(b''.join(toks))

    def rpc(self, data):
        r = Reader(data)
        r.skip_all_headers()
        n = r.u16()
        if n == 0xFFFF:
            pid = r.u16()
            name = {10: 'sp_executesql', 13: 'sp_prepexec', 11: 'sp_prepare', 12: 'sp_execute', 15: 'sp_unprepare'}.get(pid, 'proc%d' % pid)
        else:
            name = r.take(n * 2).decode('utf-16-le')
        r.u16()
        params = []
        s = self.session
        s.events = []
        err, ret, outs = None, 0, []
        try:
            while r.more():
                if r.d[r.p] in (0x80, 0xFF): break
                pn = r.bvarchar()
                st = r.u8()
                v, t, ti = read_param_value(r)
                params.append((pn, v, t, bool(st & 1), ti))
            if VERBOSE: log('rpc %s(%s)' % (name, ', '.join('%s %s%s=%r' % (p[0], p[2], ' OUT' if p[3] else '', p[1] if not isinstance(p[1], (bytes, str)) or len(p[1]) < 200 else '...') for p in params)))
            if name.lower() in ('sp_executesql', 'sys.sp_executesql'):
                stmt = params[0][1] if params else ''
                rest = params[2:] if len(params) > 1 and (params[1][0] or '').lower() in ('@params', '') else params[1:]
                fr = s.run_batch(stmt or '', {p[0]: (p[1], p[2]) for p in rest})
                for i, p in enumerate(rest):
                    if p[3]: outs.append((p, fr.vars.get(pname(p[0]))))
            else:
                ret, outv = s.call(name, [(p[0], p[1], p[2], p[3]) for p in params])
                for p in params:
                    if p[3]: outs.append((p, outv.get(pname(p[0]))))
        except TSqlError as e:
            err = e
        except (ValueError, struct.error, IndexError) as e:
            err = TSqlError('Malformed RPC request: %s' % e, 8009)
        toks = self.tokens_for_events(s.events, True)
        if err is None:
            toks.append(b'\x79' + struct.pack('<i', ret or 0))
            for i, (p, v) in enumerate(outs):
                toks.append(self.return_value(p, v))
        self.reply(toks, err, 0xFE)

    def return_value(self, p, v):
        pn, _, t, _, ti = p
        try:
            v = to_out(t, v)
        except Exception:
            t = value_type([v]); v = to_out(t, v)
        tinfo = typeinfo(t, [v] if t and base_of(t) not in ('nvarchar',) else [v])
        name = pn if pn.startswith('@') or not pn else '@' + pn
        body = struct.pack('<H', 0) + b_varchar(name) + b'\x01' + struct.pack('<IH', 0, 0x0009) + tinfo + encode_value(tinfo, v)
        return b'\xAC' + body

    def tm(self, data):
        r = Reader(data)
        r.skip_all_headers()
        req = r.u16()
        s = self.session
        s.events = []
        err = None
        try:
            if req == 5:
                s.tran('begin')
            elif req in (7, 8):
                if s.trancount == 0: raise TSqlError('The transaction operation cannot be performed because there are pending requests working on this transaction.', 3971)
                if req == 7:
                    s.trancount = 1
                    s.tran('commit')
                else:
                    s.tran('rollback')
                name = r.bvarchar() if r.more() else ''
                if r.more() and r.u8() & 1: s.tran('begin')
            elif req == 9:
                pass
            else:
                raise TSqlError('Unsupported transaction manager request %d.' % req, 40000)
        except TSqlError as e:
            err = e
        toks = [self.tran_env(ev[1]) for ev in s.events if ev[0] == 'tran']
        self.reply(toks, err, 0xFD)


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


def main():
    global VERBOSE
    ap = argparse.ArgumentParser(description='Stand-in for SQL Server (TDS over SQLite).')
    ap.add_argument('--port', type=int, default=14330)
    ap.add_argument('--host', default='127.0.0.1')
    ap.add_argument('--data', required=True, help='SQLite database file (created from --schema if missing)')
    ap.add_argument('--schema', default=None, help='folder of T-SQL *.sql files run in name order on creation')
    ap.add_argument('--reset', action='store_true', help='delete the database file first')
    ap.add_argument('--verbose', action='store_true', help='log every batch and RPC call')
    a = ap.parse_args()
    VERBOSE = a.verbose
    if a.reset:
        for suffix in ('', '-wal', '-shm'):
            if os.path.exists(a.data + suffix): os.remove(a.data + suffix)
    cat = Catalog()
    aspnet.register(cat)
    engine.open_database(a.data, a.schema, cat)
    srv = Server((a.host, a.port), Handler)
    srv.db_path, srv.cat = a.data, cat
    log('listening on %s:%d, database %s' % (a.host, a.port, a.data))
    try:
        srv.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == '__main__':
    main()
