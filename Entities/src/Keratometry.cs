/*
 * Keratometry record for a contact at a store. It holds a number, creation, change, expiry,
 * receive and transfer times, optional prescriber and optician links, and the same set of
 * measurements for each eye. Every measurement is a nullable decimal and each eye has its own
 * free-text notes, so a record can hold data for one eye only or partial data.
 */
using System;

namespace Entities.Entities;

public class Keratometry
{
    public Guid KeratometryId { get; set; }
    public int? Number { get; set; }
    public int? StoreId { get; set; }
    public Guid? ContactId { get; set; }
    public DateTime? CreateTime { get; set; }
    /// <summary>
    /// CreatedBy is free text, unlike OpticianId, which links to a user.
    /// </summary>
    public string CreatedBy { get; set; }
    public DateTime? ModifyTime { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public DateTime? ReceiveTime { get; set; }
    public DateTime? TransferTime { get; set; }
    /// <summary>
    /// K1 is stored in two separate fields, one for each unit suffix, and nothing here converts one
    /// into the other.
    /// </summary>
    public decimal? RightEyeHorizontalK1inMm { get; set; }
    public decimal? RightEyeHorizontalK1inDpt { get; set; }
    public decimal? RightEyeHorizontalAxis { get; set; }
    public decimal? RightEyeVerticalK2inMm { get; set; }
    public decimal? RightEyeVerticalK2inDpt { get; set; }
    public decimal? RightEyeVerticalAxis { get; set; }
    public decimal? RightEyeCornealDiameter { get; set; }
    public decimal? RightEyeSchirmerInMm { get; set; }
    public decimal? RightEyeTbutinSec { get; set; }
    public decimal? RightEyeSia { get; set; }
    public decimal? RightEyeIncisionLocation { get; set; }
    public decimal? RightEyeMydriasis { get; set; }
    public decimal? RightEyeMeiosis { get; set; }
    public decimal? RightEyeIolmeanSpherePower { get; set; }
    public string RightEyeNotes { get; set; }
    /// <summary>
    /// The left-eye fields mirror the right-eye ones name for name.
    /// </summary>
    public decimal? LeftEyeHorizontalK1inMm { get; set; }
    public decimal? LeftEyeHorizontalK1inDpt { get; set; }
    public decimal? LeftEyeHorizontalAxis { get; set; }
    public decimal? LeftEyeVerticalK2inMm { get; set; }
    public decimal? LeftEyeVerticalK2inDpt { get; set; }
    public decimal? LeftEyeVerticalAxis { get; set; }
    public decimal? LeftEyeCornealDiameter { get; set; }
    public decimal? LeftEyeSchirmerInMm { get; set; }
    public decimal? LeftEyeTbutinSec { get; set; }
    public decimal? LeftEyeSia { get; set; }
    public decimal? LeftEyeIncisionLocation { get; set; }
    public decimal? LeftEyeMydriasis { get; set; }
    public decimal? LeftEyeMeiosis { get; set; }
    public decimal? LeftEyeIolmeanSpherePower { get; set; }
    public string LeftEyeNotes { get; set; }
    public Guid? PrescriberId { get; set; }
    public Guid? OpticianId { get; set; }

    public virtual Contact Contact { get; set; }
    /// <summary>
    /// The optician is a SecuritySystemUser, linked through OpticianId.
    /// </summary>
    public virtual SecuritySystemUser Optician { get; set; }
    public virtual Prescriber Prescriber { get; set; }
    public virtual Store Store { get; set; }
}
