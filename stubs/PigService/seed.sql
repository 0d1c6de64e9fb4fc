-- Seed of the stand-in farm server: one company (code pig01) with two farms, one login
-- (admin / 123456, the password kept as its md5 text), the code tables, pig types,
-- change types, company parameters and the menu and permission rows.

-- the company is the root department; its farms are its children (DraneraCodd_IsFarm '1')
insert into Dept (ID, ParentID, DeptName, DraneraCodd_IsFarm, CorpID, AgentID, Layer, Orders) values
  (1, 0, '示范猪业有限公司', '0', 'pig01', 1, 0, 0),
  (2, 1, '一分场', '1', 'pig01', 1, 1, 1),
  (3, 1, '二分场', '1', 'pig01', 1, 1, 2);

insert into AD (ID, ADPicUrl, AdUrl, AgentID, IsOnline) values (1, 'banner.png', '', 1, 1);

insert into Staff (ID, LoginName, Password, RealName, CorpID) values
  (1, 'admin', 'e10adc3949ba59abbe56e057f20f883e', '管理员', 'pig01');

-- global codes (Codd_)
insert into Code (CodeTypeCode, CodeCode, CodeName) values
  ('MenuClass', '0', '日常管理'),
  ('MenuClass', '1', '种猪管理'),
  ('MenuClass', '2', '仔猪管理'),
  ('MenuClass', '3', '物资管理'),
  ('MenuClass', '4', '销售与盘点'),
  ('MenuClass', '5', '基础资料'),
  ('MenuClass', '6', '统计分析'),
  ('MenuClass', '7', '系统维护'),
  ('Sex', '0', '公'),
  ('Sex', '1', '母'),
  ('PriceType', '0', '按头'),
  ('PriceType', '1', '按重量'),
  ('MatingCheckResult', '0', '妊娠'),
  ('MatingCheckResult', '1', '返情'),
  ('MatingCheckResult', '2', '空怀'),
  ('MatingCheckResult', '3', '流产'),
  ('IsOut', '0', '在场'),
  ('IsOut', '1', '离场'),
  ('IsPiggy', '0', '种猪'),
  ('IsPiggy', '1', '仔猪'),
  ('PromptType', '0', '按日龄'),
  ('PromptType', '1', '按配种后天数'),
  ('PromptType', '2', '按分娩后天数');

-- company codes (Codu_)
insert into CorpCode (CodeTypeCode, CodeCode, CodeName, CorpID) values
  ('Variety', '01', '长白', 'pig01'),
  ('Variety', '02', '大白', 'pig01'),
  ('Variety', '03', '杜洛克', 'pig01'),
  ('Source', '01', '自繁', 'pig01'),
  ('Source', '02', '外购', 'pig01'),
  ('InbreedDegree', '01', '无', 'pig01'),
  ('InbreedDegree', '02', '轻度', 'pig01'),
  ('Rating', '01', '特级', 'pig01'),
  ('Rating', '02', '一级', 'pig01'),
  ('DrugClass', '01', '抗生素', 'pig01'),
  ('DrugClass', '02', '消毒药', 'pig01'),
  ('FeedClass', '01', '全价料', 'pig01'),
  ('FeedClass', '02', '浓缩料', 'pig01'),
  ('VaccineClass', '01', '活疫苗', 'pig01'),
  ('VaccineClass', '02', '灭活疫苗', 'pig01'),
  ('ConsumablesClass', '01', '器械', 'pig01'),
  ('ConsumablesClass', '02', '劳保', 'pig01'),
  ('SickName', '01', '腹泻', 'pig01'),
  ('SickName', '02', '呼吸道病', 'pig01'),
  ('RainOrShine', '01', '晴', 'pig01'),
  ('RainOrShine', '02', '阴', 'pig01'),
  ('RainOrShine', '03', '雨', 'pig01');

-- pig types: the IDs are PigTypeInfo.TCode's values
insert into PigType (ID, PigTypeName, DraneraCodd_Sex) values
  (1, '母猪', '1'),
  (2, '后备母猪', '1'),
  (3, '种公猪', '0'),
  (4, '商品公猪', '0'),
  (5, '后备公猪', '0'),
  (6, '哺乳仔猪', ''),
  (7, '保育猪', ''),
  (8, '育肥猪', '');

-- change types (DraneraCodd_NumberAdd '1' adds to the herd, '0' takes away)
insert into ChangeType (ID, ChangeTypeName, DraneraCodd_NumberAdd) values
  (1, '销售', '0'),
  (2, '死亡', '0'),
  (3, '淘汰', '0'),
  (4, '购入', '1');

insert into Parameters (PName, PCode, PValue, IsCorpParameters, CorpID) values
  ('仔猪可按猪舍选择（不选母猪）', 'PiggyMoveSty', 1, 1, 'pig01'),
  ('配种后妊检最少天数', 'MatingToCheckDaysMin', 18, 1, 'pig01'),
  ('配种后妊检最多天数', 'MatingToCheckDaysMax', 25, 1, 'pig01'),
  ('断奶后配种最少天数', 'WeanToMatingDaysMin', 3, 1, 'pig01'),
  ('断奶后配种最多天数', 'WeanToMatingDaysMax', 10, 1, 'pig01'),
  ('分娩后断奶天数', 'BirthToWeanDays', 21, 1, 'pig01'),
  ('配种后分娩天数', 'MatingToBirthDays', 114, 1, 'pig01');

