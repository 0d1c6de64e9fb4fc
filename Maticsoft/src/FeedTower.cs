/*
 * A plain data holder for one feed tower belonging to a company and department. Each property is a
 * bare get/set over one private field. Unset ints read 0, strings null, and InsertTime
 * DateTime.MinValue.
 */
using System;

namespace PigFarm2.SRFeedTower
{
public class FeedTower
{
    private int id;
    private int userid;
    private DateTime inserttime;
    private string corpid;
    private int deptid;
    /// <summary>
    /// The tower number is a string, so values such as leading zeros or letters are kept exactly as
    /// entered.
    /// </summary>
    private string feedtowernumber;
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

    public string FeedTowerNumber
    {
        get
        {
            return feedtowernumber;
        }

        set
        {
            feedtowernumber = value;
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
