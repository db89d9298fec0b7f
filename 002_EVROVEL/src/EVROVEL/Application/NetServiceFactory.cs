using System;

namespace EVROVEL.Application
{
    /// <summary>
    /// 远程服务工厂
    /// </summary>
    public static class NetServiceFactory
    {
        /// <summary>
        /// Each call makes a new instance. Any type other than these two interfaces throws
        /// NotSupportedException with the type's full name.
        /// </summary>
        public static T Create<T>() where T : class
        {
            if (typeof(T) == typeof(IUserService))
            {
                return new UserService() as T;
            }
            if (typeof(T) == typeof(IUspCommonInvokeService))
            {
                return new UspCommonInvokeService() as T;
            }
            throw new NotSupportedException(typeof(T).FullName);
        }
    }
}
