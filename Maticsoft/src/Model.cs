/*
 * Plain data holders: each class keeps private backing fields and exposes each one through a
 * public property with a get and a set that only reads or assigns it. No class has methods,
 * constructors, validation or computed values. Code is declared in the PigFarm2.SRCode namespace
 * and PigSty in PigFarm2.SRPigSty, while Channel, Breeder, Role, MoveGroup and FuncClass sit
 * outside any namespace, so callers reach those five without a using directive. No state is shared
 * between classes or instances. Links such as ParentID, PigstyID, DeptID or FeedTowerID are bare
 * integers that nothing here resolves. Properties can be set in any order, and an unset one
 * returns its type's default.
 */
using System;

namespace PigFarm2.SRCode
{
/// <summary>
/// Holds one code entry as an int ID and three strings. CodeTypeCode, CodeCode and CodeName are
/// independent of each other, so nothing here prevents two entries from sharing the same type and
/// code or ties a name to a code.
/// </summary>
public class Code
{
    /// <summary>
    /// _ID starts at 0 on a new instance, so 0 cannot be told apart from an ID that was never
    /// assigned.
    /// </summary>
    private int _ID;

    private string _CodeTypeCode;

    private string _CodeCode;

    private string _CodeName;

    public int ID
    {
        get
        {
            return _ID;
        }
        set
        {
            _ID = value;
        }
    }

    /// <summary>
    /// The setter stores any string, including null or empty, without trimming or checking its
    /// length. The same holds for every string property in this document.
    /// </summary>
    public string CodeTypeCode
    {
        get
        {
            return _CodeTypeCode;
        }
        set
        {
            _CodeTypeCode = value;
        }
    }

    public string CodeCode
    {
        get
        {
            return _CodeCode;
        }
        set
        {
            _CodeCode = value;
        }
    }

    public string CodeName
    {
        get
        {
            return _CodeName;
        }
        set
        {
            _CodeName = value;
        }
    }
}
}

/// <summary>
/// Holds one node of a tree: ParentID refers to another Channel by its ID. ParentPath, Layer and
/// childs are stored next to ParentID rather than computed from it, so nothing here recomputes them
/// when the parent changes.
/// </summary>
public class Channel
{
    private int _ID;

    private int _UserID;

    /// <summary>
    /// _InsertTime is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
    /// than null, unlike the nullable dates in Breeder.
    /// </summary>
    private DateTime _InsertTime;

    private int _ParentID;

    private string _ChannelName;

    private string _ChannelType;

    private string _Url;

    private string _WeixinEventKey;

    private string _ParentPath;

    private int _Layer;

    private int _Orders;

    private int _childs;

    public int ID
    {
        get
        {
            return _ID;
        }
        set
        {
            _ID = value;
        }
    }

    /// <summary>
    /// UserID is a plain int here and in Breeder, PigSty, MoveGroup and FuncClass. None of these
    /// classes keeps a link to Role.
    /// </summary>
    public int UserID
    {
        get
        {
            return _UserID;
        }
        set
        {
            _UserID = value;
        }
    }

    public DateTime InsertTime
    {
        get
        {
            return _InsertTime;
        }
        set
        {
            _InsertTime = value;
        }
    }

    public int ParentID
    {
        get
        {
            return _ParentID;
        }
        set
        {
            _ParentID = value;
        }
    }

    public string ChannelName
    {
        get
        {
            return _ChannelName;
        }
        set
        {
            _ChannelName = value;
        }
    }

    /// <summary>
    /// This property reads and writes _ChannelType, but its public name is DraneraCodd_ChannelType.
    /// Any code that binds values to properties by name sees the prefixed name, not ChannelType.
    /// </summary>
    public string DraneraCodd_ChannelType
    {
        get
        {
            return _ChannelType;
        }
        set
        {
            _ChannelType = value;
        }
    }

