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
  ('Sex', '0', '母'),
  ('Sex', '1', '公'),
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

-- pig types: the IDs are PigTypeInfo.TCode's values; 哺乳仔猪 is 9 (EditPiggyChange's pen picker, EditPigAmount)
insert into PigType (ID, PigTypeName, DraneraCodd_Sex) values
  (1, '母猪', '0'),
  (2, '后备母猪', '0'),
  (3, '种公猪', '1'),
  (4, '商品公猪', '1'),
  (5, '后备公猪', '1'),
  (9, '哺乳仔猪', ''),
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
  ('S001', '0', 1, '02', '0', '1', datetime('now', 'localtime', '-400 days', 'start of day'), 'pig01', 2),
  ('B001', '1', 1, '03', '0', '', datetime('now', 'localtime', '-500 days', 'start of day'), 'pig01', 2);

insert into Mating (CorpID, DeptID, PigStyID, MatingTime, SowEarNumber, BoarEarNumber, ExpectedBirthDate) values
  ('pig01', 2, 1, datetime('now', 'localtime', '-114 days', 'start of day', '+9 hours'), 'S001', 'B001', datetime('now', 'localtime', 'start of day', '+9 hours'));

-- grant the login every menu and permission row above (repeated after each block of rows)
insert into StaffRoleAuthority (UserID, DraneraID_StaffAuthority_AuthorityName)
  select 1, ID from StaffAuthority where ID not in (select DraneraID_StaffAuthority_AuthorityName from StaffRoleAuthority);

-- the analyses' menu rows; weather and disease records of May 2024 for the analyses
insert into StaffAuthority (DraneraCodd_MenuClass, AuthorityName, Url, DraneraCodd_IsMenu, DraneraCodd_WinWeb, Orders) values
  ('6', '湿度与发病', 'HumiditySickAmount', '1', '0', 30),
  ('6', '晴雨与发病', 'RainOrShineSickAmount', '1', '0', 40),
  ('7', '期初数据导入', 'FormUpload', '1', '0', 20);
insert into StaffRoleAuthority (UserID, DraneraID_StaffAuthority_AuthorityName)
  select 1, ID from StaffAuthority where ID not in (select DraneraID_StaffAuthority_AuthorityName from StaffRoleAuthority);
insert into Weather (UserID, InsertTime, CorpID, DeptID, WeatherTime, Temperature, Humidity, WindForce, DraneraCodu_RainOrShine, Remark) values
  (1, '2024-05-01 08:00:00', 'pig01', 2, '2024-05-01 08:00:00', 22, 80, 2, '03', ''),
  (1, '2024-05-02 08:00:00', 'pig01', 2, '2024-05-02 08:00:00', 25, 60, 1, '01', ''),
  (1, '2024-05-03 08:00:00', 'pig01', 2, '2024-05-03 08:00:00', 21, 80, 3, '03', '');
insert into Sick (UserID, InsertTime, CorpID, DeptID, SickTime, PigStyID, DraneraCodu_SickName, SowEarNumber, EarNumber, Amount, BirthDays, Remark) values
  (1, '2024-05-01 10:00:00', 'pig01', 2, '2024-05-01 10:00:00', 1, '01', '', 'S001', 3, 0, ''),
  (1, '2024-05-02 10:00:00', 'pig01', 2, '2024-05-02 10:00:00', 1, '02', '', 'S001', 1, 0, ''),
  (1, '2024-05-03 10:00:00', 'pig01', 2, '2024-05-03 10:00:00', 2, '01', '', '', 4, 0, '');
