/*
 * Wraps a list of event notifications under Value. Each entry names a subscription, client state,
 * resource and change type, along with its expiry and last-modified times.
 */
using System;
using System.Collections.Generic;

namespace eTaxGo.Core.Domain.Models
{
    public class D365EventConsumeModel
    {
        public List<D365EventMetadata> Value { get; set; } = default!;
    }

    public class D365EventMetadata
    {
        public string? SubscriptionId { get; set; }
        public string? ClientState { get; set; }
        public DateTime ExpirationDateTime { get; set; }
        public string? Resource { get; set; }
        public string? ChangeType { get; set; }
        public DateTime LastModifiedDateTime { get; set; }
    }
}