    public string Url
    {
        get
        {
            return _Url;
        }
        set
        {
            _Url = value;
        }
    }

    /// <summary>
    /// Stored exactly as given. Nothing here relates it to Url or to DraneraCodd_ChannelType.
    /// </summary>
    public string WeixinEventKey
    {
        get
        {
            return _WeixinEventKey;
        }
        set
        {
            _WeixinEventKey = value;
        }
    }

    public string ParentPath
    {
        get
        {
            return _ParentPath;
        }
        set
        {
            _ParentPath = value;
        }
    }

    /// <summary>
    /// Layer has no link to ParentID or ParentPath. For example, setting ParentID to 5 leaves Layer
    /// and ParentPath at their old values until each is set explicitly.
    /// </summary>
    public int Layer
    {
        get
        {
            return _Layer;
        }
        set
        {
            _Layer = value;
        }
    }

    /// <summary>
    /// Orders is an unconstrained int that accepts duplicates and negative values, so any ordering
    /// by it needs its own tie-break.
    /// </summary>
    public int Orders
    {
        get
        {
            return _Orders;
        }
        set
        {
            _Orders = value;
        }
    }

    /// <summary>
    /// childs is spelled in lowercase and is not a count of objects held by this class. Channel
    /// keeps no child collection, so the value is only what a caller last stored.
    /// </summary>
    public int childs
    {
        get
        {
            return _childs;
        }
        set
        {
            _childs = value;
        }
    }
}

/// <summary>
/// Holds one large record of identity fields, parent and ancestor strings, dates, weights and
/// running counters. Counters such as MatingTimes and dates such as LastMatingTime are separate
/// fields that no code here updates together, so changing one leaves the other as it was.
/// </summary>
public class Breeder
{
    private int _ID;

    private int _UserID;

    private DateTime _InsertTime;

    /// <summary>
    /// CorpID is kept as a string, while DeptID and PigstyID are ints. PigSty and MoveGroup use the
    /// same split.
    /// </summary>
    private string _CorpID;

    private int _DeptID;

    private string _EarNumber;

    private string _Sex;

    private int _PigstyID;

    private string _FatherEarNumber;

    private string _MatherEarNumber;

    private string _Variety;

    private string _Source;

    /// <summary>
    /// Birthday, IncomeDate, OutDate and every Last...Time field are nullable, so null marks a date
    /// that was not recorded. InsertTime is not nullable and falls back to DateTime.MinValue.
    /// </summary>
    private DateTime? _Birthday;

    /// <summary>
    /// _BirthWeight, _WeanWeight and _NowWeight are decimals that default to 0, so an unrecorded
    /// weight reads the same as a weight of zero.
    /// </summary>
    private decimal _BirthWeight;

    private decimal _WeanWeight;

    private DateTime? _IncomeDate;

    /// <summary>
    /// _IncomeDays is stored, not derived from _IncomeDate. Setting IncomeDate leaves IncomeDays
    /// unchanged, so the two can disagree.
    /// </summary>
    private int _IncomeDays;

    private string _InbreedDegree;

    private string _Rating;

    /// <summary>
    /// _IsOut is a string, not a bool, and is independent of _OutDate. Setting OutDate does not
    /// change DraneraCodd_IsOut, and setting DraneraCodd_IsOut does not change OutDate.
    /// </summary>
    private string _IsOut;

    private DateTime? _OutDate;

    private string _Remark;

    /// <summary>
    /// Left and right teat counts are separate ints with no total kept. A caller needing the total
    /// adds them, so 7 and 7 give 14. Nothing rejects a negative count.
    /// </summary>
    private int _LeftTeatNumber;

    private int _RightTeatNumber;

    /// <summary>
    /// Each ...Times counter starts at 0 and changes only through its setter. Nothing here
    /// increments a counter or relates one counter to another, so a pair such as MatingTimes 3 and
    /// ConceptionTimes 5 is stored as given.
    /// </summary>
    private int _MatingTimes;

