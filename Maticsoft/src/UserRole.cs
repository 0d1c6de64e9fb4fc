/// <summary>
/// Links one user ID to one role ID through two int properties, both 0 until set.
/// </summary>
public class UserRole
{
    private int _UserId ;
	private int _RoleId ;

    public UserRole()
    {
    }

	public  int UserId {
		get {
			return _UserId;
		}
		set {
			_UserId = value;
		}
	}

	public  int RoleId {
		get {
			return _RoleId;
		}
		set {
			_RoleId = value;
		}
	}
}
