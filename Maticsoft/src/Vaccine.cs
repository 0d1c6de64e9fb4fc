/*
 * A plain data holder for one vaccine item: its class code, name and default unit. Every property
 * passes straight through to one private field, with no checks or derived values.
 */
using System;

namespace PigFarm2.SRVaccine
{
public class Vaccine
{
    private int id;
    private int userid;
    private DateTime inserttime;
    private string corpid;
    /// <summary>
    /// The backing field name differs from the public property DraneraCodu_VaccineClass, so the two
    /// must be searched separately.
    /// </summary>
    private string nnjydcodevaccineclass;
    private string vaccinename;
    /// <summary>
    /// The unit is free text with no check against a list.
    /// </summary>
    private string unitname;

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

    public string DraneraCodu_VaccineClass
    {
        get
        {
            return nnjydcodevaccineclass;
        }

        set
        {
            nnjydcodevaccineclass = value;
        }
    }

    public string VaccineName
    {
        get
        {
            return vaccinename;
        }

        set
        {
            vaccinename = value;
        }
    }

    public string UnitName
    {
        get
        {
            return unitname;
        }

        set
        {
            unitname = value;
        }
    }
}
}