    private int _ConceptionTimes;

    private int _BackloveTimes;

    private int _NonpregnantTimes;

    private int _AbortionTimes;

    private int _BirthTimes;

    private string _OnlineStatus;

    private string _SowStatus;

    private int _MilkPerformance;

    private int _Piggys;

    /// <summary>
    /// _ff through _mmm are twelve strings. Each is read and written only by the property with the
    /// same name minus the underscore.
    /// </summary>
    private string _ff;

    private string _fm;

    private string _mf;

    private string _mm;

    private string _fff;

    private string _ffm;

    private string _fmf;

    private string _fmm;

    private string _mff;

    private string _mfm;

    private string _mmf;

    private string _mmm;

    /// <summary>
    /// _parentpath is spelled in lowercase, unlike ParentPath in Channel and PigSty. Name-based
    /// mapping that is case-sensitive must match this exact casing.
    /// </summary>
    private string _parentpath;

    /// <summary>
    /// _WorkDays and _NotWorkDays are stored separately. Nothing here ties their sum to any span
    /// between the stored dates.
    /// </summary>
    private int _WorkDays;

    private int _NotWorkDays;

    private int _WeanTimes;

    /// <summary>
    /// Stored, not computed from _LastBirthTime or any other date, so it changes only when its
    /// setter is called.
    /// </summary>
    private int _BirthIntervalDays;

    /// <summary>
    /// Each Last...Time field holds a single timestamp. Setting a new one replaces the old one with
    /// no history kept, and nothing checks it against the matching counter.
    /// </summary>
    private DateTime? _LastMatingTime;

    private DateTime? _LastMatingCheckTime;

    private DateTime? _LastBackloveTime;

    private DateTime? _LastNonpregnantTime;

    private DateTime? _LastAbortionTime;

    private DateTime? _LastBirthTime;

    private DateTime? _LastWeanTime;

    private decimal _NowWeight;

    public int ID
    {
        get
        {
            return _ID;
        }
        set
        {
            _ID = value;
        }
    }

    public int UserID
    {
        get
        {
            return _UserID;
        }
        set
        {
            _UserID = value;
        }
    }

    public DateTime InsertTime
    {
        get
        {
            return _InsertTime;
        }
        set
        {
            _InsertTime = value;
        }
    }

    public string CorpID
    {
        get
        {
            return _CorpID;
        }
        set
        {
            _CorpID = value;
        }
    }

    public int DeptID
    {
        get
        {
            return _DeptID;
        }
        set
        {
            _DeptID = value;
        }
    }

    public string EarNumber
    {
        get
        {
            return _EarNumber;
        }
        set
        {
            _EarNumber = value;
        }
    }

    /// <summary>
    /// The prefixed properties in this class map to unprefixed fields: DraneraCodd_Sex to _Sex,
    /// DraneraCodu_Variety to _Variety, and likewise for Source, InbreedDegree, Rating, IsOut,
    /// OnlineStatus and SowStatus. Two different prefixes are used, and the prefixed name is the
    /// one callers and name-based binding see.
    /// </summary>
    public string DraneraCodd_Sex
    {
        get
        {
            return _Sex;
        }
        set
        {
            _Sex = value;
        }
    }

    public int PigstyID
    {
        get
        {
            return _PigstyID;
        }
        set
        {
            _PigstyID = value;
        }
    }

    public string FatherEarNumber
    {
        get
        {
            return _FatherEarNumber;
        }
        set
        {
            _FatherEarNumber = value;
        }
    }

    /// <summary>
    /// Both parent ear numbers are plain strings. Nothing here checks that they match the EarNumber
    /// of another Breeder or that they differ from this record's own EarNumber.
    /// </summary>
    public string MatherEarNumber
    {
        get
        {
            return _MatherEarNumber;
        }
        set
        {
            _MatherEarNumber = value;
        }
    }

