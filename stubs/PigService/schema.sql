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
-- weather log
create view v_Weather as
  select w.*, s.RealName, c.CodeName as RainOrShine
  from Weather w
  left join Staff s on s.ID = w.UserID
  left join CorpCode c on c.CorpID = w.CorpID and c.CodeTypeCode = 'RainOrShine' and c.CodeCode = w.DraneraCodu_RainOrShine;
-- breeders (v_Breeder with the code names and the pedigree from the parents' rows), farrowings, vaccinations
create view v_Breeder as
select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.EarNumber,
  a.DraneraCodd_Sex, sx.CodeName as Sex, a.PigstyID, a.FatherEarNumber, a.MatherEarNumber,
  a.DraneraCodu_Variety, va.CodeName as Variety, a.DraneraCodu_Source, so.CodeName as Source,
  a.Birthday, a.BirthWeight, a.WeanWeight, a.IncomeDate, a.IncomeDays,
  a.DraneraCodu_InbreedDegree, ib.CodeName as InbreedDegree, a.DraneraCodu_Rating, ra.CodeName as Rating,
  a.DraneraCodd_IsOut, io.CodeName as IsOut, a.OutDate, a.Remark, a.LeftTeatNumber, a.RightTeatNumber,
  a.MatingTimes, a.ConceptionTimes, a.BackloveTimes, a.NonpregnantTimes, a.AbortionTimes, a.BirthTimes,
  a.DraneraCodd_OnlineStatus, os.CodeName as OnlineStatus, a.DraneraCodd_SowStatus, ss.CodeName as SowStatus,
  a.MilkPerformance, a.Piggys,
  f.FatherEarNumber as ff, f.MatherEarNumber as fm, m.FatherEarNumber as mf, m.MatherEarNumber as mm,
  ff.FatherEarNumber as fff, ff.MatherEarNumber as ffm, fm.FatherEarNumber as fmf, fm.MatherEarNumber as fmm,
  mf.FatherEarNumber as mff, mf.MatherEarNumber as mfm, mm.FatherEarNumber as mmf, mm.MatherEarNumber as mmm,
  a.parentpath, a.WorkDays, a.NotWorkDays, a.WeanTimes, a.BirthIntervalDays,
  a.LastMatingTime, a.LastMatingCheckTime, a.LastBackloveTime as LastBackLoveTime, a.LastNonpregnantTime,
  a.LastAbortionTime, a.LastBirthTime, a.LastWeanTime, a.NowWeight
from Breeder a
left join Code sx on sx.ID = (select min(ID) from Code where CodeTypeCode = 'Sex' and CodeCode = a.DraneraCodd_Sex)
left join Code io on io.ID = (select min(ID) from Code where CodeTypeCode = 'IsOut' and CodeCode = a.DraneraCodd_IsOut)
left join Code os on os.ID = (select min(ID) from Code where CodeTypeCode = 'OnlineStatus' and CodeCode = a.DraneraCodd_OnlineStatus)
left join Code ss on ss.ID = (select min(ID) from Code where CodeTypeCode = 'SowStatus' and CodeCode = a.DraneraCodd_SowStatus)
left join CorpCode va on va.ID = (select min(ID) from CorpCode where CorpID = a.CorpID and CodeTypeCode = 'Variety' and CodeCode = a.DraneraCodu_Variety)
left join CorpCode so on so.ID = (select min(ID) from CorpCode where CorpID = a.CorpID and CodeTypeCode = 'Source' and CodeCode = a.DraneraCodu_Source)
left join CorpCode ib on ib.ID = (select min(ID) from CorpCode where CorpID = a.CorpID and CodeTypeCode = 'InbreedDegree' and CodeCode = a.DraneraCodu_InbreedDegree)
left join CorpCode ra on ra.ID = (select min(ID) from CorpCode where CorpID = a.CorpID and CodeTypeCode = 'Rating' and CodeCode = a.DraneraCodu_Rating)
left join Breeder f on f.ID = (select min(ID) from Breeder where CorpID = a.CorpID and DeptID = a.DeptID and EarNumber = a.FatherEarNumber)
left join Breeder m on m.ID = (select min(ID) from Breeder where CorpID = a.CorpID and DeptID = a.DeptID and EarNumber = a.MatherEarNumber)
left join Breeder ff on ff.ID = (select min(ID) from Breeder where CorpID = a.CorpID and DeptID = a.DeptID and EarNumber = f.FatherEarNumber)
left join Breeder fm on fm.ID = (select min(ID) from Breeder where CorpID = a.CorpID and DeptID = a.DeptID and EarNumber = f.MatherEarNumber)
left join Breeder mf on mf.ID = (select min(ID) from Breeder where CorpID = a.CorpID and DeptID = a.DeptID and EarNumber = m.FatherEarNumber)
left join Breeder mm on mm.ID = (select min(ID) from Breeder where CorpID = a.CorpID and DeptID = a.DeptID and EarNumber = m.MatherEarNumber);
create view if not exists v_Birth as
select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.BirthTime, a.PigStyID, p.PigstyNumber as PigStyNumber, s.RealName,
  a.SowEarNumber, a.BoarEarNumber, a.BirthTimes, a.Piggys, a.LivePiggys, a.LivePiggysWeight, a.StillbornPiggys, a.Mummys,
  a.Deformitys, a.Weaks, a.remark, a.WeanTime, a.Weans, a.WeanWeight, a.MilkPerformance, a.MatingWeanDays, a.Fosters,
  a.Meats, a.Breeders, a.Boars, a.Sows, a.MatingID, a.IntervalDays
from Birth a
left join PigSty p on p.ID = a.PigStyID
left join Staff s on s.ID = a.UserID;

-- breeding records: list views of matings, pregnancy checks, farrowings and weanings (pen number, operator, check result's name)
create view v_Mating as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.PigStyID, p.PigstyNumber as PigStyNumber, s.RealName as RealName,
    a.MatingTime, a.SowEarNumber, a.BoarEarNumber, a.BoarEarNumber1, a.ExpectedBirthDate, a.BackloveTime, a.NonpregnantTime,
    a.AbortionTime, a.BirthTime, a.WeanTime, a.remark, a.BreedingStaff, a.WeanMatingDays
  from Mating a left join PigSty p on p.ID = a.PigStyID left join Staff s on s.ID = a.UserID;
create view v_MatingCheck as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.CheckTime, s.RealName as RealName, a.EarNumber,
    a.DraneraCodd_MatingCheckResult, c.CodeName as MatingCheckResult, a.Remark, a.MatingID
  from MatingCheck a left join Staff s on s.ID = a.UserID
    left join Code c on c.CodeTypeCode = 'MatingCheckResult' and c.CodeCode = a.DraneraCodd_MatingCheckResult;
create view v_Wean as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.PigStyID, p.PigstyNumber as PigStyNumber, a.WeanTime, s.RealName as RealName,
    a.SowEarNumber, a.EarNumber, a.Amount, a.Defects, a.Weight, a.IntoPigStyID, i.PigstyNumber as IntoPigStyNumber,
    a.IntoPigStyID1, i1.PigstyNumber as IntoPigStyINumber, a.MilkPerformance, a.Remark, a.BirthID
  from Wean a left join PigSty p on p.ID = a.PigStyID left join Staff s on s.ID = a.UserID
    left join PigSty i on i.ID = a.IntoPigStyID left join PigSty i1 on i1.ID = a.IntoPigStyID1;

-- herd changes, pen transfers, boar semen checks, disease records (the lists' views)
-- BoarCheck lacked the check time of the 001 model
alter table BoarCheck add column CheckTime datetime;
create view v_Change as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.ChangeTime, s.RealName, a.PigStyID, p.PigstyNumber as PigStyNumber,
    a.ChangeTypeID, t.ChangeTypeName, a.ChangeReason, a.EarNumber, a.Amount, a.PigDays, a.Defects, a.Weight, a.Price,
    a.DraneraCodd_PriceType, c.CodeName as PriceType,
    case when a.DraneraCodd_PriceType = '1' then a.Price * a.Weight else a.Price * a.Amount end as TotalPrice,
    a.DraneraID_Company_CompanyName, m.CompanyName, a.Remark
  from Change a
  left join Staff s on s.ID = a.UserID
  left join PigSty p on p.ID = a.PigStyID
  left join ChangeType t on t.ID = a.ChangeTypeID
  left join Code c on c.CodeTypeCode = 'PriceType' and c.CodeCode = a.DraneraCodd_PriceType
  left join Company m on m.ID = a.DraneraID_Company_CompanyName;
create view v_MoveSty as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.MoveTime, s.RealName, a.PigStyID, p.PigstyNumber as PigStyNumber,
    a.IntoPigStyID, i.PigstyNumber as IntoPigStyNumber, a.EarNumber, a.Amount, a.Weight, a.Remark,
    a.DraneraCodd_IsPiggy, c.CodeName as IsPiggy
  from MoveSty a
  left join Staff s on s.ID = a.UserID
  left join PigSty p on p.ID = a.PigStyID
  left join PigSty i on i.ID = a.IntoPigStyID
  left join Code c on c.CodeTypeCode = 'IsPiggy' and c.CodeCode = a.DraneraCodd_IsPiggy;
create view v_BoarCheck as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.CheckTime, s.RealName, a.EarNumber,
    a.SemenPick, a.SemenLooks, a.SemenDensity, a.SemenLive, a.SemenDeformity
  from BoarCheck a
  left join Staff s on s.ID = a.UserID;
create view v_Sick as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.SickTime, s.RealName, a.PigStyID, p.PigstyNumber as PigStyNumber,
    a.DraneraCodu_SickName, k.CodeName as SickName, a.SowEarNumber, a.EarNumber, a.Amount, a.BirthDays, a.Remark
  from Sick a
  left join Staff s on s.ID = a.UserID
  left join PigSty p on p.ID = a.PigStyID
  left join CorpCode k on k.CorpID = a.CorpID and k.CodeTypeCode = 'SickName' and k.CodeCode = a.DraneraCodu_SickName;

-- views of the vaccine and consumables lists (catalogues, purchases, stock counts, consumption, immunisation programmes)
create view v_Vaccine as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DraneraCodu_VaccineClass, c.CodeName as VaccineClass, a.VaccineName, a.UnitName
  from Vaccine a left join CorpCode c on c.CorpID = a.CorpID and c.CodeTypeCode = 'VaccineClass' and c.CodeCode = a.DraneraCodu_VaccineClass;
create view v_VaccineBuy as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.DraneraID_Vaccine_VaccineName, v.VaccineName, a.BuyTime, a.Amount, a.Price, a.Money,
    a.DraneraID_Company_CompanyName, m.CompanyName, a.Remark
  from VaccineBuy a left join Vaccine v on v.ID = a.DraneraID_Vaccine_VaccineName left join Company m on m.ID = a.DraneraID_Company_CompanyName;
create view v_VaccineAmount as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.InventoryDate, a.DraneraID_Vaccine_VaccineName, v.VaccineName, a.Amount, a.RealAmount
  from VaccineAmount a left join Vaccine v on v.ID = a.DraneraID_Vaccine_VaccineName;
create view v_VaccineConsume as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.PigStyID, p.PigstyNumber as PigStyNumber, a.DraneraID_Vaccine_VaccineName, v.VaccineName,
    a.ConsumeTime, a.EarNumber, a.PigAmount, a.Amount, a.Price, a.Remark
  from VaccineConsume a left join PigSty p on p.ID = a.PigStyID left join Vaccine v on v.ID = a.DraneraID_Vaccine_VaccineName;
create view v_VaccineProgram as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.VaccineProgramName, a.DraneraID_Vaccine_VaccineName, v.VaccineName, a.PigTypeID, t.PigTypeName,
    a.DraneraCodd_PromptType, c.CodeName as PromptType, a.VaccineBegin, a.VaccineEnd, a.Dose, a.Remark
  from VaccineProgram a left join Vaccine v on v.ID = a.DraneraID_Vaccine_VaccineName left join PigType t on t.ID = a.PigTypeID
    left join Code c on c.CodeTypeCode = 'PromptType' and c.CodeCode = a.DraneraCodd_PromptType;
create view v_Consumables as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DraneraCodu_ConsumablesClass, c.CodeName as ConsumablesClass, a.ConsumablesName, a.UnitName
  from Consumables a left join CorpCode c on c.CorpID = a.CorpID and c.CodeTypeCode = 'ConsumablesClass' and c.CodeCode = a.DraneraCodu_ConsumablesClass;
create view v_ConsumablesBuy as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.DraneraID_Consumables_ConsumablesName, s.ConsumablesName, a.BuyTime, a.Amount, a.Price, a.Money,
    a.DraneraID_Company_CompanyName, m.CompanyName, a.Remark
  from ConsumablesBuy a left join Consumables s on s.ID = a.DraneraID_Consumables_ConsumablesName left join Company m on m.ID = a.DraneraID_Company_CompanyName;
create view v_ConsumablesAmount as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.InventoryDate, a.DraneraID_Consumables_ConsumablesName, s.ConsumablesName, a.Amount, a.RealAmount
  from ConsumablesAmount a left join Consumables s on s.ID = a.DraneraID_Consumables_ConsumablesName;
create view v_ConsumablesConsume as
  select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.PigStyID, p.PigstyNumber as PigStyNumber, a.PigAmount, a.DraneraID_Consumables_ConsumablesName,
    s.ConsumablesName, a.ConsumeTime, a.Amount, a.Price, a.Remark
  from ConsumablesConsume a left join PigSty p on p.ID = a.PigStyID left join Consumables s on s.ID = a.DraneraID_Consumables_ConsumablesName;

-- pens, feed towers (lists with the names of parent pen, pig type, feed tower and operator)
create view v_PigSty as
  select a.ID, a.UserID, a.InsertTime, a.FeedTowerID, a.ParentID, a.ParentPath, a.PigstyNumber, a.PigTypeID, a.DeptID, a.CorpID,
    a.Layer, a.Orders, a.childs, a.Amount, a.Weight, a.Piggys, a.Piggysweight as PiggysWeight,
    p.PigstyNumber as ParentNumber, t.PigTypeName, f.FeedTowerNumber
  from PigSty a
  left join PigSty p on p.ID = a.ParentID
  left join PigType t on t.ID = a.PigTypeID
  left join FeedTower f on f.ID = a.FeedTowerID;
create view v_FeedTower as
  select a.*, s.RealName
  from FeedTower a
  left join Staff s on s.ID = a.UserID;

-- sales orders, sale lines, stock-taking (views of the list operations)
-- the order with its customer's and its saler's names
create view v_PigSale as
  select a.*, c.CompanyName, s.RealName
  from PigSale a
  left join Company c on c.ID = a.DraneraID_Company_CompanyName
  left join Staff s on s.ID = a.DraneraID_Staff_RealName;
-- a sale line with its order's sale time, its pen's number and its price type's name
create view v_PigSaleDetail as
  select a.*, o.SaleTime, p.PigstyNumber as PigStyNumber, c.CodeName as PriceType
  from PigSaleDetail a
  left join PigSale o on o.CorpID = a.CorpID and o.DeptID = a.DeptID and o.OrderNumber = a.OrderNumber
  left join PigSty p on p.ID = a.PigStyID
  left join Code c on c.CodeTypeCode = 'PriceType' and c.CodeCode = a.DraneraCodd_PriceType;
-- a stock-taking plan with the name of the staff who entered it
create view v_PigInventory as
  select a.*, s.RealName
  from PigInventory a
  left join Staff s on s.ID = a.UserID;
-- a counted line with its pen's number and its pig type's name
create view v_PigAmount as
  select a.*, p.PigstyNumber as PigStyNumber, t.PigTypeName
  from PigAmount a
  left join PigSty p on p.ID = a.PigStyID
  left join PigType t on t.ID = a.PigTypeID;

-- drugs and feed (catalogues, purchases, stock counts, consumption)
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

-- suckling piglets (register, changes, cross-fostering)
-- the 001 model PiggyMoveSty has MoveTime, the table above lacks it
alter table PiggyMoveSty add column MoveTime datetime;
-- piglets: EarNumber is column 7 (PiggyBreederList reads Cells[8] after its check box column)
create view v_PiggyBreeder as
select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.BreederTime, a.PigStyID, a.EarNumber, a.SowEarNumber,
  p.PigstyNumber as PigStyNumber, a.DraneraCodd_Sex, s.CodeName as Sex, a.BirthWeight, a.DraneraCodu_Variety, v.CodeName as Variety,
  a.FosterSowEarNumber, a.WeanTime, a.Remark, a.BirthID
from PiggyBreeder a
left join PigSty p on p.ID = a.PigStyID
left join Code s on s.CodeTypeCode = 'Sex' and s.CodeCode = a.DraneraCodd_Sex
left join CorpCode v on v.CorpID = a.CorpID and v.CodeTypeCode = 'Variety' and v.CodeCode = a.DraneraCodu_Variety;
-- piglet changes: TotalPrice is the price times the weight (PriceType '1') or times the head count
create view v_PiggyChange as
select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.PigStyID, p.PigstyNumber as PigStyNumber, a.ChangeTime, u.RealName,
  a.ChangeTypeID, t.ChangeTypeName, a.ChangeReason, a.SowEarNumber, a.EarNumber, a.Amount, a.Weight, a.Price,
  a.DraneraCodd_PriceType, c.CodeName as PriceType,
  cast(ifnull(a.Price, 0) * (case a.DraneraCodd_PriceType when '1' then ifnull(a.Weight, 0) else ifnull(a.Amount, 0) end) as real) as TotalPrice,
  a.DraneraID_Company_CompanyName, m.CompanyName, a.Remark
from PiggyChange a
left join PigSty p on p.ID = a.PigStyID
left join Staff u on u.ID = a.UserID
left join ChangeType t on t.ID = a.ChangeTypeID
left join Code c on c.CodeTypeCode = 'PriceType' and c.CodeCode = a.DraneraCodd_PriceType
left join Company m on m.ID = a.DraneraID_Company_CompanyName;
-- cross-fostering: from pen and sow into pen and sow
create view v_PiggyMoveSty as
select a.ID, a.UserID, a.InsertTime, a.CorpID, a.DeptID, a.MoveTime, u.RealName, a.PigStyID, p.PigstyNumber as PigStyNumber,
  a.SowEarNumber, a.EarNumber, a.IntoPigStyID, q.PigstyNumber as IntoPigStyNumber, a.IntoSowEarNumber, a.Amount, a.Weight, a.Remark
from PiggyMoveSty a
left join PigSty p on p.ID = a.PigStyID
left join PigSty q on q.ID = a.IntoPigStyID
left join Staff u on u.ID = a.UserID;
