namespace eTaxGo.Core.Domain.Models
{
    /// <summary>
    /// Redis connection settings; the defaults apply when configuration leaves a value out.
    /// </summary>
    public class RedisSettings
    {
        public string ConnectionString { get; set; } = null!;
        public string? Password { get; set; }

        /// <summary>
        /// All three timeouts default to 2000.
        /// </summary>
        public int ConnectTimeout { get; set; } = 2000;
        public int SyncTimeout { get; set; } = 2000;
        public int AsyncTimeout { get; set; } = 2000;
        /// <summary>
        /// False lets startup go on when the first connection attempt fails.
        /// </summary>
        public bool AbortConnect { get; set; } = false;

        /// <summary>
        /// TCP keep-alive in seconds.
        /// </summary>
        public int KeepAlive { get; set; } = 3600;

        public bool Ssl { get; set; } = false;

        /// <summary>
        /// Default TTL for cached company data, in seconds.
        /// </summary>
        public int? CompanyCacheTtlSeconds { get; set; }
    }
}
