/*
 * Records one clinical status for a contact at a store. It has a Guid key plus a separate int
 * number, and carries timestamps for creation, change, disable, transfer and receipt. Most of the
 * class is a grid of optional string measurements named by the prefix L or R, then Dist, Inter or
 * Near, then a measure. Every measurement is a string, so nothing here parses, validates or
 * converts units. Its order detail glass rows are nested in a list that starts empty.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class ClinicalStatusDto
{
    /// <summary>
    /// The Guid key and ClinicalStatusNumber are independent values; neither is derived from the
    /// other.
    /// </summary>
    public Guid ClinicalStatusId { get; set; }

    public int ClinicalStatusNumber { get; set; }

    public int StoreId { get; set; }

    public Guid ContactId { get; set; }

    /// <summary>
    /// Date only, with no time of day; null when unset.
    /// </summary>
    public DateOnly? ExpiryDate { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid? CreateUserId { get; set; }

    public DateTime? ModifyTime { get; set; }

    public DateTime? DisableTime { get; set; }

    /// <summary>
    /// TransferTime and FirstTransferTime are separate fields; the class does not set one from the
    /// other.
    /// </summary>
    public DateTime? TransferTime { get; set; }

    public DateTime? ReceiveTime { get; set; }

    public string? PerformedByType { get; set; }

    public string? PerformedByName { get; set; }

    public string? Notes { get; set; }

    /// <summary>
    /// The L block starts here. Its Inter group lists Add before Axis while the R block lists Axis
    /// before Add, so map the fields by name, not by position.
    /// </summary>
    public string? LDistAcuity { get; set; }

    public string? LDistAcuityaided { get; set; }

    public string? LDistAxis { get; set; }

    public string? LDistBase1 { get; set; }

    public string? LDistBase2 { get; set; }

    public string? LDistCylinder { get; set; }

    public string? LDistPd { get; set; }

    public string? LDistPrism1 { get; set; }

    public string? LDistPrism2 { get; set; }

    public string? LDistSphere { get; set; }

    public string? LHorzDecentration { get; set; }

    public string? LInterAcuity { get; set; }

    public string? LInterAcuityaided { get; set; }

    public string? LInterAdd { get; set; }

    public string? LInterAxis { get; set; }

    public string? LInterBase1 { get; set; }

    public string? LInterBase2 { get; set; }

    public string? LInterCylinder { get; set; }

    public string? LInterPd { get; set; }

    public string? LInterPrism1 { get; set; }

    public string? LInterPrism2 { get; set; }

    public string? LInterSphere { get; set; }

    /// <summary>
    /// Only the Inter groups carry a SegHeight field, on both sides.
    /// </summary>
    public string? LInterSegHeight { get; set; }

    public string? LNearAcuity { get; set; }

    public string? LNearAcuityaided { get; set; }

    public string? LNearAdd { get; set; }

    public string? LNearAxis { get; set; }

    public string? LNearBase1 { get; set; }

    public string? LNearBase2 { get; set; }

    public string? LNearCylinder { get; set; }

    public string? LNearPd { get; set; }

    public string? LNearPrism1 { get; set; }

    public string? LNearPrism2 { get; set; }

    public string? LNearSphere { get; set; }

    /// <summary>
    /// The R block mirrors the L block's measures field for field under the R prefix.
    /// </summary>
    public string? RDistAcuity { get; set; }

    public string? RDistAcuityaided { get; set; }

    public string? RDistAxis { get; set; }

    public string? RDistBase1 { get; set; }

    public string? RDistBase2 { get; set; }

    public string? RDistCylinder { get; set; }

    public string? RDistPd { get; set; }

    public string? RDistPrism1 { get; set; }

    public string? RDistPrism2 { get; set; }

    public string? RDistSphere { get; set; }

    public string? RHorzDecentration { get; set; }

    public string? RInterAcuity { get; set; }

    public string? RInterAcuityaided { get; set; }

    public string? RInterAxis { get; set; }

    public string? RInterAdd { get; set; }

    public string? RInterBase1 { get; set; }

    public string? RInterBase2 { get; set; }

    public string? RInterCylinder { get; set; }

    public string? RInterPd { get; set; }

    public string? RInterPrism1 { get; set; }

    public string? RInterPrism2 { get; set; }

    public string? RInterSphere { get; set; }

    public string? RInterSegHeight { get; set; }

    public string? RNearAcuity { get; set; }

    public string? RNearAcuityaided { get; set; }

    public string? RNearAxis { get; set; }

    public string? RNearAdd { get; set; }

    public string? RNearBase1 { get; set; }

    public string? RNearBase2 { get; set; }

    public string? RNearCylinder { get; set; }

    public string? RNearPd { get; set; }

    public string? RNearPrism1 { get; set; }

    public string? RNearPrism2 { get; set; }

    public string? RNearSphere { get; set; }

    /// <summary>
    /// Optional free text; the class places no limit on its values.
    /// </summary>
    public string? PrescriptionType { get; set; }

    /// <summary>
    /// The Rb, Diameter, Exotropia, ExotropiaAided, Opticalzone and Flange groups each add one
    /// string per side and distance, six fields per group.
    /// </summary>
    public string? RDistRb { get; set; }

    public string? RInterRb { get; set; }

    public string? RNearRb { get; set; }

    public string? LDistRb { get; set; }

    public string? LInterRb { get; set; }

    public string? LNearRb { get; set; }

    public string? LDistDiameter { get; set; }

    public string? LInterDiameter { get; set; }

    public string? LNearDiameter { get; set; }

    public string? RDistDiameter { get; set; }

    public string? RInterDiameter { get; set; }

    public string? RNearDiameter { get; set; }

    public DateTime? FirstTransferTime { get; set; }

    public string? MeasurementMethod { get; set; }

    /// <summary>
    /// A three-state flag; null means not recorded.
    /// </summary>
    public bool? CambioVisus { get; set; }

    /// <summary>
    /// PrescriberId and OpticianId are both optional Guids, independent of CreateUserId.
    /// </summary>
    public Guid? PrescriberId { get; set; }

    public string? LDistExotropia { get; set; }

    public string? LInterExotropia { get; set; }

    public string? LNearExotropia { get; set; }

    public string? RDistExotropia { get; set; }

    public string? RInterExotropia { get; set; }

    public string? RNearExotropia { get; set; }

    public string? LDistExotropiaAided { get; set; }

    public string? LInterExotropiaAided { get; set; }

    public string? LNearExotropiaAided { get; set; }

    public string? RDistExotropiaAided { get; set; }

    public string? RInterExotropiaAided { get; set; }

    public string? RNearExotropiaAided { get; set; }

    public string? LDistOpticalzone { get; set; }

    public string? LInterOpticalzone { get; set; }

    public string? LNearOpticalzone { get; set; }

    public string? RDistOpticalzone { get; set; }

    public string? RInterOpticalzone { get; set; }

    public string? RNearOpticalzone { get; set; }

    public string? LDistFlange { get; set; }

    public string? LInterFlange { get; set; }

    public string? LNearFlange { get; set; }

    public string? RDistFlange { get; set; }

    public string? RInterFlange { get; set; }

    public string? RNearFlange { get; set; }

    public Guid? OpticianId { get; set; }

    /// <summary>
    /// Starts empty; items are added by the code that loads the status.
    /// </summary>
    public List<OrderDetailGlassDto> OrderDetailGlasses { get; set; } = new();
}