    public string DraneraCodu_Variety
    {
        get
        {
            return _Variety;
        }
        set
        {
            _Variety = value;
        }
    }

    public string DraneraCodu_Source
    {
        get
        {
            return _Source;
        }
        set
        {
            _Source = value;
        }
    }

    public DateTime? Birthday
    {
        get
        {
            return _Birthday;
        }
        set
        {
            _Birthday = value;
        }
    }

    public decimal BirthWeight
    {
        get
        {
            return _BirthWeight;
        }
        set
        {
            _BirthWeight = value;
        }
    }

    public decimal WeanWeight
    {
        get
        {
            return _WeanWeight;
        }
        set
        {
            _WeanWeight = value;
        }
    }

    public DateTime? IncomeDate
    {
        get
        {
            return _IncomeDate;
        }
        set
        {
            _IncomeDate = value;
        }
    }

    public int IncomeDays
    {
        get
        {
            return _IncomeDays;
        }
        set
        {
            _IncomeDays = value;
        }
    }

    public string DraneraCodu_InbreedDegree
    {
        get
        {
            return _InbreedDegree;
        }
        set
        {
            _InbreedDegree = value;
        }
    }

    public string DraneraCodu_Rating
    {
        get
        {
            return _Rating;
        }
        set
        {
            _Rating = value;
        }
    }

    public string DraneraCodd_IsOut
    {
        get
        {
            return _IsOut;
        }
        set
        {
            _IsOut = value;
        }
    }

    public DateTime? OutDate
    {
        get
        {
            return _OutDate;
        }
        set
        {
            _OutDate = value;
        }
    }

    public string Remark
    {
        get
        {
            return _Remark;
        }
        set
        {
            _Remark = value;
        }
    }

    public int LeftTeatNumber
    {
        get
        {
            return _LeftTeatNumber;
        }
        set
        {
            _LeftTeatNumber = value;
        }
    }

    public int RightTeatNumber
    {
        get
        {
            return _RightTeatNumber;
        }
        set
        {
            _RightTeatNumber = value;
        }
    }

    public int MatingTimes
    {
        get
        {
            return _MatingTimes;
        }
        set
        {
            _MatingTimes = value;
        }
    }

    public int ConceptionTimes
    {
        get
        {
            return _ConceptionTimes;
        }
        set
        {
            _ConceptionTimes = value;
        }
    }

    public int BackloveTimes
    {
        get
        {
            return _BackloveTimes;
        }
        set
        {
            _BackloveTimes = value;
        }
    }

    public int NonpregnantTimes
    {
        get
        {
            return _NonpregnantTimes;
        }
        set
        {
            _NonpregnantTimes = value;
        }
    }

    public int AbortionTimes
    {
        get
        {
            return _AbortionTimes;
        }
        set
        {
            _AbortionTimes = value;
        }
    }

    public int BirthTimes
    {
        get
        {
            return _BirthTimes;
        }
        set
        {
            _BirthTimes = value;
        }
    }

    public string DraneraCodd_OnlineStatus
    {
        get
        {
            return _OnlineStatus;
        }
        set
        {
            _OnlineStatus = value;
        }
    }

    public string DraneraCodd_SowStatus
    {
        get
        {
            return _SowStatus;
        }
        set
        {
            _SowStatus = value;
        }
    }

    public int MilkPerformance
    {
        get
        {
            return _MilkPerformance;
        }
        set
        {
            _MilkPerformance = value;
        }
    }

    /// <summary>
    /// Piggys is stored independently of BirthTimes and of PigSty.Piggys. Updating one of them does
    /// not update the others.
    /// </summary>
    public int Piggys
    {
        get
        {
            return _Piggys;
        }
        set
        {
            _Piggys = value;
        }
    }

    public string ff
    {
        get
        {
            return _ff;
        }
        set
        {
            _ff = value;
        }
    }

