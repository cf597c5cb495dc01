# Stand-in for SQL Server: the aspnet_* stored procedures called by the membership, role and profile
# providers, implemented in Python against the standard aspnet_* tables of the SQLite database.
# Result sets go through the T-SQL engine so that column types come from the tables' declared types.
import funcs
from tsql import TSqlError

NEVER = '1754-01-01 00:00:00.000'
PROCS = {}


def proc(f):
    PROCS['aspnet_' + f.__name__] = f
    return f


def register(cat):
    cat.py_procs.update({k.lower(): v for k, v in PROCS.items()})


def one(s, sql, *a):
    r = s.conn.execute(sql, a).fetchone()
    return r[0] if r else None


def ex(s, sql, *a):
    return s.conn.execute(sql, a).rowcount


def rs(s, sql, **params):
    """Runs T-SQL through the engine (typed result set); params given as name=value."""
    s.run_batch(sql, {k: (v, None) for k, v in params.items()})


def low(v): return None if v is None else str(v).lower()
def now(p): return p.get('currenttimeutc') or funcs.getutcdate()


def app_id(s, name, create=False):
    a = one(s, 'SELECT ApplicationId FROM aspnet_Applications WHERE LoweredApplicationName = ?', low(name))
    if a is None and create:
        a = funcs.newid()
        ex(s, 'INSERT INTO aspnet_Applications (ApplicationName, LoweredApplicationName, ApplicationId) VALUES (?, ?, ?)', name, low(name), a)
    return a


def user_id(s, app, name):
    if app is None: return None
    return one(s, 'SELECT UserId FROM aspnet_Users WHERE ApplicationId = ? AND LoweredUserName = ?', app, low(name))


def member(s, p):
    """(app, user id, membership row as dict) for @ApplicationName/@UserName."""
    app = app_id(s, p.get('applicationname'))
    uid = user_id(s, app, p.get('username'))
    if uid is None: return app, None, None
    cur = s.conn.execute('SELECT * FROM aspnet_Membership WHERE UserId = ?', (uid,))
    r = cur.fetchone()
    if r is None: return app, uid, None
    return app, uid, {d[0].lower(): v for d, v in zip(cur.description, r)}


def new_user(s, app, name, anonymous, when):
    uid = funcs.newid()
    ex(s, 'INSERT INTO aspnet_Users (ApplicationId, UserId, UserName, LoweredUserName, MobileAlias, IsAnonymous, LastActivityDate) VALUES (?, ?, ?, ?, NULL, ?, ?)',
       app, uid, name, low(name), 1 if anonymous else 0, when)
    return uid


def names(v): return [x.strip() for x in (v or '').split(',') if x.strip()]


# ---------------------------------------------------------------- membership
USER_COLS = ('m.Email, m.PasswordQuestion, m.Comment, m.IsApproved, m.CreateDate, m.LastLoginDate, u.LastActivityDate, '
             'm.LastPasswordChangedDate, %s, m.IsLockedOut, m.LastLockoutDate')
LIST_COLS = 'u.UserName, ' + USER_COLS % 'u.UserId'
FROM_MU = 'FROM aspnet_Users u INNER JOIN aspnet_Membership m ON m.UserId = u.UserId '