-- menu rows (DraneraCodd_IsMenu '1', Url = the form class) and permission rows ('0', Url = AddX/EditX/DelX);
-- the login's staff holds every row through StaffRoleAuthority
insert into StaffAuthority (DraneraCodd_MenuClass, AuthorityName, Url, DraneraCodd_IsMenu, DraneraCodd_WinWeb, Orders) values
  ('0', '天气记录', 'frmWeather', '1', '0', 90),
  ('0', '新增天气', 'AddWeather', '0', '0', 0),
  ('0', '修改天气', 'EditWeather', '0', '0', 0),
  ('0', '删除天气', 'DelWeather', '0', '0', 0),
  ('6', '成本分析', 'PigCost', '1', '0', 10),
  ('6', '母猪舍生产成绩', 'SowStyWorks', '1', '0', 20),
  ('7', '清空猪场数据', 'InitData', '1', '0', 10);

-- pens and a sow mated MatingToBirthDays ago: due to farrow today
insert into PigSty (ID, PigstyNumber, PigTypeID, ParentID, CorpID, DeptID, Layer, Orders) values
  (1, '妊娠舍1', 1, 0, 'pig01', 2, 1, 1),
  (2, '产房1', 1, 0, 'pig01', 2, 1, 2);

insert into Breeder (EarNumber, DraneraCodd_Sex, PigstyID, DraneraCodu_Variety, DraneraCodd_IsOut, DraneraCodd_SowStatus, Birthday, CorpID, DeptID) values
  ('S001', '1', 1, '02', '0', '1', datetime('now', 'localtime', '-400 days', 'start of day'), 'pig01', 2),
  ('B001', '0', 1, '03', '0', '', datetime('now', 'localtime', '-500 days', 'start of day'), 'pig01', 2);

insert into Mating (CorpID, DeptID, PigStyID, MatingTime, SowEarNumber, BoarEarNumber, ExpectedBirthDate) values
  ('pig01', 2, 1, datetime('now', 'localtime', '-114 days', 'start of day', '+9 hours'), 'S001', 'B001', datetime('now', 'localtime', 'start of day', '+9 hours'));

-- grant the login every menu and permission row above (repeated after each block of rows)
insert into StaffRoleAuthority (UserID, DraneraID_StaffAuthority_AuthorityName)
  select 1, ID from StaffAuthority where ID not in (select DraneraID_StaffAuthority_AuthorityName from StaffRoleAuthority);

-- issue 9: drugs and feed: menu rows (class 3 物资管理), the permission rows of their list forms, and a supplier
insert into StaffAuthority (DraneraCodd_MenuClass, AuthorityName, Url, DraneraCodd_IsMenu, DraneraCodd_WinWeb, Orders) values
  ('3', '药品采购', 'frmDrugBuy', '1', '0', 10),
  ('3', '药品盘点', 'frmDrugAmount', '1', '0', 20),
  ('3', '药品消耗', 'frmDrugConsume', '1', '0', 30),
  ('3', '饲料采购', 'frmFeedBuy', '1', '0', 40),
  ('3', '饲料盘点', 'frmFeedAmount', '1', '0', 50),
  ('3', '饲料消耗', 'frmFeedConsume', '1', '0', 60),
  ('3', '新增药品采购', 'AddDrugBuy', '0', '0', 0),
  ('3', '修改药品采购', 'EditDrugBuy', '0', '0', 0),
  ('3', '删除药品采购', 'DelDrugBuy', '0', '0', 0),
  ('3', '新增药品盘点', 'AddDrugAmount', '0', '0', 0),
  ('3', '修改药品盘点', 'EditDrugAmount', '0', '0', 0),
  ('3', '删除药品盘点', 'DelDrugAmount', '0', '0', 0),
  ('3', '新增药品消耗', 'AddDrugConsume', '0', '0', 0),
  ('3', '修改药品消耗', 'EditDrugConsume', '0', '0', 0),
  ('3', '删除药品消耗', 'DelDrugConsume', '0', '0', 0),
  ('3', '新增饲料采购', 'AddFeedBuy', '0', '0', 0),
  ('3', '修改饲料采购', 'EditFeedBuy', '0', '0', 0),
  ('3', '删除饲料采购', 'DelFeedBuy', '0', '0', 0),
  ('3', '新增饲料盘点', 'AddFeedAmount', '0', '0', 0),
  ('3', '修改饲料盘点', 'EditFeedAmount', '0', '0', 0),
  ('3', '删除饲料盘点', 'DelFeedAmount', '0', '0', 0),
  ('3', '新增饲料消耗', 'AddFeedConsume', '0', '0', 0),
  ('3', '修改饲料消耗', 'EditFeedConsume', '0', '0', 0),
  ('3', '删除饲料消耗', 'DelFeedConsume', '0', '0', 0);

insert into Company (UserID, CorpID, CompanyName, Contactor) values (1, 'pig01', '康达兽药饲料公司', '王经理');

insert into StaffRoleAuthority (UserID, DraneraID_StaffAuthority_AuthorityName)
  select 1, ID from StaffAuthority where ID not in (select DraneraID_StaffAuthority_AuthorityName from StaffRoleAuthority);
