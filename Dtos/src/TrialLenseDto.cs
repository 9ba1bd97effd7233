/*
 * Carries one trial-lens record as plain settable properties with no logic, so any checking or
 * conversion happens in the code that fills or reads it. The R-prefixed and L-prefixed groups hold
 * the same eight fields, all nullable strings, so values such as sphere or axis are stored as text
 * and are not range-checked here.
 */
using System;

namespace Dtos;

public class TrialLenseDto
{
    public Guid TrialLensesId { get; set; }

    public int Number { get; set; }

    public int StoreId { get; set; }

    public Guid ContactId { get; set; }

    public int StyleIdRightEye { get; set; }

    public int StyleIdLeftEye { get; set; }

    /// <summary>
    /// Declared non-nullable but given no initializer, so a newly constructed instance still holds
    /// null here until a caller sets it.
    /// </summary>
    public string CreatedBy { get; set; }

    public Guid? PrescriberId { get; set; }

    public Guid? OpticianId { get; set; }

    public DateTime? ModifyTime { get; set; }

    public DateTime? ExpiryDate { get; set; }

    public DateTime? ReceiveTime { get; set; }

    public DateTime? TransferTime { get; set; }

    public string? RBase1 { get; set; }

    public string? RBase2 { get; set; }

    public string? RDiameter { get; set; }

    public string? RSphere { get; set; }

    public string? RCylinder { get; set; }

    public string? RAxis { get; set; }

    public string? RAdd { get; set; }

    public string? RNotes { get; set; }

    public string? LBase1 { get; set; }

    public string? LBase2 { get; set; }

    public string? LDiameter { get; set; }

    public string? LSphere { get; set; }

    public string? LCylinder { get; set; }

    public string? LAxis { get; set; }

    public string? LAdd { get; set; }

    public string? LNotes { get; set; }

    public string? Notes { get; set; }

    public DateTime? CreateTime { get; set; }
}