@proc
def Membership_CreateUser(s, p):
    app = app_id(s, p.get('applicationname'), True)
    when = p.get('createdate') or now(p)
    uid = user_id(s, app, p.get('username'))
    if uid is not None and one(s, 'SELECT 1 FROM aspnet_Membership WHERE UserId = ?', uid): return 6, {}
    if p.get('userid') and uid is None and one(s, 'SELECT 1 FROM aspnet_Users WHERE UserId = ?', p['userid']): return 10, {}
    if p.get('uniqueemail') and one(s, 'SELECT 1 FROM aspnet_Membership WHERE ApplicationId = ? AND LoweredEmail = ?', app, low(p.get('email'))):
        return 7, {}
    if uid is None:
        uid = p.get('userid') or funcs.newid()
        ex(s, 'INSERT INTO aspnet_Users (ApplicationId, UserId, UserName, LoweredUserName, MobileAlias, IsAnonymous, LastActivityDate) VALUES (?, ?, ?, ?, NULL, 0, ?)',
           app, uid, p.get('username'), low(p.get('username')), when)
    ex(s, 'INSERT INTO aspnet_Membership (ApplicationId, UserId, Password, PasswordSalt, Email, LoweredEmail, PasswordQuestion, PasswordAnswer, '
          'PasswordFormat, IsApproved, IsLockedOut, CreateDate, LastLoginDate, LastPasswordChangedDate, LastLockoutDate, FailedPasswordAttemptCount, '
          'FailedPasswordAttemptWindowStart, FailedPasswordAnswerAttemptCount, FailedPasswordAnswerAttemptWindowStart) '
          'VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 0, ?, ?, ?, ?, 0, ?, 0, ?)',
       app, uid, p.get('password'), p.get('passwordsalt'), p.get('email'), low(p.get('email')), p.get('passwordquestion'),
       p.get('passwordanswer'), p.get('passwordformat') or 0, 1 if p.get('isapproved') else 0, when, when, when, NEVER, NEVER, NEVER)
    return 0, {'userid': uid}


@proc
def Membership_GetUserByName(s, p):
    app = app_id(s, p.get('applicationname'))
    uid = user_id(s, app, p.get('username'))
    if uid is None or not one(s, 'SELECT 1 FROM aspnet_Membership WHERE UserId = ?', uid): return -1, {}
    if p.get('updatelastactivity'): ex(s, 'UPDATE aspnet_Users SET LastActivityDate = ? WHERE UserId = ?', now(p), uid)
    rs(s, 'SELECT ' + USER_COLS % 'u.UserId' + ' ' + FROM_MU + 'WHERE u.UserId = @uid', uid=uid)
    return 0, {}


@proc
def Membership_GetUserByUserId(s, p):
    uid = p.get('userid')
    if not one(s, 'SELECT 1 FROM aspnet_Membership WHERE UserId = ?', uid): return -1, {}
    if p.get('updatelastactivity'): ex(s, 'UPDATE aspnet_Users SET LastActivityDate = ? WHERE UserId = ?', now(p), uid)
    rs(s, 'SELECT ' + USER_COLS % 'u.UserName' + ' ' + FROM_MU + 'WHERE u.UserId = @uid', uid=uid)
    return 0, {}


@proc
def Membership_GetUserByEmail(s, p):
    app = app_id(s, p.get('applicationname'))
    e = low(p.get('email'))
    rs(s, 'SELECT u.UserName ' + FROM_MU + 'WHERE u.ApplicationId = @app AND ' + ('m.LoweredEmail = @e' if e is not None else 'm.Email IS NULL'), app=app, e=e)
    return 0, {}


def user_page(s, p, where, **kw):
    app = app_id(s, p.get('applicationname'))
    size = int(p.get('pagesize') or 0) or 1000000
    start = int(p.get('pageindex') or 0) * size
    cnt = s.conn.execute('SELECT COUNT(*) ' + FROM_MU + 'WHERE u.ApplicationId = :app' + where, dict(kw, app=app)).fetchone()[0]
    rs(s, 'SELECT ' + LIST_COLS + ' ' + FROM_MU + 'WHERE u.ApplicationId = @app' + where.replace(':', '@') +
       ' ORDER BY u.UserName LIMIT %d OFFSET %d' % (size, start), app=app, **kw)
    return cnt, {}


@proc
def Membership_GetAllUsers(s, p): return user_page(s, p, '')
@proc
def Membership_FindUsersByName(s, p): return user_page(s, p, ' AND u.LoweredUserName LIKE :m', m=low(p.get('usernametomatch')))
@proc
def Membership_FindUsersByEmail(s, p):
    if p.get('emailtomatch') is None: return user_page(s, p, ' AND m.Email IS NULL')
    return user_page(s, p, ' AND m.LoweredEmail LIKE :m', m=low(p.get('emailtomatch')))


