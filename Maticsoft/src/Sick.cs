/*
 * Records one sickness entry tied to a CorpID, DeptID and PigStyID, with two ear-number strings, a
 * count and an age in days. The properties are straight field accessors with no checks. An entry
 * can therefore carry both ear numbers, either one of them, or neither.
 */
using System;

namespace PigFarm2.SRSick
{
public class Sick
{
	private int id;
    private int userid;
    private DateTime inserttime;
    private string corpid;
    private int deptid;
    /// <summary>
    /// SickTime is nullable and defaults to null, unlike InsertTime, which defaults to
    /// DateTime.MinValue.
    /// </summary>
    private DateTime? sicktime;
    private int pigstyid;
    /// <summary>
    /// The DraneraCodu_SickName text is stored exactly as given, with no lookup or normalisation
    /// happening here.
    /// </summary>
    private string nnjydcodusickname;
    private string sowearnumber;
    private string earnumber;
    /// <summary>
    /// Amount here is an int, while FeedAmount and the vaccine classes use decimal for their
    /// Amount. Values from those classes cannot be assigned here without an explicit conversion.
    /// </summary>
    private int amount;
    /// <summary>
    /// BirthDays is kept as a plain number, not computed from any date, so it does not change as
    /// time passes unless a caller sets it again.
    /// </summary>
    private int birthdays;
    private string remark;

    public int ID
    {
        get
        {
            return id;
        }

        set
        {
            id = value;
        }
    }

    public int UserID
    {
        get
        {
            return userid;
        }

        set
        {
            userid = value;
        }
    }

    public DateTime InsertTime
    {
        get
        {
            return inserttime;
        }

        set
        {
            inserttime = value;
        }
    }

    public string CorpID
    {
        get
        {
            return corpid;
        }

        set
        {
            corpid = value;
        }
    }

    public int DeptID
    {
        get
        {
            return deptid;
        }

        set
        {
            deptid = value;
        }
    }

    public DateTime? SickTime
    {
        get
        {
            return sicktime;
        }

        set
        {
            sicktime = value;
        }
    }

    public int PigStyID
    {
        get
        {
            return pigstyid;
        }

        set
        {
            pigstyid = value;
        }
    }

    public string DraneraCodu_SickName
    {
        get
        {
            return nnjydcodusickname;
        }

        set
        {
            nnjydcodusickname = value;
        }
    }

    public string SowEarNumber
    {
        get
        {
            return sowearnumber;
        }

        set
        {
            sowearnumber = value;
        }
    }

    public string EarNumber
    {
        get
        {
            return earnumber;
        }

        set
        {
            earnumber = value;
        }
    }

    public int Amount
    {
        get
        {
            return amount;
        }

        set
        {
            amount = value;
        }
    }

    public int BirthDays
    {
        get
        {
            return birthdays;
        }

        set
        {
            birthdays = value;
        }
    }

    public string Remark
    {
        get
        {
            return remark;
        }

        set
        {
            remark = value;
        }
    }
}
}
