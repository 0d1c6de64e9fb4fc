/*
 * Holds one department record whose ParentID, ParentPath, Layer, Orders and childs values are
 * stored side by side. Nothing here derives one of these from another or keeps them consistent, so
 * code that adds or moves a department must update each of them itself. Every property is a direct
 * pass-through to its private field.
 */
using System;

public class Dept
{
    private int id;
    private int userid;
    private DateTime inserttime;
    private int agentid;
    /// <summary>
    /// ParentID defaults to 0 on a new instance, so a record built without setting it reads the
    /// same as one given 0 explicitly.
    /// </summary>
    private int parentid;
    private string deptname;
    /// <summary>
    /// DraneraCodd_IsFarm stores a string, not a bool, so any text is accepted and tests against it
    /// are string comparisons.
    /// </summary>
    private string nnjydcoddisfarm;
    private string tel;
    private string staff;
    private string parentpath;
    private int layer;
    private int orders;
    private int childs1;
    private string corpid;
    private int maxsows;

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

    public int AgentID
    {
        get
        {
            return agentid;
        }

        set
        {
            agentid = value;
        }
    }

    public int ParentID
    {
        get
        {
            return parentid;
        }

        set
        {
            parentid = value;
        }
    }

    public string DeptName
    {
        get
        {
            return deptname;
        }

        set
        {
            deptname = value;
        }
    }

    public string DraneraCodd_IsFarm
    {
        get
        {
            return nnjydcoddisfarm;
        }

        set
        {
            nnjydcoddisfarm = value;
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

    public string Staff
    {
        get
        {
            return staff;
        }

        set
        {
            staff = value;
        }
    }

    public string ParentPath
    {
        get
        {
            return parentpath;
        }

        set
        {
            parentpath = value;
        }
    }

    public int Layer
    {
        get
        {
            return layer;
        }

        set
        {
            layer = value;
        }
    }

    public int Orders
    {
        get
        {
            return orders;
        }

        set
        {
            orders = value;
        }
    }

    /// <summary>
    /// The property is named childs while its field is childs1, so code that reflects over property
    /// names sees childs.
    /// </summary>
    public int childs
    {
        get
        {
            return childs1;
        }

        set
        {
            childs1 = value;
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

    /// <summary>
    /// MaxSows is an int with no upper or lower bound enforced here, so negative values are kept as
    /// given.
    /// </summary>
    public int MaxSows
    {
        get
        {
            return maxsows;
        }

        set
        {
            maxsows = value;
        }
    }
}