@proc
def Membership_GetNumberOfUsersOnline(s, p):
    app = app_id(s, p.get('applicationname'))
    since = funcs.dateadd('minute', -int(p.get('minutessincelastinactive') or 0), now(p))
    return one(s, 'SELECT COUNT(*) ' + FROM_MU + 'WHERE u.ApplicationId = ? AND u.LastActivityDate > ?', app, since) or 0, {}


@proc
def Membership_GetPasswordWithFormat(s, p):
    app, uid, m = member(s, p)
    if m is None: return 1, {}
    if m['islockedout']: return 99, {}
    rs(s, 'SELECT m.Password, m.PasswordFormat, m.PasswordSalt, m.FailedPasswordAttemptCount, m.FailedPasswordAnswerAttemptCount, '
          'm.IsApproved, m.LastLoginDate, u.LastActivityDate ' + FROM_MU + 'WHERE u.UserId = @uid', uid=uid)
    if p.get('updatelastloginactivitydate') and m['isapproved']:
        ex(s, 'UPDATE aspnet_Membership SET LastLoginDate = ? WHERE UserId = ?', now(p), uid)
        ex(s, 'UPDATE aspnet_Users SET LastActivityDate = ? WHERE UserId = ?', now(p), uid)
    return 0, {}


@proc
def Membership_GetPassword(s, p):
    app, uid, m = member(s, p)
    if m is None: return 1, {}
    if m['islockedout']: return 99, {}
    if p.get('passwordanswer') is not None and low(p['passwordanswer']) != low(m['passwordanswer']):
        bad_answer(s, p, uid, m)
        return 3, {}
    rs(s, 'SELECT Password, PasswordFormat FROM aspnet_Membership WHERE UserId = @uid', uid=uid)
    return 0, {}


def bad_answer(s, p, uid, m):
    t = now(p)
    window = int(p.get('passwordattemptwindow') or 10)
    start = m['failedpasswordanswerattemptwindowstart'] or NEVER
    cnt = (m['failedpasswordanswerattemptcount'] or 0) + 1 if funcs.datediff('minute', start, t) <= window else 1
    if cnt == 1: start = t
    lock = cnt >= int(p.get('maxinvalidpasswordattempts') or 5)
    ex(s, 'UPDATE aspnet_Membership SET FailedPasswordAnswerAttemptCount = ?, FailedPasswordAnswerAttemptWindowStart = ?, '
          'IsLockedOut = CASE WHEN ? THEN 1 ELSE IsLockedOut END, LastLockoutDate = CASE WHEN ? THEN ? ELSE LastLockoutDate END WHERE UserId = ?',
       cnt, start, lock, lock, t, uid)


@proc
def Membership_UpdateUserInfo(s, p):
    app, uid, m = member(s, p)
    if m is None: return 1, {}
    if m['islockedout']: return 0, {}
    t = now(p)
    if p.get('ispasswordcorrect'):
        if (m['failedpasswordattemptcount'] or 0) or (m['failedpasswordanswerattemptcount'] or 0):
            ex(s, 'UPDATE aspnet_Membership SET FailedPasswordAttemptCount = 0, FailedPasswordAttemptWindowStart = ?, '
                  'FailedPasswordAnswerAttemptCount = 0, FailedPasswordAnswerAttemptWindowStart = ?, LastLockoutDate = ? WHERE UserId = ?', NEVER, NEVER, NEVER, uid)
        if p.get('updatelastloginactivitydate'):
            ex(s, 'UPDATE aspnet_Membership SET LastLoginDate = ? WHERE UserId = ?', p.get('lastlogindate') or t, uid)
            ex(s, 'UPDATE aspnet_Users SET LastActivityDate = ? WHERE UserId = ?', p.get('lastactivitydate') or t, uid)
    else:
        window = int(p.get('passwordattemptwindow') or 10)
        start = m['failedpasswordattemptwindowstart'] or NEVER
        cnt = (m['failedpasswordattemptcount'] or 0) + 1 if funcs.datediff('minute', start, t) <= window else 1
        if cnt == 1: start = t
        lock = cnt >= int(p.get('maxinvalidpasswordattempts') or 5)
        ex(s, 'UPDATE aspnet_Membership SET FailedPasswordAttemptCount = ?, FailedPasswordAttemptWindowStart = ?, '
              'IsLockedOut = CASE WHEN ? THEN 1 ELSE IsLockedOut END, LastLockoutDate = CASE WHEN ? THEN ? ELSE LastLockoutDate END WHERE UserId = ?',
           cnt, start, lock, lock, t, uid)
    return 0, {}


