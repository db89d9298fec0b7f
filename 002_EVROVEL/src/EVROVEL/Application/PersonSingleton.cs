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

        public string PhoneNum { get; set; }

        public UserDto UserInfo { get; set; }
    }
}
