-- ASP.NET membership, role and profile tables (the aspnet_regsql schema the providers use).

CREATE TABLE aspnet_Applications (
  ApplicationName nvarchar(256) NOT NULL, LoweredApplicationName nvarchar(256) NOT NULL,
  ApplicationId uniqueidentifier NOT NULL PRIMARY KEY DEFAULT (newid()), Description nvarchar(256)
);
GO
CREATE TABLE aspnet_Users (
  ApplicationId uniqueidentifier NOT NULL, UserId uniqueidentifier NOT NULL PRIMARY KEY DEFAULT (newid()),
  UserName nvarchar(256) NOT NULL, LoweredUserName nvarchar(256) NOT NULL, MobileAlias nvarchar(16) DEFAULT (NULL),
  IsAnonymous bit NOT NULL DEFAULT ((0)), LastActivityDate datetime NOT NULL
);
GO
CREATE TABLE aspnet_Membership (
  ApplicationId uniqueidentifier NOT NULL, UserId uniqueidentifier NOT NULL PRIMARY KEY,
  Password nvarchar(128) NOT NULL, PasswordFormat int NOT NULL DEFAULT ((0)), PasswordSalt nvarchar(128) NOT NULL,
  MobilePIN nvarchar(16), Email nvarchar(256), LoweredEmail nvarchar(256), PasswordQuestion nvarchar(256), PasswordAnswer nvarchar(128),
  IsApproved bit NOT NULL, IsLockedOut bit NOT NULL, CreateDate datetime NOT NULL, LastLoginDate datetime NOT NULL,
  LastPasswordChangedDate datetime NOT NULL, LastLockoutDate datetime NOT NULL,
  FailedPasswordAttemptCount int NOT NULL, FailedPasswordAttemptWindowStart datetime NOT NULL,
  FailedPasswordAnswerAttemptCount int NOT NULL, FailedPasswordAnswerAttemptWindowStart datetime NOT NULL,
  Comment ntext
);
GO
CREATE TABLE aspnet_Roles (
  ApplicationId uniqueidentifier NOT NULL, RoleId uniqueidentifier NOT NULL PRIMARY KEY DEFAULT (newid()),
  RoleName nvarchar(256) NOT NULL, LoweredRoleName nvarchar(256) NOT NULL, Description nvarchar(256)
);
GO
CREATE TABLE aspnet_UsersInRoles (
  UserId uniqueidentifier NOT NULL, RoleId uniqueidentifier NOT NULL, PRIMARY KEY (UserId, RoleId)
);
GO
CREATE TABLE aspnet_Profile (
  UserId uniqueidentifier NOT NULL PRIMARY KEY, PropertyNames ntext NOT NULL, PropertyValuesString ntext NOT NULL,
  PropertyValuesBinary image NOT NULL, LastUpdatedDate datetime NOT NULL
);
GO
CREATE TABLE aspnet_SchemaVersions (
  Feature nvarchar(128) NOT NULL, CompatibleSchemaVersion nvarchar(128) NOT NULL, IsCurrentVersion bit NOT NULL,
  PRIMARY KEY (Feature, CompatibleSchemaVersion)
);
GO
INSERT INTO aspnet_SchemaVersions (Feature, CompatibleSchemaVersion, IsCurrentVersion) VALUES ('common', '1', 1);
INSERT INTO aspnet_SchemaVersions (Feature, CompatibleSchemaVersion, IsCurrentVersion) VALUES ('health monitoring', '1', 1);
INSERT INTO aspnet_SchemaVersions (Feature, CompatibleSchemaVersion, IsCurrentVersion) VALUES ('membership', '1', 1);
INSERT INTO aspnet_SchemaVersions (Feature, CompatibleSchemaVersion, IsCurrentVersion) VALUES ('personalization', '1', 1);
INSERT INTO aspnet_SchemaVersions (Feature, CompatibleSchemaVersion, IsCurrentVersion) VALUES ('profile', '1', 1);
INSERT INTO aspnet_SchemaVersions (Feature, CompatibleSchemaVersion, IsCurrentVersion) VALUES ('role manager', '1', 1);
GO
