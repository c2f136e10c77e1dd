/*
 * Wraps a result of any type with an optional status that carries a code and a description.
 */
namespace eTaxGo.Core.Domain.Models
{
    public class CoreResponseMessage<T>
    {
        public RStatus? Status { get; set; }
        public T Data { get; set; }

        /// <summary>
        /// status defaults to null, so callers can pass just the value when there is no status to
        /// report.
        /// </summary>
        public CoreResponseMessage(T value, RStatus? status = null)
        {
            Data = value;
            Status = status;
        }
    }

    public class RStatus
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
