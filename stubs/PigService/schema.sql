-- Stand-in for the farm server's database (SQLite): one table per 001 model class,
-- columns as there (Parameters also keeps the company it belongs to).
-- Views v_<Table> add the readable companion columns that the client's grids read.

create table AD (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  ADPicUrl varchar,
  WebADPicUrl varchar,
  AdUrl varchar,
  DraneraCodd_TradeClass varchar,
  AgentID int,
  IsOnline int
);
create table BoarCheck (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  EarNumber varchar,
  SemenPick decimal,
  SemenLooks decimal,
  SemenDensity decimal,
  SemenLive decimal,
  SemenDeformity decimal
);
create table Change (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  ChangeTime datetime,
  PigStyID int,
  ChangeTypeID int,
  ChangeReason varchar,
  EarNumber varchar,
  Amount int,
  PigDays int,
  Defects int,
  Weight decimal,
  Price decimal,
  DraneraID_Company_CompanyName int,
  DraneraCodd_PriceType varchar,
  Remark varchar
);
create table ChangeType (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  ChangeTypeName varchar,
  DraneraCodd_NumberAdd varchar
);
create table Company (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  CompanyName varchar,
  Address varchar,
  Contactor varchar,
  Tel varchar,
  MobileTel varchar
);
create table Consumables (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DraneraCodu_ConsumablesClass varchar,
  ConsumablesName varchar,
  UnitName varchar
);
create table ConsumablesAmount (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  InventoryDate datetime,
  DraneraID_Consumables_ConsumablesName int,
  Amount decimal,
  RealAmount decimal
);
create table CorpCode (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CodeTypeCode varchar,
  CodeCode varchar,
  CodeName varchar,
  CorpID varchar
);
create table Dept (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  AgentID int,
  ParentID int,
  DeptName varchar,
  DraneraCodd_IsFarm varchar,
  Tel varchar,
  Staff varchar,
  ParentPath varchar,
  Layer int,
  Orders int,
  childs int,
  CorpID varchar,
  MaxSows int
);
create table DrugAmount (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  DraneraID_Drug_DrugName int,
  Amount decimal,
  RealAmount decimal
);
create table DrugBuy (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  DraneraID_Drug_DrugName int,
  Amount decimal,
  Price decimal,
  Money decimal,
  DraneraID_Company_CompanyName int,
  Remark varchar
);
create table DrugConsume (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  PigStyID int,
  DraneraID_Drug_DrugName int,
  ConsumeTime datetime,
  EarNumber varchar,
  PigAmount int,
  Amount decimal,
  Price decimal,
  Remark varchar
);
create table Feed (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DraneraCodu_FeedClass varchar,
  FeedName varchar,
  UnitName varchar
);
create table FeedAmount (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  InventoryDate datetime,
  DraneraID_Feed_FeedName int,
  Amount decimal,
  RealAmount decimal
);
create table FeedBuy (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  DraneraID_Feed_FeedName int,
  BuyTime datetime,
  Amount decimal,
  Price decimal,
  Money decimal,
  DraneraID_Company_CompanyName int,
  Remark varchar
);
create table FeedConsume (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  PigStyID int,
  DraneraID_Feed_FeedName int,
  ConsumeTime datetime,
  PigAmount int,
  Amount decimal,
  Price decimal,
  Remark varchar,
  DraneraCodd_IsPiggy varchar
);
create table FeedTower (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  FeedTowerNumber varchar,
  Remark varchar
);
create table ConsumablesBuy (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  DraneraID_Consumables_ConsumablesName int,
  BuyTime datetime,
  Amount decimal,
  Price decimal,
  Money decimal,
  DraneraID_Company_CompanyName int,
  Remark varchar
);
create table Drug (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DraneraCodu_DrugClass varchar,
  DrugName varchar,
  UnitName varchar
);
create table Parameters (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  PName varchar,
  PCode varchar,
  PValue decimal,
  IsCorpParameters int,
  CorpID varchar
);
create table PigInventory (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  PlanName varchar,
  InventoryDate datetime,
  Remark varchar,
  State int,
  StateName varchar
);
create table Wean (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  PigStyID int,
  WeanTime datetime,
  SowEarNumber varchar,
  EarNumber varchar,
  Amount int,
  Defects int,
  Weight decimal,
  IntoPigStyID int,
  IntoPigStyID1 int,
  MilkPerformance int,
  Remark varchar,
  BirthID int
);
create table Weather (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  WeatherTime datetime,
  Temperature int,
  Humidity int,
  WindForce int,
  DraneraCodu_RainOrShine varchar,
  Remark varchar
);
create table Mating (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  PigStyID int,
  MatingTime datetime,
  SowEarNumber varchar,
  BoarEarNumber varchar,
  BoarEarNumber1 varchar,
  ExpectedBirthDate datetime,
  BackloveTime datetime,
  NonpregnantTime datetime,
  AbortionTime datetime,
  BirthTime datetime,
  WeanTime datetime,
  remark varchar,
  BreedingStaff varchar,
  WeanMatingDays int
);
create table MatingCheck (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  CheckTime datetime,
  EarNumber varchar,
  DraneraCodd_MatingCheckResult varchar,
  Remark varchar,
  MatingID int
);
create table Code (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  CodeTypeCode varchar,
  CodeCode varchar,
  CodeName varchar
);
create table Breeder (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  EarNumber varchar,
  DraneraCodd_Sex varchar,
  PigstyID int,
  FatherEarNumber varchar,
  MatherEarNumber varchar,
  DraneraCodu_Variety varchar,
  DraneraCodu_Source varchar,
  Birthday datetime,
  BirthWeight decimal,
  WeanWeight decimal,
  IncomeDate datetime,
  IncomeDays int,
  DraneraCodu_InbreedDegree varchar,
  DraneraCodu_Rating varchar,
  DraneraCodd_IsOut varchar,
  OutDate datetime,
  Remark varchar,
  LeftTeatNumber int,
  RightTeatNumber int,
  MatingTimes int,
  ConceptionTimes int,
  BackloveTimes int,
  NonpregnantTimes int,
  AbortionTimes int,
  BirthTimes int,
  DraneraCodd_OnlineStatus varchar,
  DraneraCodd_SowStatus varchar,
  MilkPerformance int,
  Piggys int,
  ff varchar,
  fm varchar,
  mf varchar,
  mm varchar,
  fff varchar,
  ffm varchar,
  fmf varchar,
  fmm varchar,
  mff varchar,
  mfm varchar,
  mmf varchar,
  mmm varchar,
  parentpath varchar,
  WorkDays int,
  NotWorkDays int,
  WeanTimes int,
  BirthIntervalDays int,
  LastMatingTime datetime,
  LastMatingCheckTime datetime,
  LastBackloveTime datetime,
  LastNonpregnantTime datetime,
  LastAbortionTime datetime,
  LastBirthTime datetime,
  LastWeanTime datetime,
  NowWeight decimal
);
create table PigSty (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  FeedTowerID int,
  ParentID int,
  ParentPath varchar,
  PigstyNumber varchar,
  PigTypeID int,
  DeptID int,
  CorpID varchar,
  Layer int,
  Orders int,
  childs int,
  Amount int,
  Weight decimal,
  Piggys int,
  Piggysweight decimal
);
create table Birth (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  BirthTime datetime,
  PigStyID int,
  SowEarNumber varchar,
  BoarEarNumber varchar,
  BirthTimes int,
  Piggys int,
  LivePiggys int,
  LivePiggysWeight decimal,
  StillbornPiggys int,
  Mummys int,
  Deformitys int,
  Weaks int,
  remark varchar,
  WeanTime datetime,
  Weans int,
  WeanWeight decimal,
  MilkPerformance int,
  MatingWeanDays int,
  Fosters int,
  Meats int,
  Breeders decimal,
  Boars int,
  Sows int,
  MatingID int,
  IntervalDays int
);
create table ConsumablesConsume (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  PigStyID int,
  PigAmount int,
  DraneraID_Consumables_ConsumablesName int,
  ConsumeTime datetime,
  Amount decimal,
  Price decimal,
  Remark varchar
);
create table PigSale (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  OrderNumber int,
  SaleTime datetime,
  DraneraID_Company_CompanyName int,
  Discount decimal,
  SaleMoney decimal,
  RealMoney decimal,
  DraneraID_Staff_RealName int,
  SalerPercent decimal,
  Remark varchar
);
create table PiggyBreeder (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  BreederTime datetime,
  PigStyID int,
  SowEarNumber varchar,
  EarNumber varchar,
  DraneraCodd_Sex varchar,
  BirthWeight decimal,
  DraneraCodu_Variety varchar,
  FosterSowEarNumber varchar,
  WeanTime datetime,
  Remark varchar,
  BirthID int
);
create table PiggyChange (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  PigStyID int,
  ChangeTime datetime,
  ChangeTypeID int,
  ChangeReason varchar,
  SowEarNumber varchar,
  EarNumber varchar,
  Amount int,
  Weight decimal,
  Price decimal,
  DraneraID_Company_CompanyName int,
  DraneraCodd_PriceType varchar,
  Remark varchar
);
create table VaccineAmount (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  InventoryDate datetime,
  DraneraID_Vaccine_VaccineName int,
  Amount decimal,
  RealAmount decimal
);
create table MoveSty (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  MoveTime datetime,
  PigStyID int,
  IntoPigStyID int,
  EarNumber varchar,
  Amount int,
  Weight decimal,
  Remark varchar,
  DraneraCodd_IsPiggy varchar
);
create table PigAmount (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  PigStyID int,
  PigInventoryID int,
  InventoryDate datetime,
  PigTypeID int,
  MatherEarNumber varchar,
  EarNumber varchar,
  Amount int,
  Weight decimal,
  RealAmount int,
  RealWeight decimal,
  State int,
  StateName varchar
);
create table PigSaleDetail (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  OrderNumber int,
  PigStyID int,
  SowEarNumber varchar,
  EarNumber varchar,
  Amount int,
  Weight decimal,
  Price decimal,
  DraneraCodd_PriceType varchar,
  Money decimal
);
create table PigType (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  PigTypeName varchar,
  DraneraCodd_PigClass varchar,
  DraneraCodd_Sex varchar,
  DraneraCodd_BreederStatus varchar
);
create table PiggyMoveSty (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  PigStyID int,
  SowEarNumber varchar,
  EarNumber varchar,
  IntoPigStyID int,
  IntoSowEarNumber varchar,
  Amount int,
  Weight decimal,
  Remark varchar
);
create table Sick (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  SickTime datetime,
  PigStyID int,
  DraneraCodu_SickName varchar,
  SowEarNumber varchar,
  EarNumber varchar,
  Amount int,
  BirthDays int,
  Remark varchar
);
create table Staff (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  LoginName varchar,
  Password varchar,
  RealName varchar,
  MobileTel varchar,
  Email varchar,
  QQ varchar,
  CorpID varchar
);
create table StaffAuthority (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  DraneraCodd_MenuClass varchar,
  AuthorityName varchar,
  Url varchar,
  DraneraCodd_IsMenu varchar,
  DraneraCodd_WinWeb varchar,
  Orders int
);
create table StaffRoleAuthority (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  DraneraCodd_StaffRole varchar,
  DraneraID_StaffAuthority_AuthorityName int
);
create table Vaccine (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DraneraCodu_VaccineClass varchar,
  VaccineName varchar,
  UnitName varchar
);
create table VaccineBuy (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  DraneraID_Vaccine_VaccineName int,
  BuyTime datetime,
  Amount decimal,
  Price decimal,
  Money decimal,
  DraneraID_Company_CompanyName int,
  Remark varchar
);
create table VaccineConsume (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  PigStyID int,
  DraneraID_Vaccine_VaccineName int,
  ConsumeTime datetime,
  EarNumber varchar,
  PigAmount int,
  Amount decimal,
  Price decimal,
  Remark varchar
);
create table VaccineProgram (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID int,
  InsertTime datetime,
  CorpID varchar,
  DeptID int,
  VaccineProgramName varchar,
  DraneraID_Vaccine_VaccineName int,
  PigTypeID int,
  DraneraCodd_PromptType varchar,
  VaccineBegin varchar,
  VaccineEnd varchar,
  Dose int,
  Remark varchar
);

