/*
 * Stores a carrier's code, name and postal details, with optional links to a company and a
 * country, and lists the buyer plans, delivery documents and orders that point at it.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Carrier
{
    public int CarrierId { get; set; }

    /// <summary>
    /// Code and Name use null!, so they read null on a new carrier until set.
    /// </summary>
    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    /// <summary>
    /// The property is spelled Adress; renaming it changes the member every caller uses.
    /// </summary>
    public string? Adress { get; set; }

    public string? PostalCode { get; set; }

    public string? City { get; set; }

    public string? Province { get; set; }

    public int? CountryId { get; set; }

    /// <summary>
    /// Optional, so a carrier can exist without being tied to a company.
    /// </summary>
    public int? CompanyId { get; set; }

    public string? ExternalCode { get; set; }

    public virtual ICollection<BuyerPlan> BuyerPlans { get; set; } = new List<BuyerPlan>();

    public virtual Company? Company { get; set; }

    public virtual Country? Country { get; set; }

    public virtual ICollection<DeliveryDocument> DeliveryDocuments { get; set; } = new List<DeliveryDocument>();

    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();
}
