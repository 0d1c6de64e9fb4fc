/*
 * Holds one account's login data: an id, email, login name, display name, password and a UserClass
 * number, each in a private field behind a get/set property.
 */
namespace Maticsoft.Model
{
    /// <summary>
    /// Unlike the other models, this class is neither [Serializable] nor partial. Binary
    /// serialization of it throws, and all its members live in this one declaration.
    /// </summary>
    public class User
    {
        public User()
        { }
        #region Model
        private int _Id;
        private string _Email;
        private string _LoginName;
        private string _Name;
        private string _Password;
        private int _UserClass;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        public string LoginName
        {
            get { return _LoginName; }
            set { _LoginName = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// Password is stored and returned exactly as assigned. This class does no processing or
        /// comparison of it.
        /// </summary>
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        public int UserClass
        {
            get { return _UserClass; }
            set { _UserClass = value; }
        }
        #endregion Model
    }
}
