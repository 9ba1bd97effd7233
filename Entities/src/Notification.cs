/*
 * Stores a message for an optional store with a type, subject, body and state, plus dismissal
 * details and an optional expiry time.
 */
using System;

namespace Entities.Entities
{
    public class Notification
    {
        public Guid NotificationId { get; set; }

        public int? StoreId { get; set; }

        /// <summary>
        /// Type, Subject, Body and State start as null with the compiler warning suppressed, so
        /// they read as null until assigned.
        /// </summary>
        public string Type { get; set; } = null!;

        public string Subject { get; set; } = null!;

        public string Body { get; set; } = null!;

        public string? Sender { get; set; }

        public string State { get; set; } = null!;

        /// <summary>
        /// The Utc suffix is only a name; the DateTime Kind is whatever the caller sets.
        /// </summary>
        public DateTime CreateTimeUtc { get; set; }

        public DateTime? DismissTimeUtc { get; set; }

        public int? DismissCashRegister { get; set; }

        public Guid? DismissUserId { get; set; }

        public DateTime? ExpiresAtUtc { get; set; }

        public string? ExternalKey { get; set; }

        public virtual SecuritySystemUser? DismissUser { get; set; }

        public virtual Store? Store { get; set; }
    }
}