    public string fm
    {
        get
        {
            return _fm;
        }
        set
        {
            _fm = value;
        }
    }

    public string mf
    {
        get
        {
            return _mf;
        }
        set
        {
            _mf = value;
        }
    }

    public string mm
    {
        get
        {
            return _mm;
        }
        set
        {
            _mm = value;
        }
    }

    public string fff
    {
        get
        {
            return _fff;
        }
        set
        {
            _fff = value;
        }
    }

    public string ffm
    {
        get
        {
            return _ffm;
        }
        set
        {
            _ffm = value;
        }
    }

    public string fmf
    {
        get
        {
            return _fmf;
        }
        set
        {
            _fmf = value;
        }
    }

    public string fmm
    {
        get
        {
            return _fmm;
        }
        set
        {
            _fmm = value;
        }
    }

    public string mff
    {
        get
        {
            return _mff;
        }
        set
        {
            _mff = value;
        }
    }

    public string mfm
    {
        get
        {
            return _mfm;
        }
        set
        {
            _mfm = value;
        }
    }

    public string mmf
    {
        get
        {
            return _mmf;
        }
        set
        {
            _mmf = value;
        }
    }

    public string mmm
    {
        get
        {
            return _mmm;
        }
        set
        {
            _mmm = value;
        }
    }

    public string parentpath
    {
        get
        {
            return _parentpath;
        }
        set
        {
            _parentpath = value;
        }
    }

    public int WorkDays
    {
        get
        {
            return _WorkDays;
        }
        set
        {
            _WorkDays = value;
        }
    }

    public int NotWorkDays
    {
        get
        {
            return _NotWorkDays;
        }
        set
        {
            _NotWorkDays = value;
        }
    }

    public int WeanTimes
    {
        get
        {
            return _WeanTimes;
        }
        set
        {
            _WeanTimes = value;
        }
    }

    public int BirthIntervalDays
    {
        get
        {
            return _BirthIntervalDays;
        }
        set
        {
            _BirthIntervalDays = value;
        }
    }

    public DateTime? LastMatingTime
    {
        get
        {
            return _LastMatingTime;
        }
        set
        {
            _LastMatingTime = value;
        }
    }

    public DateTime? LastMatingCheckTime
    {
        get
        {
            return _LastMatingCheckTime;
        }
        set
        {
            _LastMatingCheckTime = value;
        }
    }

    public DateTime? LastBackloveTime
    {
        get
        {
            return _LastBackloveTime;
        }
        set
        {
            _LastBackloveTime = value;
        }
    }

    public DateTime? LastNonpregnantTime
    {
        get
        {
            return _LastNonpregnantTime;
        }
        set
        {
            _LastNonpregnantTime = value;
        }
    }

    public DateTime? LastAbortionTime
    {
        get
        {
            return _LastAbortionTime;
        }
        set
        {
            _LastAbortionTime = value;
        }
    }

    public DateTime? LastBirthTime
    {
        get
        {
            return _LastBirthTime;
        }
        set
        {
            _LastBirthTime = value;
        }
    }

    public DateTime? LastWeanTime
    {
        get
        {
            return _LastWeanTime;
        }
        set
        {
            _LastWeanTime = value;
        }
    }

    /// <summary>
    /// NowWeight is separate from BirthWeight and WeanWeight. Setting it overwrites the previous
    /// value with no history kept.
    /// </summary>
    public decimal NowWeight
    {
        get
        {
            return _NowWeight;
        }
        set
        {
            _NowWeight = value;
        }
    }
}

/// <summary>
/// Holds a role as an Id, a Name and a UserClass number. Its key property is named Id, not ID as in
/// the other classes, which matters to any code that looks up keys by name.
/// </summary>
public class Role
{
    private int _Id;

    private string _Name;

    /// <summary>
    /// _UserClass is an unconstrained int. No range or list of allowed values is enforced here.
    /// </summary>
    private int _UserClass;

