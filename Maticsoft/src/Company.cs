/*
 * Holds one company record as a mutable set of values. Every property reads or writes its own
 * private field directly, with no validation, conversion or shared state. Setters can therefore be
 * called in any order, and any value, including null strings or negative ints, is kept exactly as
 * given.
 */
using System;

namespace PigFarm2.SRCompany
{
public class Company
{
    /// <summary>
    /// Value-type fields start at 0 and InsertTime at DateTime.MinValue until they are set, so an
    /// unset ID reads as 0.
    /// </summary>
    private int id;
    private int userid;
    private DateTime inserttime;
    /// <summary>
    /// CorpID is a string, unlike the int ID and UserID, so comparisons against it are text
    /// comparisons.
    /// </summary>
    private string corpid;
    private string companyname;
    private string address;
    private string contactor;
    private string tel;
    private string mobiletel;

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

    public string CompanyName
    {
        get
        {
            return companyname;
        }

        set
        {
            companyname = value;
        }
    }

    public string Address
    {
        get
        {
            return address;
        }

        set
        {
            address = value;
        }
    }

    public string Contactor
    {
        get
        {
            return contactor;
        }

        set
        {
            contactor = value;
        }
    }

    public string Tel
    {
        get
        {
            return tel;
        }

        set
        {
            tel = value;
        }
    }

    public string MobileTel
    {
        get
        {
            return mobiletel;
        }

        set
        {
            mobiletel = value;
        }
    }

}
}