@proc
def Membership_SetPassword(s, p):
    app, uid, m = member(s, p)
    if m is None: return 1, {}
    ex(s, 'UPDATE aspnet_Membership SET Password = ?, PasswordFormat = ?, PasswordSalt = ?, LastPasswordChangedDate = ? WHERE UserId = ?',
       p.get('newpassword'), p.get('passwordformat') or 0, p.get('passwordsalt'), now(p), uid)
    return 0, {}


@proc
def Membership_ResetPassword(s, p):
    app, uid, m = member(s, p)
    if m is None: return 1, {}
    if m['islockedout']: return 99, {}
    if p.get('passwordanswer') is not None and low(p['passwordanswer']) != low(m['passwordanswer']):
        bad_answer(s, p, uid, m)
        return 3, {}
    ex(s, 'UPDATE aspnet_Membership SET Password = ?, PasswordFormat = ?, PasswordSalt = ?, LastPasswordChangedDate = ?, '
          'FailedPasswordAnswerAttemptCount = 0, FailedPasswordAnswerAttemptWindowStart = ? WHERE UserId = ?',
       p.get('newpassword'), p.get('passwordformat') or 0, p.get('passwordsalt'), now(p), NEVER, uid)
    return 0, {}


@proc
def Membership_UnlockUser(s, p):
    app, uid, m = member(s, p)
    if m is None: return 1, {}
    ex(s, 'UPDATE aspnet_Membership SET IsLockedOut = 0, FailedPasswordAttemptCount = 0, FailedPasswordAttemptWindowStart = ?, '
          'FailedPasswordAnswerAttemptCount = 0, FailedPasswordAnswerAttemptWindowStart = ?, LastLockoutDate = ? WHERE UserId = ?', NEVER, NEVER, NEVER, uid)
    return 0, {}


@proc
def Membership_UpdateUser(s, p):
    app, uid, m = member(s, p)
    if m is None: return 1, {}
    if p.get('uniqueemail') and one(s, 'SELECT 1 FROM aspnet_Membership WHERE ApplicationId = ? AND LoweredEmail = ? AND UserId <> ?', app, low(p.get('email')), uid):
        return 7, {}
    ex(s, 'UPDATE aspnet_Users SET LastActivityDate = ? WHERE UserId = ?', p.get('lastactivitydate'), uid)
    ex(s, 'UPDATE aspnet_Membership SET Email = ?, LoweredEmail = ?, Comment = ?, IsApproved = ?, LastLoginDate = ? WHERE UserId = ?',
       p.get('email'), low(p.get('email')), p.get('comment'), 1 if p.get('isapproved') else 0, p.get('lastlogindate'), uid)
    return 0, {}


@proc
def Membership_ChangePasswordQuestionAndAnswer(s, p):
    app, uid, m = member(s, p)
    if m is None: return 1, {}
    ex(s, 'UPDATE aspnet_Membership SET PasswordQuestion = ?, PasswordAnswer = ? WHERE UserId = ?', p.get('newpasswordquestion'), p.get('newpasswordanswer'), uid)
    return 0, {}


