using EVROVEL.Application.DTO;

namespace EVROVEL.Application
{
    /// <summary>
    /// The person logged in: phone number and user information.
    /// </summary>
    public class PersonSingleton
    {
        private static PersonSingleton instance;
        private static readonly object locker = new object();

        private PersonSingleton()
        {
        }

        public static PersonSingleton GetInstance()
        {
            lock (locker)
            {
                if (instance == null)
                {
                    instance = new PersonSingleton();
                }
                return instance;
            }
        }

        /// <summary>
        /// The person's phone number: the one the platform last gave for it (UserInfo), else the one it logged in with.
        /// </summary>
        public string PhoneNum
        {
            get { return UserInfo?.phone ?? client.CurrentUserInfo.MOBILE; }
        }

        public UserDto UserInfo { get; set; }
    }
}