    public int Id
    {
        get
        {
            return _Id;
        }
        set
        {
            _Id = value;
        }
    }

    public string Name
    {
        get
        {
            return _Name;
        }
        set
        {
            _Name = value;
        }
    }

    public int UserClass
    {
        get
        {
            return _UserClass;
        }
        set
        {
            _UserClass = value;
        }
    }
}

namespace PigFarm2.SRPigSty
{
/// <summary>
/// Holds one PigSty record with the same tree fields as Channel (ParentID, ParentPath, Layer,
/// childs) plus stock figures. Amount with Weight, and Piggys with Piggysweight, are stored pairs.
/// Neither pair is derived from the other or from any Breeder data.
/// </summary>
public class PigSty
{
    private int _ID;

    private int _UserID;

    private DateTime _InsertTime;

    /// <summary>
    /// FeedTowerID is a bare int. Its default of 0 is indistinguishable from a link that was never
    /// assigned.
    /// </summary>
    private int _FeedTowerID;

    private int _ParentID;

    private string _ParentPath;

    /// <summary>
    /// _PigstyNumber is a string, while Breeder.PigstyID is an int, the same type as ID here. A
    /// Breeder value therefore lines up with ID, not with this number.
    /// </summary>
    private string _PigstyNumber;

    private int _PigTypeID;

    private int _DeptID;

    private string _CorpID;

    private int _Layer;

    private int _Orders;

    private int _childs;

    /// <summary>
    /// _Amount and _Weight are independent, so any average is left to callers. For example, Weight
    /// 600 over Amount 6 gives 100, while Amount 0 makes that decimal division throw
    /// DivideByZeroException.
    /// </summary>
    private int _Amount;

    private decimal _Weight;

    /// <summary>
    /// _Piggys and _Piggysweight form a second count-and-weight pair, kept apart from _Amount and
    /// _Weight. Neither pair updates the other.
    /// </summary>
    private int _Piggys;

    private decimal _Piggysweight;

    public int ID
    {
        get
        {
            return _ID;
        }
        set
        {
            _ID = value;
        }
    }

    public int UserID
    {
        get
        {
            return _UserID;
        }
        set
        {
            _UserID = value;
        }
    }

    public DateTime InsertTime
    {
        get
        {
            return _InsertTime;
        }
        set
        {
            _InsertTime = value;
        }
    }

    public int FeedTowerID
    {
        get
        {
            return _FeedTowerID;
        }
        set
        {
            _FeedTowerID = value;
        }
    }

    public int ParentID
    {
        get
        {
            return _ParentID;
        }
        set
        {
            _ParentID = value;
        }
    }

    public string ParentPath
    {
        get
        {
            return _ParentPath;
        }
        set
        {
            _ParentPath = value;
        }
    }

    public string PigstyNumber
    {
        get
        {
            return _PigstyNumber;
        }
        set
        {
            _PigstyNumber = value;
        }
    }

    public int PigTypeID
    {
        get
        {
            return _PigTypeID;
        }
        set
        {
            _PigTypeID = value;
        }
    }

    public int DeptID
    {
        get
        {
            return _DeptID;
        }
        set
        {
            _DeptID = value;
        }
    }

    public string CorpID
    {
        get
        {
            return _CorpID;
        }
        set
        {
            _CorpID = value;
        }
    }

    public int Layer
    {
        get
        {
            return _Layer;
        }
        set
        {
            _Layer = value;
        }
    }

    public int Orders
    {
        get
        {
            return _Orders;
        }
        set
        {
            _Orders = value;
        }
    }

    public int childs
    {
        get
        {
            return _childs;
        }
        set
        {
            _childs = value;
        }
    }

    public int Amount
    {
        get
        {
            return _Amount;
        }
        set
        {
            _Amount = value;
        }
    }

    public decimal Weight
    {
        get
        {
            return _Weight;
        }
        set
        {
            _Weight = value;
        }
    }

