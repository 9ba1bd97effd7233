/*
 * Holds an int id, an int CompanyId and an optional SenderCompanyId, plus string fields for owner
 * type, region and other codes, environment, VAT and fiscal codes, and User, Password and Pin
 * values.
 */
using System;
namespace Dtos;
public partial class HealthInsuranceSettingDto
{
    public int HealthInsuranceSettingsId { get; set; }

    public int CompanyId { get; set; }

    public string OwnerType { get; set; }

    public string RegionCode { get; set; }

    public string Aslcode { get; set; }

    public string Ssacode { get; set; }

    public int? SenderCompanyId { get; set; }

    public string Environment { get; set; }

    public string VatCode { get; set; }

    public string FiscalCode { get; set; }

    public string User { get; set; }

    public string Password { get; set; }

    public string Pin { get; set; }
}
