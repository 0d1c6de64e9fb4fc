/*
 * Holds one named vaccine schedule entry: a vaccine and a pig type as ints, a prompt type string,
 * begin and end values, and a dose. All properties pass straight through to their fields. The
 * class sits in the global namespace, unlike VaccineBuy and VaccineConsume.
 */
using System;

public class VaccineProgram
{
    private int id;
    private int userid;
    private DateTime inserttime;
    private string corpid;
    private int deptid;
    private string vaccineprogramname;
    private int nnjydidvaccinevaccinename;
    private int pigtypeid;
    /// <summary>
    /// DraneraCodd_PromptType is free text here, and nothing limits it to a fixed set of values.
    /// </summary>
    private string nnjydcoddprompttype;
    /// <summary>
    /// VaccineBegin and VaccineEnd are strings, not dates or numbers, so nothing parses them or
    /// checks that begin comes before end. Callers that compare them must parse them first, since
    /// as text "10" sorts before "9".
    /// </summary>
    private string vaccinebegin;
    private string vaccineend;
    /// <summary>
    /// Dose is an int, so a fractional dose such as 0.5 cannot be stored, unlike the decimal Amount
    /// in VaccineConsume.
    /// </summary>
    private int dose;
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

    public string VaccineProgramName
    {
        get
        {
            return vaccineprogramname;
        }

        set
        {
            vaccineprogramname = value;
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

    public int PigTypeID
    {
        get
        {
            return pigtypeid;
        }

        set
        {
            pigtypeid = value;
        }
    }

    public string DraneraCodd_PromptType
    {
        get
        {
            return nnjydcoddprompttype;
        }

        set
        {
            nnjydcoddprompttype = value;
        }
    }

    public string VaccineBegin
    {
        get
        {
            return vaccinebegin;
        }

        set
        {
            vaccinebegin = value;
        }
    }

    public string VaccineEnd
    {
        get
        {
            return vaccineend;
        }

        set
        {
            vaccineend = value;
        }
    }

    public int Dose
    {
        get
        {
            return dose;
        }

        set
        {
            dose = value;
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
