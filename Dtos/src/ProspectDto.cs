/*
 * Carries a prospect's name, phone, email and notes under a Guid id. AuthSensitiveData and
 * TransferTime are nullable, so null means no value recorded.
 */
using System;

namespace Dtos
{
    public class ProspectDto
    {
        
        public Guid ProspectsId { get; set; }

        
        public string FirstName { get; set; }

        
        public string LastName { get; set; }

        
        public string Tel { get; set; }

        
        public string Email { get; set; }

        
        public string Notes { get; set; }

        
        public bool? AuthSensitiveData { get; set; }

        
        public DateTime? TransferTime { get; set; }
    }
}
