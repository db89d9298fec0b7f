namespace EVROVEL.Application
{
    public static class BaseScheme
    {
        /// <summary>
        /// The scheme user service of the scheme named by include.
        /// </summary>
        public static SchemeUserService GetBaseScheme(string include)
        {
            return new SchemeUserService(include);
        }
    }
}
