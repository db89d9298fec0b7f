namespace EVROVEL.Application.Repository
{
    /// <summary>
    /// Outcome of a repository write.
    /// </summary>
    public class RepositoryResult
    {
        public bool IsSuccess { get; set; }

        /// <summary>
        /// Number of rows written.
        /// </summary>
        public int InteractData { get; set; }

        public string Message { get; set; }
    }
}
