#!/usr/bin/env python3
"""Build steps of the site (see build.sh).

res OUT.res FILE...   the compiled pages' string resource: a Win32 resource (type 101, id 101) of
                      spaces, as long as the largest offset+size the pages slice from it. Its text is
                      not part of the code, so the pages render their literal parts blank.
site OUT_DIR FILE...  assembles the site root: markup and static files of every part at its URL
                      path, Web.config with each compiled ASP.* page class (of the FILEs compiled)
                      registered as the handler of its path.
"""
import os, re, shutil, struct, sys

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
# part folders, each the site root of its files (002_WebOA/src/Web is its own root, not ~/Web)
PARTS = ['001_Web/src', '002_WebOA/src/Web', '002_WebOA/src', '003_WebOA/src/WebOA', '004_ASP/src/Web']
SKIP = {'004_ASP/src/app/sys/user.aspx', '003_WebOA/src/WebOA/App/Sys/user.aspx'}  # foreign markup (README)
KEEP = re.compile(r'\.(aspx|ashx|asmx|ascx|master|js|css|png|gif|jpg|html|htm)$', re.I)


def res(out, files):
    size = 0
    pat = re.compile(r'(?:CreateResourceBasedLiteralControl|WriteUTF8ResourceString)\s*\((?:[^,()]*,\s*)?(?:[^,()?]*\?\s*\d+\s*:\s*)?(\d+)\s*,\s*(\d+)')
    for f in files:
        for m in pat.finditer(open(f, encoding='utf-8', errors='replace').read()):
            size = max(size, int(m.group(1)) + int(m.group(2)))
    data = b' ' * (size + 16)

    def entry(data, type_id, name_id):
        header = struct.pack('<II', len(data), 32) + struct.pack('<HHHH', 0xFFFF, type_id, 0xFFFF, name_id)
        header += struct.pack('<IHHII', 0, 0x30, 0, 0, 0)
        return header + data + b'\0' * (-len(data) % 4)
    with open(out, 'wb') as f:
        f.write(entry(b'', 0, 0) + entry(data, 101, 101))


def site(out, files):
    for part in PARTS:
        base = os.path.join(ROOT, part)
        for d, dirs, names in os.walk(base):
            rel = os.path.relpath(d, ROOT)
            if part == '002_WebOA/src' and (rel + '/').startswith('002_WebOA/src/Web/'):
                continue
            for n in names:
                src = os.path.join(d, n)
                relsrc = os.path.relpath(src, ROOT)
                if not KEEP.search(n) or relsrc in SKIP:
                    continue
                dst = os.path.join(out, os.path.relpath(src, base))
                if os.path.exists(dst):
                    sys.exit('two files for one URL: ' + dst)
                os.makedirs(os.path.dirname(dst), exist_ok=True)
                shutil.copyfile(src, dst)
    pages = {}
    for f in files:
        text = open(f, encoding='utf-8', errors='replace').read()
        for cls, path in re.findall(r'class\s+(\w+)\s*:[^{]*\{.*?AppRelativeVirtualPath\s*=\s*"~/([^"]+)"', text, re.S):
            if '.asax' not in path:
                pages[path] = cls
    pages = {p: c for p, c in pages.items() if not os.path.exists(os.path.join(out, p))}  # a page's own markup serves: its compiled copy is built, not served
    open(os.path.join(out, 'PrecompiledApp.config'), 'w').write('<precompiledApp version="2" updatable="true"/>')
    for p, c in pages.items():  # compiled pages and controls: BuildManager (LoadControl, page methods) finds them
        open(os.path.join(out, 'bin', p.replace('/', '_') + '.compiled'), 'w').write('<preserve resultType="3" virtualPath="/%s" assembly="Web" type="ASP.%s" />' % (p, c))
        m = os.path.join(out, p)
        if p.endswith('.aspx') and not os.path.exists(m):
            os.makedirs(os.path.dirname(m), exist_ok=True); open(m, 'w').close()
    pages = {p: c for p, c in pages.items() if not p.endswith('.ascx')}
    lines = '\n'.join('      <add verb="*" path="/%s" type="ASP.%s, Web" validate="false" />' % (p, c) for p, c in sorted(pages.items()))
    cfg = open(os.path.join(ROOT, 'Web.config'), encoding='utf-8').read()
    cfg = cfg.replace('@COMPILED_PAGES@', lines).replace('@SQL_PORT@', os.environ.get('SQL_PORT', '14330'))
    cfg = cfg.replace('@VALIDATION_KEY@', os.urandom(64).hex().upper()).replace('@DECRYPTION_KEY@', os.urandom(32).hex().upper())
    open(os.path.join(out, 'Web.config'), 'w', encoding='utf-8').write(cfg)
    shutil.copyfile(os.path.join(ROOT, 'Global.asax'), os.path.join(out, 'Global.asax'))


if __name__ == '__main__':
    {'res': res, 'site': site}[sys.argv[1]](sys.argv[2], [os.path.join(ROOT, f) if not os.path.isabs(f) else f for f in sys.argv[3:]])