@proc
def Users_DeleteUser(s, p):
    app = app_id(s, p.get('applicationname'))
    uid = user_id(s, app, p.get('username'))
    n = 0
    if uid is None: return 0, {'numtablesdeletedfrom': 0}
    t = int(p.get('tablestodeletefrom') or 0)
    for bit, table in ((1, 'aspnet_Membership'), (2, 'aspnet_UsersInRoles'), (4, 'aspnet_Profile')):
        if t & bit and ex(s, 'DELETE FROM %s WHERE UserId = ?' % table, uid): n += 1
    if t & 1 and not any(one(s, 'SELECT 1 FROM %s WHERE UserId = ?' % tb, uid) for tb in ('aspnet_Membership', 'aspnet_UsersInRoles', 'aspnet_Profile')):
        if ex(s, 'DELETE FROM aspnet_Users WHERE UserId = ?', uid): n += 1
    return 0, {'numtablesdeletedfrom': n}


# ---------------------------------------------------------------- roles
def role_id(s, app, name):
    if app is None: return None
    return one(s, 'SELECT RoleId FROM aspnet_Roles WHERE ApplicationId = ? AND LoweredRoleName = ?', app, low(name))


@proc
def Roles_CreateRole(s, p):
    app = app_id(s, p.get('applicationname'), True)
    if role_id(s, app, p.get('rolename')): return 1, {}
    ex(s, 'INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName) VALUES (?, ?, ?, ?)',
       app, funcs.newid(), p.get('rolename'), low(p.get('rolename')))
    return 0, {}


@proc
def Roles_DeleteRole(s, p):
    app = app_id(s, p.get('applicationname'))
    rid = role_id(s, app, p.get('rolename'))
    if rid is None: return 1, {}
    if p.get('deleteonlyifroleisempty') and one(s, 'SELECT 1 FROM aspnet_UsersInRoles WHERE RoleId = ?', rid): return 2, {}
    ex(s, 'DELETE FROM aspnet_UsersInRoles WHERE RoleId = ?', rid)
    ex(s, 'DELETE FROM aspnet_Roles WHERE RoleId = ?', rid)
    return 0, {}


@proc
def Roles_RoleExists(s, p):
    return (1 if role_id(s, app_id(s, p.get('applicationname')), p.get('rolename')) else 0), {}


@proc
def Roles_GetAllRoles(s, p):
    rs(s, 'SELECT RoleName FROM aspnet_Roles WHERE ApplicationId = @app ORDER BY RoleName', app=app_id(s, p.get('applicationname')))
    return 0, {}


@proc
def UsersInRoles_AddUsersToRoles(s, p):
    app = app_id(s, p.get('applicationname'), True)
    roles = [(r, role_id(s, app, r)) for r in names(p.get('rolenames'))]
    if any(rid is None for r, rid in roles): return 2, {}
    users = []
    for u in names(p.get('usernames')):
        uid = user_id(s, app, u) or new_user(s, app, u, False, now(p))
        users.append(uid)
    for uid in users:
        for r, rid in roles:
            if one(s, 'SELECT 1 FROM aspnet_UsersInRoles WHERE UserId = ? AND RoleId = ?', uid, rid): return 3, {}
    for uid in users:
        for r, rid in roles:
            ex(s, 'INSERT INTO aspnet_UsersInRoles (UserId, RoleId) VALUES (?, ?)', uid, rid)
    return 0, {}


@proc
def UsersInRoles_RemoveUsersFromRoles(s, p):
    app = app_id(s, p.get('applicationname'))
    users = [user_id(s, app, u) for u in names(p.get('usernames'))]
    roles = [role_id(s, app, r) for r in names(p.get('rolenames'))]
    if None in users: return 1, {}
    if None in roles: return 2, {}
    for uid in users:
        for rid in roles:
            if not one(s, 'SELECT 1 FROM aspnet_UsersInRoles WHERE UserId = ? AND RoleId = ?', uid, rid): return 3, {}
    for uid in users:
        for rid in roles: ex(s, 'DELETE FROM aspnet_UsersInRoles WHERE UserId = ? AND RoleId = ?', uid, rid)
    return 0, {}


@proc
def UsersInRoles_GetRolesForUser(s, p):
    app = app_id(s, p.get('applicationname'))
    uid = user_id(s, app, p.get('username'))
    rs(s, 'SELECT r.RoleName FROM aspnet_Roles r INNER JOIN aspnet_UsersInRoles ur ON ur.RoleId = r.RoleId WHERE ur.UserId = @uid ORDER BY r.RoleName', uid=uid)
    return (0 if uid else 1), {}


