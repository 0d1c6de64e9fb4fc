/*
 * Holds one vaccine-use entry for a pig sty: which vaccine as an int, when, an ear number, a pig
 * count, and an amount with a price. Each property is a direct field accessor. No count, amount or
 * date is checked or derived from the others.
 */
using System;

namespace PigFarm2.SRVaccineConsume
{
public class VaccineConsume
{
    private int id;
    private int userid;
    private DateTime inserttime;
    private string corpid;
    private int deptid;
    private int pigstyid;
    private int nnjydidvaccinevaccinename;
    /// <summary>
    /// ConsumeTime is nullable and starts null, while InsertTime starts at DateTime.MinValue.
    /// </summary>
    private DateTime? consumetime;
    /// <summary>
    /// EarNumber is a single string, so an entry with a PigAmount above 1 still has only one
    /// ear-number field.
    /// </summary>
    private string earnumber;
    /// <summary>
    /// PigAmount is an int and Amount is a decimal, and they are separate values. Nothing here
    /// multiplies Price by either of them to give a total.
    /// </summary>
    private int pigamount;
    private decimal amount;
    private decimal price;
    /// <summary>
    /// Remark starts null and accepts any length.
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

    public DateTime? ConsumeTime
    {
        get
        {
            return consumetime;
        }

        set
        {
            consumetime = value;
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

    public int PigAmount
    {
        get
        {
            return pigamount;
        }

        set
        {
            pigamount = value;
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