-- breeders. The client codes a breeder's sex '0' 母 (sow), '1' 公 (boar) everywhere
-- (frmBreeder0/1, EditBreeder0/1, BreederList's 公猪/母猪 boxes): the Sex names and the seeded breeders follow it.
update Code set CodeName = '母' where CodeTypeCode = 'Sex' and CodeCode = '0';
update Code set CodeName = '公' where CodeTypeCode = 'Sex' and CodeCode = '1';
update Breeder set DraneraCodd_Sex = '0', DraneraCodd_OnlineStatus = '1' where CorpID = 'pig01' and EarNumber = 'S001';
update Breeder set DraneraCodd_Sex = '1', DraneraCodd_OnlineStatus = '1' where CorpID = 'pig01' and EarNumber = 'B001';
-- OnlineStatus: '1' a breeder (种猪), '0' young stock (frmBreeder2); SowStatus: the sow's stage
insert into Code (CodeTypeCode, CodeCode, CodeName)
  select t, c, n from (select 'OnlineStatus' as t, '0' as c, '仔猪' as n union all select 'OnlineStatus', '1', '种猪'
    union all select 'SowStatus', '0', '空怀' union all select 'SowStatus', '1', '妊娠' union all select 'SowStatus', '2', '哺乳')
  where not exists (select 1 from Code where CodeTypeCode = t and CodeCode = c);

insert into StaffAuthority (DraneraCodd_MenuClass, AuthorityName, Url, DraneraCodd_IsMenu, DraneraCodd_WinWeb, Orders) values
  ('1', '母猪管理', 'frmBreeder0', '1', '0', 10),
  ('1', '公猪管理', 'frmBreeder1', '1', '0', 20),
  ('1', '仔猪管理', 'frmBreeder2', '1', '0', 30),
  ('1', '新增母猪', 'AddBreeder0', '0', '0', 0),
  ('1', '修改母猪', 'EditBreeder0', '0', '0', 0),
  ('1', '删除母猪', 'DelBreeder0', '0', '0', 0),
  ('1', '新增公猪', 'AddBreeder1', '0', '0', 0),
  ('1', '修改公猪', 'EditBreeder1', '0', '0', 0),
  ('1', '删除公猪', 'DelBreeder1', '0', '0', 0),
  ('1', '新增仔猪', 'AddBreeder2', '0', '0', 0),
  ('1', '修改仔猪', 'EditBreeder2', '0', '0', 0),
  ('1', '删除仔猪', 'DelBreeder2', '0', '0', 0);
-- breeding records: the mating, pregnancy-check, farrowing and weaning lists in 日常管理, with their permission rows
insert into StaffAuthority (DraneraCodd_MenuClass, AuthorityName, Url, DraneraCodd_IsMenu, DraneraCodd_WinWeb, Orders) values
  ('0', '配种记录', 'frmMating', '1', '0', 10),
  ('0', '新增配种', 'AddMating', '0', '0', 0),
  ('0', '修改配种', 'EditMating', '0', '0', 0),
  ('0', '删除配种', 'DelMating', '0', '0', 0),
  ('0', '妊娠检查', 'frmMatingCheck', '1', '0', 20),
  ('0', '新增妊娠检查', 'AddMatingCheck', '0', '0', 0),
  ('0', '修改妊娠检查', 'EditMatingCheck', '0', '0', 0),
  ('0', '删除妊娠检查', 'DelMatingCheck', '0', '0', 0),
  ('0', '分娩记录', 'frmBirth', '1', '0', 30),
  ('0', '新增分娩', 'AddBirth', '0', '0', 0),
  ('0', '修改分娩', 'EditBirth', '0', '0', 0),
  ('0', '删除分娩', 'DelBirth', '0', '0', 0),
  ('0', '断奶记录', 'frmWean', '1', '0', 40),
  ('0', '新增断奶', 'AddWean', '0', '0', 0),
  ('0', '修改断奶', 'EditWean', '0', '0', 0),
  ('0', '删除断奶', 'DelWean', '0', '0', 0);
-- menu and permission rows of the herd changes, pen transfers, boar semen checks and disease records
-- (frmBoarCheck guards its add, edit and delete with AddBoarCheck)
insert into StaffAuthority (DraneraCodd_MenuClass, AuthorityName, Url, DraneraCodd_IsMenu, DraneraCodd_WinWeb, Orders) values
  ('0', '变动记录', 'frmChange', '1', '0', 60),
  ('0', '新增变动', 'AddChange', '0', '0', 0),
  ('0', '修改变动', 'EditChange', '0', '0', 0),
  ('0', '删除变动', 'DelChange', '0', '0', 0),
  ('0', '转舍记录', 'frmMoveSty', '1', '0', 70),
  ('0', '新增转舍', 'AddMoveSty', '0', '0', 0),
  ('0', '修改转舍', 'EditMoveSty', '0', '0', 0),
  ('0', '删除转舍', 'DelMoveSty', '0', '0', 0),
  ('0', '疾病记录', 'frmSick', '1', '0', 80),
  ('0', '新增疾病', 'AddSick', '0', '0', 0),
  ('0', '修改疾病', 'EditSick', '0', '0', 0),
  ('0', '删除疾病', 'DelSick', '0', '0', 0),
  ('1', '公猪精液检查', 'frmBoarCheck', '1', '0', 50),
  ('1', '公猪精液检查权限', 'AddBoarCheck', '0', '0', 0);
-- menu and permission rows of the vaccine and consumables forms (物资管理), and a supplier for their purchases
insert into StaffAuthority (DraneraCodd_MenuClass, AuthorityName, Url, DraneraCodd_IsMenu, DraneraCodd_WinWeb, Orders) values
  ('3', '疫苗采购', 'frmVaccineBuy', '1', '0', 50),
  ('3', '新增疫苗采购', 'AddVaccineBuy', '0', '0', 0),
  ('3', '修改疫苗采购', 'EditVaccineBuy', '0', '0', 0),
  ('3', '删除疫苗采购', 'DelVaccineBuy', '0', '0', 0),
  ('3', '疫苗盘点', 'frmVaccineAmount', '1', '0', 51),
  ('3', '新增疫苗盘点', 'AddVaccineAmount', '0', '0', 0),
  ('3', '修改疫苗盘点', 'EditVaccineAmount', '0', '0', 0),
  ('3', '删除疫苗盘点', 'DelVaccineAmount', '0', '0', 0),
  ('3', '免疫记录', 'frmVaccineConsume', '1', '0', 52),
  ('3', '新增免疫记录', 'AddVaccineConsume', '0', '0', 0),
  ('3', '修改免疫记录', 'EditVaccineConsume', '0', '0', 0),
  ('3', '删除免疫记录', 'DelVaccineConsume', '0', '0', 0),
  ('3', '免疫程序', 'frmVaccineProgram', '1', '0', 53),
  ('3', '新增免疫程序', 'AddVaccineProgram', '0', '0', 0),
  ('3', '修改免疫程序', 'EditVaccineProgram', '0', '0', 0),
  ('3', '删除免疫程序', 'DelVaccineProgram', '0', '0', 0),
  ('3', '免疫提示', 'ToVaccine', '1', '0', 54),
  ('3', '易耗品采购', 'frmConsumablesBuy', '1', '0', 60),
  ('3', '新增易耗品采购', 'AddConsumablesBuy', '0', '0', 0),
  ('3', '修改易耗品采购', 'EditConsumablesBuy', '0', '0', 0),
  ('3', '删除易耗品采购', 'DelConsumablesBuy', '0', '0', 0),
  ('3', '易耗品盘点', 'frmConsumablesAmount', '1', '0', 61),
  ('3', '新增易耗品盘点', 'AddConsumableAmount', '0', '0', 0),
  ('3', '修改易耗品盘点', 'EditConsumableAmount', '0', '0', 0),
  ('3', '删除易耗品盘点', 'DelConsumableAmount', '0', '0', 0),
  ('3', '易耗品消耗', 'frmConsumablesConsume', '1', '0', 62),
  ('3', '新增易耗品消耗', 'AddConsumablesConsume', '0', '0', 0),
  ('3', '修改易耗品消耗', 'EditConsumablesConsume', '0', '0', 0),
  ('3', '删除易耗品消耗', 'DelConsumablesConsume', '0', '0', 0);

insert into Company (CompanyName, Address, Contactor, Tel, CorpID) values
  ('华农兽药站', '', '', '', 'pig01');
-- menu rows of pens and feed towers (基础资料) and their permission rows; the seeded pens get the tree fields an edit sends back
insert into StaffAuthority (DraneraCodd_MenuClass, AuthorityName, Url, DraneraCodd_IsMenu, DraneraCodd_WinWeb, Orders) values
  ('5', '猪舍管理', 'frmPigSty', '1', '0', 10),
  ('5', '新增猪舍', 'AddPigSty', '0', '0', 0),
  ('5', '修改猪舍', 'EditPigSty', '0', '0', 0),
  ('5', '删除猪舍', 'DelPigSty', '0', '0', 0),
  ('5', '料塔管理', 'frmFeedTower', '1', '0', 20),
  ('5', '新增料塔', 'AddFeedTower', '0', '0', 0),
  ('5', '修改料塔', 'EditFeedTower', '0', '0', 0),
  ('5', '删除料塔', 'DelFeedTower', '0', '0', 0);

update PigSty set FeedTowerID = ifnull(FeedTowerID, 0), ParentPath = ifnull(ParentPath, ''), Layer = ifnull(Layer, 1), Orders = ifnull(Orders, ID), childs = ifnull(childs, 0)
  where ID in (1, 2);
-- sales orders, sale lines, stock-taking: menu rows (class 4 销售与盘点), the permission rows
-- the list forms look up, and a customer for the sale orders
insert into StaffAuthority (DraneraCodd_MenuClass, AuthorityName, Url, DraneraCodd_IsMenu, DraneraCodd_WinWeb, Orders) values
  ('4', '销售单', 'frmPigSale', '1', '0', 10),
  ('4', '销售明细', 'frmPigSaleDetail', '1', '0', 20),
  ('4', '盘点计划', 'frmInventory', '1', '0', 30),
  ('4', '猪只盘点', 'frmPigAmount', '1', '0', 40),
  ('4', '新增销售单', 'AddPigSale', '0', '0', 0),
  ('4', '修改销售单', 'EditPigSale', '0', '0', 0),
  ('4', '删除销售单', 'DelPigSale', '0', '0', 0),
  ('4', '新增销售明细', 'AddPigSaleDetail', '0', '0', 0),
  ('4', '修改销售明细', 'EditPigSaleDetail', '0', '0', 0),
  ('4', '删除销售明细', 'DelPigSaleDetail', '0', '0', 0),
  ('4', '新增盘点计划', 'AddInventory', '0', '0', 0),
  ('4', '修改盘点计划', 'EditInventory', '0', '0', 0),
  ('4', '新增猪只盘点', 'AddPigAmount', '0', '0', 0),
  ('4', '修改猪只盘点', 'EditPigAmount', '0', '0', 0);

insert into Company (CompanyName, Address, Contactor, Tel, CorpID) values
  ('华南肉联厂', '广州市', '陈经理', '020-12345678', 'pig01');
-- drugs and feed: menu rows (class 3 物资管理), the permission rows of their list forms, and a supplier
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
-- suckling piglets: menu rows (class 2 仔猪管理) and the permission rows of their list forms
insert into StaffAuthority (DraneraCodd_MenuClass, AuthorityName, Url, DraneraCodd_IsMenu, DraneraCodd_WinWeb, Orders) values
  ('2', '哺乳仔猪育种', 'frmPiggyBreeder', '1', '0', 10),
  ('2', '新增哺乳仔猪', 'AddPiggyBreeder', '0', '0', 0),
  ('2', '修改哺乳仔猪', 'EditPiggyBreeder', '0', '0', 0),
  ('2', '删除哺乳仔猪', 'DelPiggyBreeder', '0', '0', 0),
  ('2', '哺乳仔猪变动', 'frmPiggyChange', '1', '0', 20),
  ('2', '新增仔猪变动', 'AddPiggyChange', '0', '0', 0),
  ('2', '修改仔猪变动', 'EditPiggyChange', '0', '0', 0),
  ('2', '删除仔猪变动', 'DelPiggyChange', '0', '0', 0),
  ('2', '哺乳仔猪拼窝', 'frmPiggyMoveSty', '1', '0', 30),
  ('2', '新增仔猪拼窝', 'AddPiggyMoveSty', '0', '0', 0),
  ('2', '修改仔猪拼窝', 'EditPiggyMoveSty', '0', '0', 0),
  ('2', '删除仔猪拼窝', 'DelPiggyMoveSty', '0', '0', 0);
-- the breeders in a pen at a date (种猪管理)
insert into StaffAuthority (DraneraCodd_MenuClass, AuthorityName, Url, DraneraCodd_IsMenu, DraneraCodd_WinWeb, Orders) values
  ('1', '猪舍存栏耳号', 'EarNumberInPigSty', '1', '0', 40);

insert into StaffRoleAuthority (UserID, DraneraID_StaffAuthority_AuthorityName)
  select 1, ID from StaffAuthority where ID not in (select DraneraID_StaffAuthority_AuthorityName from StaffRoleAuthority);