-- issue 9: drugs and feed (catalogues, purchases, stock counts, consumption)
-- the two dates that the 001 models declare as Nullable<DateTime>
alter table DrugAmount add column InventoryDate datetime;
alter table DrugBuy add column BuyTime datetime;
create view v_Drug as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DraneraCodu_DrugClass, c.CodeName as DrugClass, a.DrugName, a.UnitName
  from Drug a left join CorpCode c on c.CorpID = a.CorpID and c.CodeTypeCode = 'DrugClass' and c.CodeCode = a.DraneraCodu_DrugClass;
create view v_Feed as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DraneraCodu_FeedClass, c.CodeName as FeedClass, a.FeedName, a.UnitName
  from Feed a left join CorpCode c on c.CorpID = a.CorpID and c.CodeTypeCode = 'FeedClass' and c.CodeCode = a.DraneraCodu_FeedClass;
create view v_DrugBuy as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.DraneraID_Drug_DrugName, d.DrugName, a.BuyTime, a.Amount, a.Price, a.Money,
    a.DraneraID_Company_CompanyName, m.CompanyName, a.Remark
  from DrugBuy a left join Drug d on d.ID = a.DraneraID_Drug_DrugName left join Company m on m.ID = a.DraneraID_Company_CompanyName;
create view v_FeedBuy as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.DraneraID_Feed_FeedName, f.FeedName, a.BuyTime, a.Amount, a.Price, a.Money,
    a.DraneraID_Company_CompanyName, m.CompanyName, a.Remark
  from FeedBuy a left join Feed f on f.ID = a.DraneraID_Feed_FeedName left join Company m on m.ID = a.DraneraID_Company_CompanyName;
