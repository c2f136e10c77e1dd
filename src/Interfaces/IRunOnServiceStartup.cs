namespace eTaxGo.Core.Domain.Interfaces
{
    /// <summary>
    /// Interface for services that need to run after the service has started
    /// </summary>
    public interface IRunOnServiceStartup
    {
        /// <summary>
        /// The task to run when the service starts
        /// </summary>
        /// <returns></returns>
        Task RunAsync();
    }
}
