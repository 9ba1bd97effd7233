/*
 * Holds the outcome of one processed job: an elaboration time, a status, error text, an order
 * number, a receipt handle and an external job Guid. Every field except Id is optional.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class JobResultDto
    {
        public int Id { get; set; }

        public DateTime? ElaboratedOn { get; set; }

        public string? PegasoOrderNumber { get; set; }

        public string? Status { get; set; }

        public string? Error { get; set; }

        public string? ReceiptHandle { get; set; }

        public Guid? ExternalSystemJobId { get; set; }
    }
}