@proc
def UsersInRoles_IsUserInRole(s, p):
    app = app_id(s, p.get('applicationname'))
    uid = user_id(s, app, p.get('username'))
    if uid is None: return 2, {}
    rid = role_id(s, app, p.get('rolename'))
    if rid is None: return 3, {}
    return (1 if one(s, 'SELECT 1 FROM aspnet_UsersInRoles WHERE UserId = ? AND RoleId = ?', uid, rid) else 0), {}


@proc
def UsersInRoles_GetUsersInRoles(s, p):
    app = app_id(s, p.get('applicationname'))
    rid = role_id(s, app, p.get('rolename'))
    rs(s, 'SELECT u.UserName FROM aspnet_Users u INNER JOIN aspnet_UsersInRoles ur ON ur.UserId = u.UserId WHERE ur.RoleId = @rid ORDER BY u.UserName', rid=rid)
    return (0 if rid else 1), {}


@proc
def UsersInRoles_FindUsersInRole(s, p):
    app = app_id(s, p.get('applicationname'))
    rid = role_id(s, app, p.get('rolename'))
    rs(s, 'SELECT u.UserName FROM aspnet_Users u INNER JOIN aspnet_UsersInRoles ur ON ur.UserId = u.UserId '
          'WHERE ur.RoleId = @rid AND u.LoweredUserName LIKE @m ORDER BY u.UserName', rid=rid, m=low(p.get('usernametomatch')))
    return (0 if rid else 1), {}


# ---------------------------------------------------------------- profile
@proc
def Profile_GetProperties(s, p):
    app = app_id(s, p.get('applicationname'))
    uid = user_id(s, app, p.get('username'))
    if uid is None: return 0, {}
    rs(s, "SELECT PropertyNames, PropertyValuesString, ISNULL(PropertyValuesBinary, 0x) AS PropertyValuesBinary FROM aspnet_Profile WHERE UserId = @uid", uid=uid)
    ex(s, 'UPDATE aspnet_Users SET LastActivityDate = ? WHERE UserId = ?', now(p), uid)
    return 0, {}


@proc
def Profile_SetProperties(s, p):
    app = app_id(s, p.get('applicationname'), True)
    t = now(p)
    uid = user_id(s, app, p.get('username')) or new_user(s, app, p.get('username'), p.get('isuseranonymous'), t)
    ex(s, 'UPDATE aspnet_Users SET LastActivityDate = ? WHERE UserId = ?', t, uid)
    args = (p.get('propertynames') or '', p.get('propertyvaluesstring') or '', p.get('propertyvaluesbinary') or b'', t, uid)
    if one(s, 'SELECT 1 FROM aspnet_Profile WHERE UserId = ?', uid):
        ex(s, 'UPDATE aspnet_Profile SET PropertyNames = ?, PropertyValuesString = ?, PropertyValuesBinary = ?, LastUpdatedDate = ? WHERE UserId = ?', *args)
    else:
        ex(s, 'INSERT INTO aspnet_Profile (PropertyNames, PropertyValuesString, PropertyValuesBinary, LastUpdatedDate, UserId) VALUES (?, ?, ?, ?, ?)', *args)
    return 0, {}


@proc
def Profile_DeleteProfiles(s, p):
    app = app_id(s, p.get('applicationname'))
    n = 0
    for u in names(p.get('usernames')):
        uid = user_id(s, app, u)
        if uid: n += ex(s, 'DELETE FROM aspnet_Profile WHERE UserId = ?', uid)
    rs(s, 'SELECT @n', n=n)
    return 0, {}


@proc
def CheckSchemaVersion(s, p):
    r = one(s, 'SELECT 1 FROM aspnet_SchemaVersions WHERE lower(Feature) = ? AND CompatibleSchemaVersion = ?', low(p.get('feature')), p.get('compatibleschemaversion'))
    return (0 if r else 1), {}
