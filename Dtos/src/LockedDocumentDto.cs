/*
 * Records a lock on one document at a store, with its document type and an optional user and lock
 * time.
 */
using System;

namespace Dtos
{
    public class LockedDocumentDto
    {
        public int LockedDocumentId { get; set; }

        public string DocumentId { get; set; }

        public int StoreId { get; set; }

        public string DocumentType { get; set; } = null;

        public Guid? UserId { get; set; }

        public DateTime? LockTime { get; set; }
    }
}
