/*
 * Pairs a contact id with a birth date, both nullable.
 */
namespace Dtos;

public class CrmcontactBirthDateDto
{
    public Guid? ContactId { get; set; }

    public DateOnly? BirthDate { get; set; }
}