create view v_DrugAmount as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.InventoryDate, a.DraneraID_Drug_DrugName, d.DrugName, a.Amount, a.RealAmount
  from DrugAmount a left join Drug d on d.ID = a.DraneraID_Drug_DrugName;
create view v_FeedAmount as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.InventoryDate, a.DraneraID_Feed_FeedName, f.FeedName, a.Amount, a.RealAmount
  from FeedAmount a left join Feed f on f.ID = a.DraneraID_Feed_FeedName;
create view v_DrugConsume as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.PigStyID, p.PigstyNumber as PigStyNumber, a.DraneraID_Drug_DrugName, d.DrugName,
    a.ConsumeTime, a.EarNumber, a.PigAmount, a.Amount, a.Price, a.Remark
  from DrugConsume a left join PigSty p on p.ID = a.PigStyID left join Drug d on d.ID = a.DraneraID_Drug_DrugName;
create view v_FeedConsume as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.PigStyID, p.PigstyNumber as PigStyNumber, a.DraneraID_Feed_FeedName, f.FeedName,
    a.ConsumeTime, a.PigAmount, a.Amount, a.Price, a.Remark, a.DraneraCodd_IsPiggy, c.CodeName as IsPiggy
  from FeedConsume a left join PigSty p on p.ID = a.PigStyID left join Feed f on f.ID = a.DraneraID_Feed_FeedName
    left join Code c on c.CodeTypeCode = 'IsPiggy' and c.CodeCode = a.DraneraCodd_IsPiggy;
