/*
 * Integration event carrying a single message string.
 */
using EventBus.Events;

namespace eTaxGo.Core.Domain.Events
{
    public class TestDelayMsgEvent : IntegrationEvent
    {
        public TestDelayMsgEvent(string message)
        {
            Message = message;
        } 

        public string Message { get; set; }
    }
}
