using eTaxGo.Domain.Core.Events;
using FluentValidation.Results;
using MediatR;

namespace eTaxGo.Domain.Core.Commands
{
    /// <summary>
    /// A request sent through the mediator; IsValid fills ValidationResult.
    /// </summary>
    public abstract class Command : Message, IRequest<bool>
    {
        public DateTime Timestamp { get; private set; } = DateTime.Now;

        public ValidationResult ValidationResult { get; set; }

        public abstract bool IsValid();
    }
}
