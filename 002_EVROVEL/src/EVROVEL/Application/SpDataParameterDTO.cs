namespace EVROVEL.Application
{
    /// <summary>
    /// 存储过程调用参数
    /// </summary>
    public class SpDataParameterDTO
    {
        /// <param name="isStore">是否存储过程</param>
        /// <param name="timeout">超时(秒)</param>
        /// <param name="name">存储过程名</param>
        /// <param name="keyValues">参数(名、值交替)</param>
        public SpDataParameterDTO(bool isStore, int timeout, string name, dynamic[] keyValues)
        {
            IsStore = isStore;
            Timeout = timeout;
            Name = name;
            // The array reference is kept, not copied, so later changes to the caller's array show
            // here.
            KeyValues = keyValues;
        }

        public bool IsStore { get; set; }

        public int Timeout { get; set; }

        public string Name { get; set; }

        public object[] KeyValues { get; set; }
    }
}