    public int Piggys
    {
        get
        {
            return _Piggys;
        }
        set
        {
            _Piggys = value;
        }
    }

    public decimal Piggysweight
    {
        get
        {
            return _Piggysweight;
        }
        set
        {
            _Piggysweight = value;
        }
    }
}
}

/// <summary>
/// Holds one move record: a GroupNumber, an IntoGroupNumber, an Amount and Weight, a nullable
/// MoveTime and a MoveStyID. None of these values is checked against PigSty or any other record, so
/// the same group number may appear in both group fields.
/// </summary>
public class MoveGroup
{
    private int _ID;

    private int _UserID;

    private DateTime _InsertTime;

    private string _CorpID;

    private int _DeptID;

    private string _GroupNumber;

    private string _IntoGroupNumber;

    /// <summary>
    /// Amount and Weight here are set by the caller. Changing them does not touch PigSty.Amount or
    /// PigSty.Weight.
    /// </summary>
    private int _Amount;

    private decimal _Weight;

    /// <summary>
    /// _MoveTime is nullable and separate from _InsertTime. A record can hold a null MoveTime while
    /// InsertTime holds either DateTime.MinValue or a value that was set.
    /// </summary>
    private DateTime? _MoveTime;

    private int _MoveStyID;

    public int ID
    {
        get
        {
            return _ID;
        }
        set
        {
            _ID = value;
        }
    }

    public int UserID
    {
        get
        {
            return _UserID;
        }
        set
        {
            _UserID = value;
        }
    }

    public DateTime InsertTime
    {
        get
        {
            return _InsertTime;
        }
        set
        {
            _InsertTime = value;
        }
    }

    public string CorpID
    {
        get
        {
            return _CorpID;
        }
        set
        {
            _CorpID = value;
        }
    }

    public int DeptID
    {
        get
        {
            return _DeptID;
        }
        set
        {
            _DeptID = value;
        }
    }

    public string GroupNumber
    {
        get
        {
            return _GroupNumber;
        }
        set
        {
            _GroupNumber = value;
        }
    }

    public string IntoGroupNumber
    {
        get
        {
            return _IntoGroupNumber;
        }
        set
        {
            _IntoGroupNumber = value;
        }
    }

    public int Amount
    {
        get
        {
            return _Amount;
        }
        set
        {
            _Amount = value;
        }
    }

    public decimal Weight
    {
        get
        {
            return _Weight;
        }
        set
        {
            _Weight = value;
        }
    }

    public DateTime? MoveTime
    {
        get
        {
            return _MoveTime;
        }
        set
        {
            _MoveTime = value;
        }
    }

    public int MoveStyID
    {
        get
        {
            return _MoveStyID;
        }
        set
        {
            _MoveStyID = value;
        }
    }
}

/// <summary>
/// Holds a named entry with a price, plus the same ID, UserID and InsertTime trio used by most
/// classes here.
/// </summary>
public class FuncClass
{
    private int _ID;

    private int _UserID;

    private DateTime _InsertTime;

    private string _FuncClassName;

    /// <summary>
    /// _Price is a decimal, so base-ten amounts such as 0.10 are stored exactly, unlike with
    /// double. Nothing here rejects zero or negative prices.
    /// </summary>
    private decimal _Price;

    public int ID
    {
        get
        {
            return _ID;
        }
        set
        {
            _ID = value;
        }
    }

    public int UserID
    {
        get
        {
            return _UserID;
        }
        set
        {
            _UserID = value;
        }
    }

    public DateTime InsertTime
    {
        get
        {
            return _InsertTime;
        }
        set
        {
            _InsertTime = value;
        }
    }

    public string FuncClassName
    {
        get
        {
            return _FuncClassName;
        }
        set
        {
            _FuncClassName = value;
        }
    }

    public decimal Price
    {
        get
        {
            return _Price;
        }
        set
        {
            _Price = value;
        }
    }
}
