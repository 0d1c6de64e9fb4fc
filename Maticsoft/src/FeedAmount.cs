/*
 * Holds one feed quantity entry for a CorpID and DeptID on an optional InventoryDate. Amount and
 * RealAmount are kept as two independent decimals. Every property simply reads or writes its
 * field, and nothing relates the two amounts to each other.
 */
using System;

namespace PigFarm2.SRFeedAmount
{
public class FeedAmount
{
    private int id;
    private int userid;
    private DateTime inserttime;
    private string corpid;
    private int deptid;
    /// <summary>
    /// InventoryDate is nullable and starts null, while InsertTime starts at DateTime.MinValue, so
    /// the two need different checks for "not set".
    /// </summary>
    private DateTime? inventorydate;
    /// <summary>
    /// Holds an int even though the property name ends in FeedName, so no name text is stored here.
    /// </summary>
    private int nnjydidfeedfeedname;
    private decimal amount;
    /// <summary>
    /// Decimal keeps exact base-10 values, so amounts like 0.1 add up without binary rounding
    /// drift.
    /// </summary>
    private decimal realamount;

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

    public DateTime? InventoryDate
    {
        get
        {
            return inventorydate;
        }

        set
        {
            inventorydate = value;
        }
    }

    public int DraneraID_Feed_FeedName
    {
        get
        {
            return nnjydidfeedfeedname;
        }

        set
        {
            nnjydidfeedfeedname = value;
        }
    }

    public decimal Amount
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

    public decimal RealAmount
    {
        get
        {
            return realamount;
        }

        set
        {
            realamount = value;
        }
    }
}
}
