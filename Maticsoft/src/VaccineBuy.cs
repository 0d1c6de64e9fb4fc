/*
 * Holds one vaccine purchase entry: which vaccine and which company as int values, when it was
 * bought, and Amount, Price and Money as separate decimals. Every property reads or writes its
 * field directly. The three numbers therefore stay whatever callers set, and any relation between
 * them is kept outside this class.
 */
using System;

namespace PigFarm2.SRVaccineBuy
{
public class VaccineBuy
{
    private int id;
    private int userid;
    private DateTime inserttime;
    private string corpid;
    private int deptid;
    /// <summary>
    /// Both DraneraID_ properties store ints, so they hold no vaccine or company name text even
    /// though their suffixes mention names.
    /// </summary>
    private int nnjydidvaccinevaccinename;
    /// <summary>
    /// BuyTime is nullable and reads null until it is set.
    /// </summary>
    private DateTime? buytime;
    private decimal amount;
    private decimal price;
    /// <summary>
    /// Nothing here computes Money from Amount and Price. For Amount 10 and Price 2.5, the caller
    /// must itself store 25 if that total is wanted; otherwise Money stays 0.
    /// </summary>
    private decimal money;
    private int nnjydidcompanycompanyname;
    /// <summary>
    /// Remark defaults to null, not to an empty string.
    /// </summary>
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

    public int DraneraID_Vaccine_VaccineName
    {
        get
        {
            return nnjydidvaccinevaccinename;
        }

        set
        {
            nnjydidvaccinevaccinename = value;
        }
    }

    public DateTime? BuyTime
    {
        get
        {
            return buytime;
        }

        set
        {
            buytime = value;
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

    public decimal Price
    {
        get
        {
            return price;
        }

        set
        {
            price = value;
        }
    }

    public decimal Money
    {
        get
        {
            return money;
        }

        set
        {
            money = value;
        }
    }

    public int DraneraID_Company_CompanyName
    {
        get
        {
            return nnjydidcompanycompanyname;
        }

        set
        {
            nnjydidcompanycompanyname = value;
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
