/// <summary>
/// 权限Entity
/// </summary>
public class Authority
{
    /// <summary>
    /// Every backing field here is plain storage: nothing in the class checks or derives values, so
    /// a new Authority holds 0 in each int and null in each string until set.
    /// </summary>
    private int _Id ;                   // 自动生成的权限信息ID,主键
	private int _ParentID ;             // 上级权限
	private string _AuthorityName ;     // 权限名称
	private string _Url ;               // URL
	/// <summary>
	/// IsMenu is an int rather than a bool, so any integer is accepted, not just 0 and 1.
	/// </summary>
	private int _IsMenu ;               // 是否菜单
	private int _Orders ;               // 顺序
	/// <summary>
	/// Layer and Childs are stored values; nothing here recomputes them when ParentID changes.
	/// </summary>
	private int _Layer;                 // 层数
	private int _Childs;                // 子节点个数
    /// <summary>
    /// The setter accepts any integer, not only the classes listed above.
    /// </summary>
    private int _UserClass;             // 用户类型,1 类UserName是值整数登录，2类UserName 先类，uid存储企业NnjydUser映射uid1类 -- 班组后台,平台端登录用户 ，2类--企业前台界面设计

    /// <summary>
    /// 构造函数
    /// </summary>
    public Authority()
    {
    }

	public  int Id {
		get {
			return _Id;
		}
		set {
			_Id = value;
		}
	}

	public  int ParentID {
		get {
			return _ParentID;
		}
		set {
			_ParentID = value;
		}
	}

	public  string AuthorityName {
		get {
			return _AuthorityName;
		}
		set {
			_AuthorityName = value;
		}
	}

	public  string Url {
		get {
			return _Url;
		}
		set {
			_Url = value;
		}
	}

	public  int IsMenu {
		get {
			return _IsMenu;
		}
		set {
			_IsMenu = value;
		}
	}

	public  int Orders {
		get {
			return _Orders;
		}
		set {
			_Orders = value;
		}
	}

	public  int Layer {
		get {
			return _Layer;
		}
		set {
			_Layer = value;
		}
	}

	public  int Childs {
		get {
			return _Childs;
		}
		set {
			_Childs = value;
		}
	}

    public int UserClass
    {
        get
        {
            return _UserClass;
        }
        set
        {
            _UserClass = value;
        }
    }
}
