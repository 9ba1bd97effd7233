/*
 * Pairs a contact id with a birth date, and either one can be null.
 */
using System;

namespace Entities.Entities
{
    public partial class CrmcontactBirthDate
    {
        public Guid? ContactId { get; set; }

        public DateOnly? BirthDate { get; set; }
    }
}
