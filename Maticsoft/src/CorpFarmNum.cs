/*
 * Carries values for one CorpID through plain get/set properties backed by private fields. Nothing
 * is checked or derived from anything else. The class sits in the global namespace, unlike
 * Company.
 */
using System;

public class CorpFarmNum
{
    private string corpid;
    private int farmnum;
    /// <summary>
    /// RegTime, OpenTime and ServiceEndDate are nullable, so an unset date reads as null rather
    /// than DateTime.MinValue, and callers must test HasValue before using Value.
    /// </summary>
    private DateTime? regtime;
    private DateTime? opentime;
    /// <summary>
    /// IsOpen is an int, not a bool, and its setter accepts any int, so code reading it must decide
    /// how to treat values other than 0 and 1.
    /// </summary>
    private int isopen;
    private string contactor;
    private string nnjydcoddagentarea;
    private int buysows;
    private DateTime? serviceenddate;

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

    public int FarmNum
    {
        get
        {
            return farmnum;
        }

        set
        {
            farmnum = value;
        }
    }

    public DateTime? RegTime
    {
        get
        {
            return regtime;
        }

        set
        {
            regtime = value;
        }
    }

    public DateTime? OpenTime
    {
        get
        {
            return opentime;
        }

        set
        {
            opentime = value;
        }
    }

    public int IsOpen
    {
        get
        {
            return isopen;
        }

        set
        {
            isopen = value;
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

    public string DraneraCodd_AgentArea
    {
        get
        {
            return nnjydcoddagentarea;
        }

        set
        {
            nnjydcoddagentarea = value;
        }
    }

    public int BuySows
    {
        get
        {
            return buysows;
        }

        set
        {
            buysows = value;
        }
    }

    public DateTime? ServiceEndDate
    {
        get
        {
            return serviceenddate;
        }

        set
        {
            serviceenddate = value;
        }
    }
}
