-- Schema of the product's own tables (system_*, Web_*, WebOA_*), T-SQL for SQL Server.

CREATE TABLE system_UserDetail (
  Id int IDENTITY(1,1) PRIMARY KEY, UserId uniqueidentifier, UserName nvarchar(256) NOT NULL, TrueName nvarchar(50), NickName nvarchar(50),
  Kind varchar(50), UserNo varchar(50), Director bit DEFAULT ((0)), Profession nvarchar(max), MailSpace int DEFAULT ((0)), FileSpace int DEFAULT ((0)),
  FileSize int DEFAULT ((0)), MsgAmount bit DEFAULT ((0)), Censor bit DEFAULT ((1)), MobilePhone nvarchar(50), TelePhone nvarchar(50),
  PrivateEmail nvarchar(256), Address nvarchar(255), Postcode nvarchar(20), Website nvarchar(255), Station nvarchar(100), CompanyName nvarchar(255),
  Sex nvarchar(10), BirthDay datetime, Signature nvarchar(500), Introduction nvarchar(max), Image image, ImageType varchar(100), AllowMAC varchar(max),
  Interest nvarchar(max), Note0 nvarchar(max), Note1 nvarchar(max), Note2 nvarchar(max), Note3 nvarchar(max), Note4 nvarchar(max), Note5 nvarchar(max),
  Note6 nvarchar(max), Note7 nvarchar(max), Note8 nvarchar(max), Note9 nvarchar(max), OutMail bit DEFAULT ((0))
);
GO
CREATE TABLE system_UserKind (
  Id int IDENTITY(1,1) PRIMARY KEY, ParentId int DEFAULT ((0)), Code varchar(50), Name nvarchar(100), OrderNo int DEFAULT ((0)), Censor bit DEFAULT ((1)),
  Memo nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max), Image image,
  ImageType varchar(100)
);
GO
CREATE TABLE system_UserTeam (
  Id int IDENTITY(1,1) PRIMARY KEY, ParentId int DEFAULT ((0)), Code varchar(50), Name nvarchar(100), OrderNo int DEFAULT ((0)), RuleManage nvarchar(256),
  Memo nvarchar(max), Comment nvarchar(max)
);
GO
CREATE TABLE system_UserTask (
  Id int IDENTITY(1,1) PRIMARY KEY, Station nvarchar(256), StationText nvarchar(50), Name nvarchar(100), Description nvarchar(max),
  Cycle int DEFAULT ((0)), BeginDate datetime, EndDate datetime, FinishDate datetime, OrderId nvarchar(20), ContactId varchar(50),
  ContactName nvarchar(100), RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  Comment nvarchar(max)
);
GO
CREATE TABLE system_Attendance (
  Id int IDENTITY(1,1) PRIMARY KEY, HumanId nvarchar(256), YearMonth datetime, Day1_11 datetime, Day1_10 datetime, Day1_21 datetime, Day1_20 datetime,
  Day1_31 datetime, Day1_30 datetime, Day2_11 datetime, Day2_10 datetime, Day2_21 datetime, Day2_20 datetime, Day2_31 datetime, Day2_30 datetime,
  Day3_11 datetime, Day3_10 datetime, Day3_21 datetime, Day3_20 datetime, Day3_31 datetime, Day3_30 datetime, Day4_11 datetime, Day4_10 datetime,
  Day4_21 datetime, Day4_20 datetime, Day4_31 datetime, Day4_30 datetime, Day5_11 datetime, Day5_10 datetime, Day5_21 datetime, Day5_20 datetime,
  Day5_31 datetime, Day5_30 datetime, Day6_11 datetime, Day6_10 datetime, Day6_21 datetime, Day6_20 datetime, Day6_31 datetime, Day6_30 datetime,
  Day7_11 datetime, Day7_10 datetime, Day7_21 datetime, Day7_20 datetime, Day7_31 datetime, Day7_30 datetime, Day8_11 datetime, Day8_10 datetime,
  Day8_21 datetime, Day8_20 datetime, Day8_31 datetime, Day8_30 datetime, Day9_11 datetime, Day9_10 datetime, Day9_21 datetime, Day9_20 datetime,
  Day9_31 datetime, Day9_30 datetime, Day10_11 datetime, Day10_10 datetime, Day10_21 datetime, Day10_20 datetime, Day10_31 datetime, Day10_30 datetime,
  Day11_11 datetime, Day11_10 datetime, Day11_21 datetime, Day11_20 datetime, Day11_31 datetime, Day11_30 datetime, Day12_11 datetime, Day12_10 datetime,
  Day12_21 datetime, Day12_20 datetime, Day12_31 datetime, Day12_30 datetime, Day13_11 datetime, Day13_10 datetime, Day13_21 datetime, Day13_20 datetime,
  Day13_31 datetime, Day13_30 datetime, Day14_11 datetime, Day14_10 datetime, Day14_21 datetime, Day14_20 datetime, Day14_31 datetime, Day14_30 datetime,
  Day15_11 datetime, Day15_10 datetime, Day15_21 datetime, Day15_20 datetime, Day15_31 datetime, Day15_30 datetime, Day16_11 datetime, Day16_10 datetime,
  Day16_21 datetime, Day16_20 datetime, Day16_31 datetime, Day16_30 datetime, Day17_11 datetime, Day17_10 datetime, Day17_21 datetime, Day17_20 datetime,
  Day17_31 datetime, Day17_30 datetime, Day18_11 datetime, Day18_10 datetime, Day18_21 datetime, Day18_20 datetime, Day18_31 datetime, Day18_30 datetime,
  Day19_11 datetime, Day19_10 datetime, Day19_21 datetime, Day19_20 datetime, Day19_31 datetime, Day19_30 datetime, Day20_11 datetime, Day20_10 datetime,
  Day20_21 datetime, Day20_20 datetime, Day20_31 datetime, Day20_30 datetime, Day21_11 datetime, Day21_10 datetime, Day21_21 datetime, Day21_20 datetime,
  Day21_31 datetime, Day21_30 datetime, Day22_11 datetime, Day22_10 datetime, Day22_21 datetime, Day22_20 datetime, Day22_31 datetime, Day22_30 datetime,
  Day23_11 datetime, Day23_10 datetime, Day23_21 datetime, Day23_20 datetime, Day23_31 datetime, Day23_30 datetime, Day24_11 datetime, Day24_10 datetime,
  Day24_21 datetime, Day24_20 datetime, Day24_31 datetime, Day24_30 datetime, Day25_11 datetime, Day25_10 datetime, Day25_21 datetime, Day25_20 datetime,
  Day25_31 datetime, Day25_30 datetime, Day26_11 datetime, Day26_10 datetime, Day26_21 datetime, Day26_20 datetime, Day26_31 datetime, Day26_30 datetime,
  Day27_11 datetime, Day27_10 datetime, Day27_21 datetime, Day27_20 datetime, Day27_31 datetime, Day27_30 datetime, Day28_11 datetime, Day28_10 datetime,
  Day28_21 datetime, Day28_20 datetime, Day28_31 datetime, Day28_30 datetime, Day29_11 datetime, Day29_10 datetime, Day29_21 datetime, Day29_20 datetime,
  Day29_31 datetime, Day29_30 datetime, Day30_11 datetime, Day30_10 datetime, Day30_21 datetime, Day30_20 datetime, Day30_31 datetime, Day30_30 datetime,
  Day31_11 datetime, Day31_10 datetime, Day31_21 datetime, Day31_20 datetime, Day31_31 datetime, Day31_30 datetime
);
GO
CREATE TABLE system_Address (
  UserId int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Team varchar(50), TrueName nvarchar(50), NickName nvarchar(50), CompanyName nvarchar(255),
  Station nvarchar(100), StationText nvarchar(100), IdCard nvarchar(50), UserNo nvarchar(50), Sex nvarchar(10), MobilePhone nvarchar(50),
  TelePhone nvarchar(50), Fax nvarchar(50), IM nvarchar(100), PrivateEmail nvarchar(256), Address nvarchar(255), Postcode nvarchar(20),
  Website nvarchar(255), BirthDay datetime, ContactDate datetime, CreateDate datetime DEFAULT (getdate()), Region varchar(50) DEFAULT (''), RegionText nvarchar(100),
  Industry varchar(50) DEFAULT (''), IndustryText nvarchar(100), Interest nvarchar(max), Memo nvarchar(max), Introduction nvarchar(max), RuleRead nvarchar(max),
  RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max), Censor bit DEFAULT ((1))
);
GO
CREATE TABLE system_AddressKind (
  Id int IDENTITY(1,1) PRIMARY KEY, ParentId int DEFAULT ((0)), Code varchar(50), Name nvarchar(100), OrderNo int DEFAULT ((0)), Censor bit DEFAULT ((1)),
  RuleWrite nvarchar(max)
);
GO
CREATE TABLE system_AddressTeam (
  Id int IDENTITY(1,1) PRIMARY KEY, ParentId int DEFAULT ((0)), Code varchar(50), Name nvarchar(100), OrderNo int DEFAULT ((0)), Censor bit DEFAULT ((1)),
  RuleWrite nvarchar(max)
);
GO
CREATE TABLE system_Applications (
  Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(50) NOT NULL, ParentCode varchar(50), Name nvarchar(100), Url nvarchar(255), PhoneUrl nvarchar(255),
  Target nvarchar(50), Expand bit DEFAULT ((0)), IconType varchar(100), Icon image, Roles nvarchar(max), Number int DEFAULT ((0)),
  Enable bit DEFAULT ((1)), Phone bit DEFAULT ((0)), Args nvarchar(max)
);
GO
CREATE TABLE system_Money (
  Id int IDENTITY(1,1) PRIMARY KEY, Date datetime DEFAULT (getdate()), Name nvarchar(100), Description nvarchar(max), Income money DEFAULT ((0)),
  Payout money DEFAULT ((0)), Owner nvarchar(256)
);
GO
CREATE TABLE system_Region (
  Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(20), Name nvarchar(100), Zip varchar(20), Tel varchar(20)
);
GO
CREATE TABLE system_Industry (
  Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(50), Name nvarchar(100), OrderNo int DEFAULT ((0))
);
GO
CREATE TABLE system_Help (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Team varchar(50), Title nvarchar(255), Subject nvarchar(255), Body nvarchar(max), Url nvarchar(255),
  Source nvarchar(100), Author nvarchar(100), Addresser nvarchar(256), AddresserText nvarchar(50), RuleRead nvarchar(max),
  SendTime datetime DEFAULT (getdate()), Lastdate datetime DEFAULT (getdate()), Censor bit DEFAULT ((1)), ViewAmount int DEFAULT ((0)), File0 image,
  File0Name nvarchar(255), File0Type varchar(100), File0Size int DEFAULT ((0)), File1 image, File1Name nvarchar(255), File1Type varchar(100),
  File1Size int DEFAULT ((0)), File2 image, File2Name nvarchar(255), File2Type varchar(100), File2Size int DEFAULT ((0)), File3 image,
  File3Name nvarchar(255), File3Type varchar(100), File3Size int DEFAULT ((0)), File4 image, File4Name nvarchar(255), File4Type varchar(100),
  File4Size int DEFAULT ((0)), File5 image, File5Name nvarchar(255), File5Type varchar(100), File5Size int DEFAULT ((0)), File6 image,
  File6Name nvarchar(255), File6Type varchar(100), File6Size int DEFAULT ((0)), File7 image, File7Name nvarchar(255), File7Type varchar(100),
  File7Size int DEFAULT ((0)), File8 image, File8Name nvarchar(255), File8Type varchar(100), File8Size int DEFAULT ((0)), File9 image,
  File9Name nvarchar(255), File9Type varchar(100), File9Size int DEFAULT ((0))
);
GO
CREATE TABLE system_HelpKind (
  Id int IDENTITY(1,1) PRIMARY KEY, ParentId int DEFAULT ((0)), Code varchar(50), Name nvarchar(100), OrderNo int DEFAULT ((0)), Censor bit DEFAULT ((1)),
  Comment nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleManage nvarchar(max),
  RuleManageText nvarchar(max)
);
GO
CREATE TABLE system_Service (
  Id int IDENTITY(1,1) PRIMARY KEY, Owner nvarchar(256), Name nvarchar(255), Email nvarchar(256), UserName nvarchar(256), Password nvarchar(max),
  SMTP nvarchar(255), SMTP_Port nvarchar(50) DEFAULT ((25)), SMTP_SSL bit DEFAULT ((0)), SMTP_Password nvarchar(max), POP3 nvarchar(max),
  POP3_Port int DEFAULT ((110)), Timeout int DEFAULT ((100)), SavePass bit DEFAULT ((0)), Amount int DEFAULT ((0)), Url nvarchar(255),
  Censor bit DEFAULT ((1))
);
GO
CREATE TABLE system_SMS (
  Id int IDENTITY(1,1) PRIMARY KEY, Owner nvarchar(256), Kind varchar(50), Censor bit DEFAULT ((0)), Subject nvarchar(255), Body nvarchar(max),
  BodySize int DEFAULT ((0)), Recipients nvarchar(max), RecipientsText nvarchar(max), Memo nvarchar(max), Comment nvarchar(max),
  RevertAmount int DEFAULT ((0)), RevertTime datetime, SendTime datetime DEFAULT (getdate())
);
GO
CREATE TABLE system_Licenses (
  Id int IDENTITY(1,1) PRIMARY KEY, ProductName nvarchar(100), ProductCode nvarchar(100), Version nvarchar(50), Description nvarchar(max),
  RegName nvarchar(100), RegCode nvarchar(max), RegKey nvarchar(max), RegDate datetime, UpgradeDate datetime, Licenses int DEFAULT ((0)),
  Upgrade bit DEFAULT ((0))
);
GO
CREATE TABLE system_Upgrade (
  Version nvarchar(50) NOT NULL PRIMARY KEY, ReleaseDate datetime DEFAULT (getdate()), Subject nvarchar(255), Description nvarchar(max),
  UpdateDataBase nvarchar(max), UpdateProgram nvarchar(max), Censor bit DEFAULT ((0))
);
GO
CREATE TABLE system_Log (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind nvarchar(50), Level int, Message nvarchar(max), Memo nvarchar(max), Source nvarchar(max), UserName nvarchar(256),
  SendTime datetime DEFAULT (getdate())
);
GO
CREATE TABLE system_Flux (
  Id int IDENTITY(1,1) PRIMARY KEY, VisitDate datetime DEFAULT (getdate()), Visit int DEFAULT ((0)), Browse int DEFAULT ((0))
);
GO
CREATE TABLE Web_Sys (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Body nvarchar(max), Censor bit DEFAULT ((1))
);
GO
CREATE TABLE Web_News (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Team varchar(50), Subject nvarchar(255), Body nvarchar(max), Url nvarchar(255), Source nvarchar(100),
  Author nvarchar(100), OrderNo int DEFAULT ((0)), SendTime datetime DEFAULT (getdate()), Censor bit DEFAULT ((1)), ViewAmount int DEFAULT ((0)),
  RuleRead nvarchar(max), File0 image, File0Name nvarchar(255), File0Type varchar(100), File0Size int DEFAULT ((0)), File1 image, File1Name nvarchar(255),
  File1Type varchar(100), File1Size int DEFAULT ((0)), File2 image, File2Name nvarchar(255), File2Type varchar(100), File2Size int DEFAULT ((0)),
  File3 image, File3Name nvarchar(255), File3Type varchar(100), File3Size int DEFAULT ((0)), File4 image, File4Name nvarchar(255), File4Type varchar(100),
  File4Size int DEFAULT ((0)), File5 image, File5Name nvarchar(255), File5Type varchar(100), File5Size int DEFAULT ((0)), File6 image,
  File6Name nvarchar(255), File6Type varchar(100), File6Size int DEFAULT ((0)), File7 image, File7Name nvarchar(255), File7Type varchar(100),
  File7Size int DEFAULT ((0)), File8 image, File8Name nvarchar(255), File8Type varchar(100), File8Size int DEFAULT ((0)), File9 image,
  File9Name nvarchar(255), File9Type varchar(100), File9Size int DEFAULT ((0))
);
GO
CREATE TABLE Web_NewsKind (
  Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(50), Name nvarchar(100), Url nvarchar(255), Target nvarchar(50), OrderNo int DEFAULT ((0)),
  Censor bit DEFAULT ((1))
);
GO
CREATE TABLE Web_Base (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Team varchar(50), Subject nvarchar(255), Body nvarchar(max), Url nvarchar(255), Source nvarchar(100),
  Author nvarchar(100), OrderNo int DEFAULT ((0)), SendTime datetime DEFAULT (getdate()), Censor bit DEFAULT ((1)), ViewAmount int DEFAULT ((0)),
  RuleRead nvarchar(max), File0 image, File0Name nvarchar(255), File0Type varchar(100), File0Size int DEFAULT ((0)), File1 image, File1Name nvarchar(255),
  File1Type varchar(100), File1Size int DEFAULT ((0)), File2 image, File2Name nvarchar(255), File2Type varchar(100), File2Size int DEFAULT ((0)),
  File3 image, File3Name nvarchar(255), File3Type varchar(100), File3Size int DEFAULT ((0)), File4 image, File4Name nvarchar(255), File4Type varchar(100),
  File4Size int DEFAULT ((0)), File5 image, File5Name nvarchar(255), File5Type varchar(100), File5Size int DEFAULT ((0)), File6 image,
  File6Name nvarchar(255), File6Type varchar(100), File6Size int DEFAULT ((0)), File7 image, File7Name nvarchar(255), File7Type varchar(100),
  File7Size int DEFAULT ((0)), File8 image, File8Name nvarchar(255), File8Type varchar(100), File8Size int DEFAULT ((0)), File9 image,
  File9Name nvarchar(255), File9Type varchar(100), File9Size int DEFAULT ((0))
);
GO
CREATE TABLE Web_BaseKind (
  Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(50), Name nvarchar(100), Url nvarchar(255), Target nvarchar(50), OrderNo int DEFAULT ((0)),
  Censor bit DEFAULT ((1))
);
GO
CREATE TABLE Web_Lore (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Team varchar(50), Subject nvarchar(255), Body nvarchar(max), Url nvarchar(255), Source nvarchar(100),
  Author nvarchar(100), OrderNo int DEFAULT ((0)), SendTime datetime DEFAULT (getdate()), Censor bit DEFAULT ((1)), ViewAmount int DEFAULT ((0)),
  RuleRead nvarchar(max), File0 image, File0Name nvarchar(255), File0Type varchar(100), File0Size int DEFAULT ((0)), File1 image, File1Name nvarchar(255),
  File1Type varchar(100), File1Size int DEFAULT ((0)), File2 image, File2Name nvarchar(255), File2Type varchar(100), File2Size int DEFAULT ((0)),
  File3 image, File3Name nvarchar(255), File3Type varchar(100), File3Size int DEFAULT ((0)), File4 image, File4Name nvarchar(255), File4Type varchar(100),
  File4Size int DEFAULT ((0)), File5 image, File5Name nvarchar(255), File5Type varchar(100), File5Size int DEFAULT ((0)), File6 image,
  File6Name nvarchar(255), File6Type varchar(100), File6Size int DEFAULT ((0)), File7 image, File7Name nvarchar(255), File7Type varchar(100),
  File7Size int DEFAULT ((0)), File8 image, File8Name nvarchar(255), File8Type varchar(100), File8Size int DEFAULT ((0)), File9 image,
  File9Name nvarchar(255), File9Type varchar(100), File9Size int DEFAULT ((0))
);
GO
CREATE TABLE Web_LoreKind (
  Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(50), Name nvarchar(100), Url nvarchar(255), Target nvarchar(50), OrderNo int DEFAULT ((0)),
  Censor bit DEFAULT ((1))
);
GO
CREATE TABLE Web_Serve (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Team varchar(50), Subject nvarchar(255), Body nvarchar(max), Url nvarchar(255), Source nvarchar(100),
  Author nvarchar(100), OrderNo int DEFAULT ((0)), SendTime datetime DEFAULT (getdate()), Censor bit DEFAULT ((1)), ViewAmount int DEFAULT ((0)),
  RuleRead nvarchar(max), File0 image, File0Name nvarchar(255), File0Type varchar(100), File0Size int DEFAULT ((0)), File1 image, File1Name nvarchar(255),
  File1Type varchar(100), File1Size int DEFAULT ((0)), File2 image, File2Name nvarchar(255), File2Type varchar(100), File2Size int DEFAULT ((0)),
  File3 image, File3Name nvarchar(255), File3Type varchar(100), File3Size int DEFAULT ((0)), File4 image, File4Name nvarchar(255), File4Type varchar(100),
  File4Size int DEFAULT ((0)), File5 image, File5Name nvarchar(255), File5Type varchar(100), File5Size int DEFAULT ((0)), File6 image,
  File6Name nvarchar(255), File6Type varchar(100), File6Size int DEFAULT ((0)), File7 image, File7Name nvarchar(255), File7Type varchar(100),
  File7Size int DEFAULT ((0)), File8 image, File8Name nvarchar(255), File8Type varchar(100), File8Size int DEFAULT ((0)), File9 image,
  File9Name nvarchar(255), File9Type varchar(100), File9Size int DEFAULT ((0))
);
GO
CREATE TABLE Web_ServeKind (
  Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(50), Name nvarchar(100), Url nvarchar(255), Target nvarchar(50), OrderNo int DEFAULT ((0)),
  Censor bit DEFAULT ((1))
);
GO
CREATE TABLE Web_Show (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Team varchar(50), Subject nvarchar(255), Body nvarchar(max), Url nvarchar(255), Source nvarchar(100),
  Author nvarchar(100), OrderNo int DEFAULT ((0)), SendTime datetime DEFAULT (getdate()), Censor bit DEFAULT ((1)), ViewAmount int DEFAULT ((0)),
  RuleRead nvarchar(max), File0 image, File0Name nvarchar(255), File0Type varchar(100), File0Size int DEFAULT ((0)), File1 image, File1Name nvarchar(255),
  File1Type varchar(100), File1Size int DEFAULT ((0)), File2 image, File2Name nvarchar(255), File2Type varchar(100), File2Size int DEFAULT ((0)),
  File3 image, File3Name nvarchar(255), File3Type varchar(100), File3Size int DEFAULT ((0)), File4 image, File4Name nvarchar(255), File4Type varchar(100),
  File4Size int DEFAULT ((0)), File5 image, File5Name nvarchar(255), File5Type varchar(100), File5Size int DEFAULT ((0)), File6 image,
  File6Name nvarchar(255), File6Type varchar(100), File6Size int DEFAULT ((0)), File7 image, File7Name nvarchar(255), File7Type varchar(100),
  File7Size int DEFAULT ((0)), File8 image, File8Name nvarchar(255), File8Type varchar(100), File8Size int DEFAULT ((0)), File9 image,
  File9Name nvarchar(255), File9Type varchar(100), File9Size int DEFAULT ((0))
);
GO
CREATE TABLE Web_ShowKind (
  Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(50), Name nvarchar(100), Url nvarchar(255), Target nvarchar(50), OrderNo int DEFAULT ((0)),
  Censor bit DEFAULT ((1))
);
GO
CREATE TABLE Web_Archive (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Team varchar(50), Subject nvarchar(255), Body nvarchar(max), Url nvarchar(255), Source nvarchar(100),
  Author nvarchar(100), OrderNo int DEFAULT ((0)), SendTime datetime DEFAULT (getdate()), Censor bit DEFAULT ((1)), ViewAmount int DEFAULT ((0)),
  RuleRead nvarchar(max), Type varchar(100), File0 image, File0Name nvarchar(255), File0Type varchar(100), File0Size int DEFAULT ((0)), File1 image,
  File1Name nvarchar(255), File1Type varchar(100), File1Size int DEFAULT ((0)), File2 image, File2Name nvarchar(255), File2Type varchar(100),
  File2Size int DEFAULT ((0)), File3 image, File3Name nvarchar(255), File3Type varchar(100), File3Size int DEFAULT ((0)), File4 image,
  File4Name nvarchar(255), File4Type varchar(100), File4Size int DEFAULT ((0)), File5 image, File5Name nvarchar(255), File5Type varchar(100),
  File5Size int DEFAULT ((0)), File6 image, File6Name nvarchar(255), File6Type varchar(100), File6Size int DEFAULT ((0)), File7 image,
  File7Name nvarchar(255), File7Type varchar(100), File7Size int DEFAULT ((0)), File8 image, File8Name nvarchar(255), File8Type varchar(100),
  File8Size int DEFAULT ((0)), File9 image, File9Name nvarchar(255), File9Type varchar(100), File9Size int DEFAULT ((0))
);
GO
CREATE TABLE Web_ArchiveKind (
  Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(50), Name nvarchar(100), Url nvarchar(255), Target nvarchar(50), OrderNo int DEFAULT ((0)),
  Censor bit DEFAULT ((1))
);
GO
CREATE TABLE Web_Info (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Team varchar(50), Subject nvarchar(255), Body nvarchar(max), Url nvarchar(255), Source nvarchar(100),
  Author nvarchar(100), OrderNo int DEFAULT ((0)), SendTime datetime DEFAULT (getdate()), Censor bit DEFAULT ((1)), ViewAmount int DEFAULT ((0)),
  RuleRead nvarchar(max), Type varchar(100), File0 image, File0Name nvarchar(255), File0Type varchar(100), File0Size int DEFAULT ((0)), File1 image,
  File1Name nvarchar(255), File1Type varchar(100), File1Size int DEFAULT ((0)), File2 image, File2Name nvarchar(255), File2Type varchar(100),
  File2Size int DEFAULT ((0)), File3 image, File3Name nvarchar(255), File3Type varchar(100), File3Size int DEFAULT ((0)), File4 image,
  File4Name nvarchar(255), File4Type varchar(100), File4Size int DEFAULT ((0)), File5 image, File5Name nvarchar(255), File5Type varchar(100),
  File5Size int DEFAULT ((0)), File6 image, File6Name nvarchar(255), File6Type varchar(100), File6Size int DEFAULT ((0)), File7 image,
  File7Name nvarchar(255), File7Type varchar(100), File7Size int DEFAULT ((0)), File8 image, File8Name nvarchar(255), File8Type varchar(100),
  File8Size int DEFAULT ((0)), File9 image, File9Name nvarchar(255), File9Type varchar(100), File9Size int DEFAULT ((0))
);
GO
CREATE TABLE Web_InfoKind (
  Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(50), Name nvarchar(100), Url nvarchar(255), Target nvarchar(50), OrderNo int DEFAULT ((0)),
  Censor bit DEFAULT ((1))
);
GO
CREATE TABLE WebOA_Affair (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Team varchar(50), Title nvarchar(255), Subject nvarchar(255), Url nvarchar(255),
  OrderNo nvarchar(100), Body nvarchar(max), Memo nvarchar(max), Comment nvarchar(max), tplReport nvarchar(max), Addresser nvarchar(256),
  AddresserText nvarchar(50), Recipients nvarchar(max), RecipientsText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max), SendTime datetime DEFAULT (getdate()), RevertTime datetime DEFAULT (getdate()),
  RevertAmount int DEFAULT ((0)), ViewAmount int DEFAULT ((0)), Censor bit DEFAULT ((1)), File0 image, File0Name nvarchar(255), File0Type varchar(100),
  File0Size int DEFAULT ((0)), File0Node varchar(50), File1 image, File1Name nvarchar(255), File1Type varchar(100), File1Size int DEFAULT ((0)),
  File1Node varchar(50), File2 image, File2Name nvarchar(255), File2Type varchar(100), File2Size int DEFAULT ((0)), File2Node varchar(50), File3 image,
  File3Name nvarchar(255), File3Type varchar(100), File3Size int DEFAULT ((0)), File3Node varchar(50), File4 image, File4Name nvarchar(255),
  File4Type varchar(100), File4Size int DEFAULT ((0)), File4Node varchar(50), File5 image, File5Name nvarchar(255), File5Type varchar(100),
  File5Size int DEFAULT ((0)), File5Node varchar(50), File6 image, File6Name nvarchar(255), File6Type varchar(100), File6Size int DEFAULT ((0)),
  File6Node varchar(50), File7 image, File7Name nvarchar(255), File7Type varchar(100), File7Size int DEFAULT ((0)), File7Node varchar(50), File8 image,
  File8Name nvarchar(255), File8Type varchar(100), File8Size int DEFAULT ((0)), File8Node varchar(50), File9 image, File9Name nvarchar(255),
  File9Type varchar(100), File9Size int DEFAULT ((0)), File9Node varchar(50)
);
GO
CREATE TABLE WebOA_AffairKind (
  Id int IDENTITY(1,1) PRIMARY KEY, ParentId int DEFAULT ((0)), Code varchar(50), Name nvarchar(100), OrderNo varchar(50), Censor bit DEFAULT ((1)),
  Joint bit DEFAULT ((0)), Total varchar(10), Priority int DEFAULT ((0)), Target varchar(max), Url nvarchar(255), Script nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleManage nvarchar(max),
  RuleManageText nvarchar(max), RuleList nvarchar(max), RuleListText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  Memo nvarchar(max), Comment nvarchar(max), tplReport nvarchar(max), Image image, ImageType varchar(100)
);
GO
CREATE TABLE WebOA_Archive (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Team varchar(50), Subject nvarchar(255), Body nvarchar(max), BodySize int DEFAULT ((0)),
  Memo nvarchar(max), Comment nvarchar(max), Addresser nvarchar(256), AddresserText nvarchar(50), SendTime datetime DEFAULT (getdate()),
  Censor bit DEFAULT ((1)), ViewAmount int DEFAULT ((0)), RevertAmount int DEFAULT ((0)), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), File0 image, File0Name nvarchar(255), File0Type varchar(100), File0Size int DEFAULT ((0)),
  File1 image, File1Name nvarchar(255), File1Type varchar(100), File1Size int DEFAULT ((0)), File2 image, File2Name nvarchar(255), File2Type varchar(100),
  File2Size int DEFAULT ((0)), File3 image, File3Name nvarchar(255), File3Type varchar(100), File3Size int DEFAULT ((0)), File4 image,
  File4Name nvarchar(255), File4Type varchar(100), File4Size int DEFAULT ((0)), File5 image, File5Name nvarchar(255), File5Type varchar(100),
  File5Size int DEFAULT ((0)), File6 image, File6Name nvarchar(255), File6Type varchar(100), File6Size int DEFAULT ((0)), File7 image,
  File7Name nvarchar(255), File7Type varchar(100), File7Size int DEFAULT ((0)), File8 image, File8Name nvarchar(255), File8Type varchar(100),
  File8Size int DEFAULT ((0)), File9 image, File9Name nvarchar(255), File9Type varchar(100), File9Size int DEFAULT ((0))
);
GO
CREATE TABLE WebOA_ArchiveKind (
  Id int IDENTITY(1,1) PRIMARY KEY, ParentId int DEFAULT ((0)), Code varchar(50), Name nvarchar(100), OrderNo int DEFAULT ((0)), Censor bit DEFAULT ((1)),
  Comment nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max)
);
GO
CREATE TABLE WebOA_File (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Team varchar(50), Subject nvarchar(255), Body nvarchar(max), BodySize int DEFAULT ((0)),
  Memo nvarchar(max), Comment nvarchar(max), Addresser nvarchar(256), AddresserText nvarchar(50), SendTime datetime DEFAULT (getdate()),
  Censor bit DEFAULT ((0)), ViewAmount int DEFAULT ((0)), RevertAmount int DEFAULT ((0)), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max), File0 image, File0Name nvarchar(255),
  File0Type varchar(100), File0Size int DEFAULT ((0)), File1 image, File1Name nvarchar(255), File1Type varchar(100), File1Size int DEFAULT ((0)),
  File2 image, File2Name nvarchar(255), File2Type varchar(100), File2Size int DEFAULT ((0)), File3 image, File3Name nvarchar(255), File3Type varchar(100),
  File3Size int DEFAULT ((0)), File4 image, File4Name nvarchar(255), File4Type varchar(100), File4Size int DEFAULT ((0)), File5 image,
  File5Name nvarchar(255), File5Type varchar(100), File5Size int DEFAULT ((0)), File6 image, File6Name nvarchar(255), File6Type varchar(100),
  File6Size int DEFAULT ((0)), File7 image, File7Name nvarchar(255), File7Type varchar(100), File7Size int DEFAULT ((0)), File8 image,
  File8Name nvarchar(255), File8Type varchar(100), File8Size int DEFAULT ((0)), File9 image, File9Name nvarchar(255), File9Type varchar(100),
  File9Size int DEFAULT ((0))
);
GO
CREATE TABLE WebOA_FileKind (
  Id int IDENTITY(1,1) PRIMARY KEY, ParentId int DEFAULT ((0)), Code varchar(50), Name nvarchar(100), OrderNo int DEFAULT ((0)), Censor bit DEFAULT ((1)),
  Comment nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max)
);
GO
CREATE TABLE WebOA_News (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Subject nvarchar(255), Body nvarchar(max), Addresser nvarchar(256), AddresserText nvarchar(50),
  SendTime datetime DEFAULT (getdate()), Censor bit DEFAULT ((1)), ViewAmount int DEFAULT ((0)), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  Recipients nvarchar(max), RecipientsText nvarchar(max), File0 image, File0Name nvarchar(255), File0Type varchar(100), File0Size int DEFAULT ((0)),
  File1 image, File1Name nvarchar(255), File1Type varchar(100), File1Size int DEFAULT ((0)), File2 image, File2Name nvarchar(255), File2Type varchar(100),
  File2Size int DEFAULT ((0)), File3 image, File3Name nvarchar(255), File3Type varchar(100), File3Size int DEFAULT ((0)), File4 image,
  File4Name nvarchar(255), File4Type varchar(100), File4Size int DEFAULT ((0)), File5 image, File5Name nvarchar(255), File5Type varchar(100),
  File5Size int DEFAULT ((0)), File6 image, File6Name nvarchar(255), File6Type varchar(100), File6Size int DEFAULT ((0)), File7 image,
  File7Name nvarchar(255), File7Type varchar(100), File7Size int DEFAULT ((0)), File8 image, File8Name nvarchar(255), File8Type varchar(100),
  File8Size int DEFAULT ((0)), File9 image, File9Name nvarchar(255), File9Type varchar(100), File9Size int DEFAULT ((0))
);
GO
CREATE TABLE WebOA_NewsKind (
  Id int IDENTITY(1,1) PRIMARY KEY, ParentId int DEFAULT ((0)), Code varchar(50), Name nvarchar(100), OrderNo int DEFAULT ((0)), Censor bit DEFAULT ((1)),
  Comment nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  Priority int DEFAULT ((0))
);
GO
CREATE TABLE WebOA_Lore (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Subject nvarchar(255), Body nvarchar(max), Addresser nvarchar(256), AddresserText nvarchar(50),
  SendTime datetime DEFAULT (getdate()), Censor bit DEFAULT ((1)), ViewAmount int DEFAULT ((0)), File0 image, File0Name nvarchar(255),
  File0Type varchar(100), File0Size int DEFAULT ((0)), File1 image, File1Name nvarchar(255), File1Type varchar(100), File1Size int DEFAULT ((0)),
  File2 image, File2Name nvarchar(255), File2Type varchar(100), File2Size int DEFAULT ((0)), File3 image, File3Name nvarchar(255), File3Type varchar(100),
  File3Size int DEFAULT ((0)), File4 image, File4Name nvarchar(255), File4Type varchar(100), File4Size int DEFAULT ((0)), File5 image,
  File5Name nvarchar(255), File5Type varchar(100), File5Size int DEFAULT ((0)), File6 image, File6Name nvarchar(255), File6Type varchar(100),
  File6Size int DEFAULT ((0)), File7 image, File7Name nvarchar(255), File7Type varchar(100), File7Size int DEFAULT ((0)), File8 image,
  File8Name nvarchar(255), File8Type varchar(100), File8Size int DEFAULT ((0)), File9 image, File9Name nvarchar(255), File9Type varchar(100),
  File9Size int DEFAULT ((0)), RuleRead nvarchar(max)
);
GO
CREATE TABLE WebOA_LoreKind (
  Id int IDENTITY(1,1) PRIMARY KEY, ParentId int DEFAULT ((0)), Code varchar(50), Name nvarchar(100), OrderNo int DEFAULT ((0)), Censor bit DEFAULT ((1)),
  Comment nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  Priority int DEFAULT ((0))
);
GO
CREATE TABLE WebOA_Report (
  Id int IDENTITY(1,1) PRIMARY KEY, Kind varchar(50), Team varchar(50), Subject nvarchar(255), Body nvarchar(max), Memo nvarchar(max),
  Comment nvarchar(max), Addresser nvarchar(256), AddresserText nvarchar(50), Recipients nvarchar(max), RecipientsText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max), SendTime datetime DEFAULT (getdate()),
  RevertTime datetime, RevertAmount int DEFAULT ((0)), ViewAmount int DEFAULT ((0)), Censor bit DEFAULT ((1)), File0 image, File0Name nvarchar(255),
  File0Type varchar(100), File0Size int DEFAULT ((0)), File1 image, File1Name nvarchar(255), File1Type varchar(100), File1Size int DEFAULT ((0)),
  File2 image, File2Name nvarchar(255), File2Type varchar(100), File2Size int DEFAULT ((0)), File3 image, File3Name nvarchar(255), File3Type varchar(100),
  File3Size int DEFAULT ((0)), File4 image, File4Name nvarchar(255), File4Type varchar(100), File4Size int DEFAULT ((0)), File5 image,
  File5Name nvarchar(255), File5Type varchar(100), File5Size int DEFAULT ((0)), File6 image, File6Name nvarchar(255), File6Type varchar(100),
  File6Size int DEFAULT ((0)), File7 image, File7Name nvarchar(255), File7Type varchar(100), File7Size int DEFAULT ((0)), File8 image,
  File8Name nvarchar(255), File8Type varchar(100), File8Size int DEFAULT ((0)), File9 image, File9Name nvarchar(255), File9Type varchar(100),
  File9Size int DEFAULT ((0))
);
GO
CREATE TABLE WebOA_ReportKind (
  Id int IDENTITY(1,1) PRIMARY KEY, ParentId int DEFAULT ((0)), Code varchar(50), Name nvarchar(100), OrderNo int DEFAULT ((0)), Censor bit DEFAULT ((1)),
  Comment nvarchar(max)
);
GO
CREATE TABLE WebOA_Asset (
  Id int IDENTITY(1,1) PRIMARY KEY, Num nvarchar(50), Name nvarchar(100), Spec nvarchar(255), Place nvarchar(255), Tel nvarchar(50), Kind varchar(50),
  Team varchar(50), Dept varchar(50), Price money DEFAULT ((0)), Value money, Months int DEFAULT ((0)), Date1 datetime, Date0 datetime, Memo nvarchar(max),
  Addresser nvarchar(256), AddresserText nvarchar(50), Recipients nvarchar(max), RecipientsText nvarchar(max), OrderNo int DEFAULT ((0)),
  SendTime datetime DEFAULT (getdate()), Censor bit DEFAULT ((1))
);
GO
CREATE TABLE WebOA_AssetKind (
  Id int IDENTITY(1,1) PRIMARY KEY, ParentId int DEFAULT ((0)), Code varchar(50), Name nvarchar(100), OrderNo int DEFAULT ((0)), Censor bit DEFAULT ((1)),
  Comment nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max)
);
GO
CREATE TABLE WebOA_AssetTeam (
  Id int IDENTITY(1,1) PRIMARY KEY, ParentId int DEFAULT ((0)), Code varchar(50), Name nvarchar(100), OrderNo int DEFAULT ((0)), Censor bit DEFAULT ((1)),
  Comment nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max)
);
GO
CREATE TABLE WebOA_Mail (
  Id int IDENTITY(1,1) PRIMARY KEY, Subject nvarchar(255), Body nvarchar(max), Addresser nvarchar(256), AddresserText nvarchar(50),
  SendTime datetime DEFAULT (getdate()), Censor bit DEFAULT ((1)), Recipients nvarchar(max), RecipientsText nvarchar(max), RuleRead nvarchar(max),
  RuleReadText nvarchar(max), RuleList nvarchar(max), RuleListText nvarchar(max), File0 image, File0Name nvarchar(255), File0Type varchar(100),
  File0Size int DEFAULT ((0)), File1 image, File1Name nvarchar(255), File1Type varchar(100), File1Size int DEFAULT ((0)), File2 image,
  File2Name nvarchar(255), File2Type varchar(100), File2Size int DEFAULT ((0)), File3 image, File3Name nvarchar(255), File3Type varchar(100),
  File3Size int DEFAULT ((0)), File4 image, File4Name nvarchar(255), File4Type varchar(100), File4Size int DEFAULT ((0)), File5 image,
  File5Name nvarchar(255), File5Type varchar(100), File5Size int DEFAULT ((0)), File6 image, File6Name nvarchar(255), File6Type varchar(100),
  File6Size int DEFAULT ((0)), File7 image, File7Name nvarchar(255), File7Type varchar(100), File7Size int DEFAULT ((0)), File8 image,
  File8Name nvarchar(255), File8Type varchar(100), File8Size int DEFAULT ((0)), File9 image, File9Name nvarchar(255), File9Type varchar(100),
  File9Size int DEFAULT ((0))
);
GO
CREATE TABLE WebOA_MailSave (
  Id int IDENTITY(1,1) PRIMARY KEY, Subject nvarchar(255), Body nvarchar(max), Addresser nvarchar(256), AddresserText nvarchar(50),
  SendTime datetime DEFAULT (getdate()), Censor bit DEFAULT ((1)), Recipients nvarchar(max), RecipientsText nvarchar(max), RuleRead nvarchar(max),
  RuleReadText nvarchar(max), RuleList nvarchar(max), RuleListText nvarchar(max), File0 image, File0Name nvarchar(255), File0Type varchar(100),
  File0Size int DEFAULT ((0)), File1 image, File1Name nvarchar(255), File1Type varchar(100), File1Size int DEFAULT ((0)), File2 image,
  File2Name nvarchar(255), File2Type varchar(100), File2Size int DEFAULT ((0)), File3 image, File3Name nvarchar(255), File3Type varchar(100),
  File3Size int DEFAULT ((0)), File4 image, File4Name nvarchar(255), File4Type varchar(100), File4Size int DEFAULT ((0)), File5 image,
  File5Name nvarchar(255), File5Type varchar(100), File5Size int DEFAULT ((0)), File6 image, File6Name nvarchar(255), File6Type varchar(100),
  File6Size int DEFAULT ((0)), File7 image, File7Name nvarchar(255), File7Type varchar(100), File7Size int DEFAULT ((0)), File8 image,
  File8Name nvarchar(255), File8Type varchar(100), File8Size int DEFAULT ((0)), File9 image, File9Name nvarchar(255), File9Type varchar(100),
  File9Size int DEFAULT ((0)), Owner nvarchar(256)
);
GO
CREATE TABLE WebOA_Template (
  Id int IDENTITY(1,1) PRIMARY KEY, ParentId int DEFAULT ((0)), Code varchar(50), Name nvarchar(100), OrderNo int DEFAULT ((0)), Censor bit DEFAULT ((1)),
  Target varchar(max), Url nvarchar(255), RuleManage nvarchar(max), RuleManageText nvarchar(max), Image image, ImageType varchar(100)
);
GO
