/*
 * Maps one record of optical measurements to a database row through DevExpress XPO, storing
 * left-eye (L_) and right-eye (R_) values for distance, intermediate and near vision as free-text
 * columns. The persistent properties keep raw strings, and the non-persistent _INT and _DEC
 * wrappers turn those strings into numbers and back with a fixed English culture through four
 * private helpers. Read-only derived properties build display values: DistanceType works out which
 * sphere columns are filled, and RightEye and LeftEye use it to pick the column group they print.
 * PerformedBy and PERFORMED_BY_NAME pick a display name from the prescriber or optician
 * references, and associations link the record to stores, contacts, users and order-detail glasses
 * rows.
 */
using DevExpress.Xpo;
using System;
using System.Globalization;
using System.Linq;


namespace RenviRen {
  /// <summary>
  /// Persistent XPO class built on XPLiteObject, so XPO adds no deferred-deletion or
  /// optimistic-locking column to its table. Each persistent setter goes through SetPropertyValue,
  /// which stores the field and raises XPO change notification so the session knows the object is
  /// modified and must be saved.
  /// </summary>
  public class ClinicalStatus : XPLiteObject {
 
    public enum GlassesDistanceType { F, FN, FI, N, NI, I };
    /// <summary>
    /// Backing field of the primary key; XPO fills it because of the Key(true) attribute below.
    /// </summary>
    private Guid fClinicalStatusId;
    /// <summary>
    /// Key(true) makes XPO generate the Guid key itself when a new object is first saved, so
    /// callers do not assign ClinicalStatusId.
    /// </summary>
    [Key(true)]
    public Guid ClinicalStatusId {
      get { return fClinicalStatusId; }
      set { SetPropertyValue("ClinicalStatusId", ref fClinicalStatusId, value); }
    }
    /// <summary>
    /// Sequential number kept apart from the Guid key; nothing in this class assigns or checks it,
    /// so uniqueness depends on the code that creates records.
    /// </summary>
    private int fClinicalStatusNumber;
    public int ClinicalStatusNumber {
      get { return fClinicalStatusNumber; }
      set { SetPropertyValue("ClinicalStatusNumber", ref fClinicalStatusNumber, value); }
    }
    /// <summary>
    /// Store reference named to match the association string, which must equal the one on the
    /// Stores side for XPO to pair the two ends.
    /// </summary>
    private Stores fStoreId;
    [Association("ClinicalStatusReferencesStores")]
    public Stores StoreId {
      get { return fStoreId; }
      set { SetPropertyValue("StoreId", ref fStoreId, value); }
    }
    /// <summary>
    /// Contact the record belongs to; as with the store, the association name ties this end to a
    /// collection declared on Contacts.
    /// </summary>
    private Contacts fContactId;
    [Association("ClinicalStatusReferencesContacts")]
    public Contacts ContactId {
      get { return fContactId; }
      set { SetPropertyValue("ContactId", ref fContactId, value); }
    }
    /// <summary>
    /// Nullable, so a record may have no expiry date at all; null is stored as a database NULL.
    /// </summary>
    private DateTime? fExpiryDate;
    public DateTime? ExpiryDate {
      get { return fExpiryDate; }
      set { SetPropertyValue("ExpiryDate", ref fExpiryDate, value); }
    }
    /// <summary>
    /// Non-nullable, unlike ModifyTime and DisableTime, so an unset value is DateTime.MinValue
    /// rather than NULL.
    /// </summary>
    private DateTime fCreateTime;
    public DateTime CreateTime {
      get { return fCreateTime; }
      set { SetPropertyValue("CreateTime", ref fCreateTime, value); }
    }
    /// <summary>
    /// User who created the record; OpticianId below points to the same user type through a
    /// separate association name, so each reference has its own reverse collection.
    /// </summary>
    private SecuritySystemUser fCreateUserId;
    [Association("ClinicalStatusReferencesSecuritySystemUser")]
    public SecuritySystemUser CreateUserId {
      get { return fCreateUserId; }
      set { SetPropertyValue("CreateUserId", ref fCreateUserId, value); }
    }
    /// <summary>
    /// Null until set; this class never fills it, so callers must update it on modification.
    /// </summary>
    private DateTime? fModifyTime;
    public DateTime? ModifyTime {
      get { return fModifyTime; }
      set { SetPropertyValue("ModifyTime", ref fModifyTime, value); }
    }
    private DateTime? fDisableTime;
    public DateTime? DisableTime {
      get { return fDisableTime; }
      set { SetPropertyValue("DisableTime", ref fDisableTime, value); }
    }
    /// <summary>
    /// TransferTime and ReceiveTime are plain nullable timestamps; this class never reads or sets
    /// them itself.
    /// </summary>
    private DateTime? fTransferTime;

    public DateTime? TransferTime {
      get { return fTransferTime; }
      set { SetPropertyValue("TransferTime", ref fTransferTime, value); }
    }
    /// <summary>
    /// Counterpart of TransferTime; null means no receive time is recorded.
    /// </summary>
    private DateTime? fReceiveTime;

    public DateTime? ReceiveTime {
      get { return fReceiveTime; }
      set { SetPropertyValue("ReceiveTime", ref fReceiveTime, value); }
    }
    /// <summary>
    /// Short code that PerformedBy compares with "OC", "OP", "OM" and "CL"; Size(5) limits the
    /// column to five characters, and any other value makes PerformedBy return an empty string.
    /// </summary>
    private string fPERFORMED_BY_TYPE;
    [Size(5)]
    public string PERFORMED_BY_TYPE{
      get { return fPERFORMED_BY_TYPE; }
      set { SetPropertyValue("PERFORMED_BY_TYPE", ref fPERFORMED_BY_TYPE, value); }
    }
    /// <summary>
    /// Display name that ignores PERFORMED_BY_TYPE: a prescriber name wins over an optician user
    /// name whenever both references are set, and the result is "" when neither is set. PerformedBy
    /// below applies the type code instead, so the two can disagree for the same record.
    /// </summary>
    [NonPersistent]
    public string PERFORMED_BY_NAME {
      get {
        if (PrescriberId != null)
          return PrescriberId.Name;
        else if (OpticianId != null)
          return OpticianId.UserName;
        else
          return "";
      }
    }
    /// <summary>
    /// Free-text notes capped at 500 characters by Size(500), much wider than the 50-character
    /// measurement columns.
    /// </summary>
    private string fNOTES;
    [Size(500)]
    public string NOTES
    {
      get { return fNOTES; }
      set { SetPropertyValue("NOTES", ref fNOTES, value); }
    }
    /// <summary>
    /// Every measurement column from here on is text, so values such as "6/6" or "+1.25" are stored
    /// exactly as entered; only the fields with _INT or _DEC wrappers are ever parsed as numbers.
    /// </summary>
    private string fL_DIST_ACUITY;
    [Size(50)]
    public string L_DIST_ACUITY
    {
      get { return fL_DIST_ACUITY; }
      set { SetPropertyValue("L_DIST_ACUITY", ref fL_DIST_ACUITY, value); }
    }
    private string fL_DIST_ACUITYAIDED;
    [Size(50)]
    public string L_DIST_ACUITYAIDED
    {
      get { return fL_DIST_ACUITYAIDED; }
      set { SetPropertyValue("L_DIST_ACUITYAIDED", ref fL_DIST_ACUITYAIDED, value); }
    }
    private string fL_DIST_AXIS;
    [Size(50)]
    public string L_DIST_AXIS
    {
      get { return fL_DIST_AXIS; }
      set { SetPropertyValue("L_DIST_AXIS", ref fL_DIST_AXIS, value); }
    }

    /// <summary>
    /// Integer view of L_DIST_AXIS for editors that need a number. The getter parses the stored
    /// text, so "90" gives 90, while "", null or "90.5" give null. The setter writes back through
    /// the string property, so change tracking still fires, and setting null clears the column.
    /// </summary>
    [NonPersistent]
    public int? L_DIST_AXIS_INT
    {
      get { return ParseStringToInt(L_DIST_AXIS); }
      set { L_DIST_AXIS = ConvertIntToString(value); }
    }

 
    /// <summary>
    /// BASE1/BASE2 and PRISM1/PRISM2 come in pairs per eye and distance; they have no numeric
    /// wrappers and stay plain text.
    /// </summary>
    private string fL_DIST_BASE1;
    [Size(50)]
    public string L_DIST_BASE1
    {
      get { return fL_DIST_BASE1; }
      set { SetPropertyValue("L_DIST_BASE1", ref fL_DIST_BASE1, value); }
    }
    private string fL_DIST_BASE2;
    [Size(50)]
    public string L_DIST_BASE2
    {
      get { return fL_DIST_BASE2; }
      set { SetPropertyValue("L_DIST_BASE2", ref fL_DIST_BASE2, value); }
    }
    private string fL_DIST_CYLINDER;
    [Size(50)]
    public string L_DIST_CYLINDER
    {
      get { return fL_DIST_CYLINDER; }
      set { SetPropertyValue("L_DIST_CYLINDER", ref fL_DIST_CYLINDER, value); }
    }
    private string fL_DIST_PD;
    [Size(50)]
    public string L_DIST_PD
    {
      get { return fL_DIST_PD; }
      set { SetPropertyValue("L_DIST_PD", ref fL_DIST_PD, value); }
    }

    /// <summary>
    /// Decimal view of L_DIST_PD, formatted with "N1" on write, so one decimal place is kept:
    /// setting 31.24 stores "31.2", and reading it back returns 31.2, not the value that was set.
    /// Unparseable text reads as null.
    /// </summary>
    [NonPersistent]
    public decimal? L_DIST_PD_DEC
    {
      get { return ParseStringToDecimal(L_DIST_PD); }
      set { L_DIST_PD = ConvertDecimalToString(value, "N1"); }
    }

    
    private string fL_DIST_PRISM1;
    [Size(50)]
    public string L_DIST_PRISM1
    {
      get { return fL_DIST_PRISM1; }
      set { SetPropertyValue("L_DIST_PRISM1", ref fL_DIST_PRISM1, value); }
    }
    private string fL_DIST_PRISM2;
    [Size(50)]
    public string L_DIST_PRISM2
    {
      get { return fL_DIST_PRISM2; }
      set { SetPropertyValue("L_DIST_PRISM2", ref fL_DIST_PRISM2, value); }
    }
    private string fL_DIST_SPHERE;
    [Size(50)]
    public string L_DIST_SPHERE
    {
      get { return fL_DIST_SPHERE; }
      set { SetPropertyValue("L_DIST_SPHERE", ref fL_DIST_SPHERE, value); }
    }
    /// <summary>
    /// Horizontal decentration exists only once per eye, not per distance group.
    /// </summary>
    private string fL_HORZ_DECENTRATION;
    [Size(50)]
    public string L_HORZ_DECENTRATION
    {
      get { return fL_HORZ_DECENTRATION; }
      set { SetPropertyValue("L_HORZ_DECENTRATION", ref fL_HORZ_DECENTRATION, value); }
    }
    private string fL_INTER_ACUITY;
    [Size(50)]
    public string L_INTER_ACUITY
    {
      get { return fL_INTER_ACUITY; }
      set { SetPropertyValue("L_INTER_ACUITY", ref fL_INTER_ACUITY, value); }
    }
    private string fL_INTER_ACUITYAIDED;
    [Size(50)]
    public string L_INTER_ACUITYAIDED
    {
      get { return fL_INTER_ACUITYAIDED; }
      set { SetPropertyValue("L_INTER_ACUITYAIDED", ref fL_INTER_ACUITYAIDED, value); }
    }
    /// <summary>
    /// ADD columns exist only for the intermediate and near groups; RightEye and LeftEye append
    /// them to the distance line when the distance group is chosen.
    /// </summary>
    private string fL_INTER_ADD;
    [Size(50)]
    public string L_INTER_ADD
    {
      get { return fL_INTER_ADD; }
      set { SetPropertyValue("L_INTER_ADD", ref fL_INTER_ADD, value); }
    }
    private string fL_INTER_AXIS;
    [Size(50)]
    public string L_INTER_AXIS
    {
      get { return fL_INTER_AXIS; }
      set { SetPropertyValue("L_INTER_AXIS", ref fL_INTER_AXIS, value); }
    }
    
    /// <summary>
    /// Same parse and format pair as L_DIST_AXIS_INT, applied to the intermediate axis column.
    /// </summary>
    [NonPersistent]
    public int? L_INTER_AXIS_INT
    {
      get { return ParseStringToInt(L_INTER_AXIS); }
      set { L_INTER_AXIS = ConvertIntToString(value); }
    }

    private string fL_INTER_BASE1;
    [Size(50)]
    public string L_INTER_BASE1
    {
      get { return fL_INTER_BASE1; }
      set { SetPropertyValue("L_INTER_BASE1", ref fL_INTER_BASE1, value); }
    }
    private string fL_INTER_BASE2;
    [Size(50)]
    public string L_INTER_BASE2
    {
      get { return fL_INTER_BASE2; }
      set { SetPropertyValue("L_INTER_BASE2", ref fL_INTER_BASE2, value); }
    }
    private string fL_INTER_CYLINDER;
    [Size(50)]
    public string L_INTER_CYLINDER
    {
      get { return fL_INTER_CYLINDER; }
      set { SetPropertyValue("L_INTER_CYLINDER", ref fL_INTER_CYLINDER, value); }
    }
    private string fL_INTER_PD;
    [Size(50)]
    public string L_INTER_PD
    {
      get { return fL_INTER_PD; }
      set { SetPropertyValue("L_INTER_PD", ref fL_INTER_PD, value); }
    }

    [NonPersistent]
    public decimal? L_INTER_PD_DEC
    {
      get { return ParseStringToDecimal(L_INTER_PD); }
      set { L_INTER_PD = ConvertDecimalToString(value, "N1"); }
    }

    private string fL_INTER_PRISM1;
    [Size(50)]
    public string L_INTER_PRISM1
    {
      get { return fL_INTER_PRISM1; }
      set { SetPropertyValue("L_INTER_PRISM1", ref fL_INTER_PRISM1, value); }
    }
    private string fL_INTER_PRISM2;
    [Size(50)]
    public string L_INTER_PRISM2
    {
      get { return fL_INTER_PRISM2; }
      set { SetPropertyValue("L_INTER_PRISM2", ref fL_INTER_PRISM2, value); }
    }
    private string fL_INTER_SPHERE;
    [Size(50)]
    public string L_INTER_SPHERE
    {
      get { return fL_INTER_SPHERE; }
      set { SetPropertyValue("L_INTER_SPHERE", ref fL_INTER_SPHERE, value); }
    }
    /// <summary>
    /// Segment height is kept only for the intermediate group, once per eye.
    /// </summary>
    private string fL_INTER_SEG_HEIGHT;
    [Size(50)]
    public string L_INTER_SEG_HEIGHT
    {
      get { return fL_INTER_SEG_HEIGHT; }
      set { SetPropertyValue("L_INTER_SEG_HEIGHT", ref fL_INTER_SEG_HEIGHT, value); }
    }
    private string fL_NEAR_ACUITY;
    [Size(50)]
    public string L_NEAR_ACUITY
    {
      get { return fL_NEAR_ACUITY; }
      set { SetPropertyValue("L_NEAR_ACUITY", ref fL_NEAR_ACUITY, value); }
    }
    private string fL_NEAR_ACUITYAIDED;
    [Size(50)]
    public string L_NEAR_ACUITYAIDED
    {
      get { return fL_NEAR_ACUITYAIDED; }
      set { SetPropertyValue("L_NEAR_ACUITYAIDED", ref fL_NEAR_ACUITYAIDED, value); }
    }
    private string fL_NEAR_ADD;
    [Size(50)]
    public string L_NEAR_ADD
    {
      get { return fL_NEAR_ADD; }
      set { SetPropertyValue("L_NEAR_ADD", ref fL_NEAR_ADD, value); }
    }
    private string fL_NEAR_AXIS;
    [Size(50)]
    public string L_NEAR_AXIS
    {
      get { return fL_NEAR_AXIS; }
      set { SetPropertyValue("L_NEAR_AXIS", ref fL_NEAR_AXIS, value); }
    }

    [NonPersistent]
    public int? L_NEAR_AXIS_INT
    {
      get { return ParseStringToInt(L_NEAR_AXIS); }
      set { L_NEAR_AXIS = ConvertIntToString(value); }
    }
    
    private string fL_NEAR_BASE1;
    [Size(50)]
    public string L_NEAR_BASE1
    {
      get { return fL_NEAR_BASE1; }
      set { SetPropertyValue("L_NEAR_BASE1", ref fL_NEAR_BASE1, value); }
    }
    private string fL_NEAR_BASE2;
    [Size(50)]
    public string L_NEAR_BASE2
    {
      get { return fL_NEAR_BASE2; }
      set { SetPropertyValue("L_NEAR_BASE2", ref fL_NEAR_BASE2, value); }
    }
    private string fL_NEAR_CYLINDER;
    [Size(50)]
    public string L_NEAR_CYLINDER
    {
      get { return fL_NEAR_CYLINDER; }
      set { SetPropertyValue("L_NEAR_CYLINDER", ref fL_NEAR_CYLINDER, value); }
    }
    private string fL_NEAR_PD;
    [Size(50)]
    public string L_NEAR_PD
    {
      get { return fL_NEAR_PD; }
      set { SetPropertyValue("L_NEAR_PD", ref fL_NEAR_PD, value); }
    }

    [NonPersistent]
    public decimal? L_NEAR_PD_DEC
    {
      get { return ParseStringToDecimal(L_NEAR_PD); }
      set { L_NEAR_PD = ConvertDecimalToString(value, "N1"); }
    }

    private string fL_NEAR_PRISM1;
    [Size(50)]
    public string L_NEAR_PRISM1
    {
      get { return fL_NEAR_PRISM1; }
      set { SetPropertyValue("L_NEAR_PRISM1", ref fL_NEAR_PRISM1, value); }
    }
    private string fL_NEAR_PRISM2;
    [Size(50)]
    public string L_NEAR_PRISM2
    {
      get { return fL_NEAR_PRISM2; }
      set { SetPropertyValue("L_NEAR_PRISM2", ref fL_NEAR_PRISM2, value); }
    }
    private string fL_NEAR_SPHERE;
    [Size(50)]
    public string L_NEAR_SPHERE
    {
      get { return fL_NEAR_SPHERE; }
      set { SetPropertyValue("L_NEAR_SPHERE", ref fL_NEAR_SPHERE, value); }
    }
    /// <summary>
    /// The right-eye block from here mirrors the left-eye block column for column; RightEye reads
    /// these R_ columns the same way LeftEye reads the L_ ones.
    /// </summary>
    private string fR_DIST_ACUITY;
    [Size(50)]
    public string R_DIST_ACUITY
    {
      get { return fR_DIST_ACUITY; }
      set { SetPropertyValue("R_DIST_ACUITY", ref fR_DIST_ACUITY, value); }
    }
    private string fR_DIST_ACUITYAIDED;
    [Size(50)]
    public string R_DIST_ACUITYAIDED
    {
      get { return fR_DIST_ACUITYAIDED; }
      set { SetPropertyValue("R_DIST_ACUITYAIDED", ref fR_DIST_ACUITYAIDED, value); }
    }
    private string fR_DIST_AXIS;
    [Size(50)]
    public string R_DIST_AXIS
    {
      get { return fR_DIST_AXIS; }
      set { SetPropertyValue("R_DIST_AXIS", ref fR_DIST_AXIS, value); }
    }
    
    [NonPersistent]
    public int? R_DIST_AXIS_INT
    {
      get { return ParseStringToInt(R_DIST_AXIS); }
      set { R_DIST_AXIS = ConvertIntToString(value); }
    }

    private string fR_DIST_BASE1;
    [Size(50)]
    public string R_DIST_BASE1
    {
      get { return fR_DIST_BASE1; }
      set { SetPropertyValue("R_DIST_BASE1", ref fR_DIST_BASE1, value); }
    }
    private string fR_DIST_BASE2;
    [Size(50)]
    public string R_DIST_BASE2
    {
      get { return fR_DIST_BASE2; }
      set { SetPropertyValue("R_DIST_BASE2", ref fR_DIST_BASE2, value); }
    }
    private string fR_DIST_CYLINDER;
    [Size(50)]
    public string R_DIST_CYLINDER
    {
      get { return fR_DIST_CYLINDER; }
      set { SetPropertyValue("R_DIST_CYLINDER", ref fR_DIST_CYLINDER, value); }
    }
    private string fR_DIST_PD;
    [Size(50)]
    public string R_DIST_PD
    {
      get { return fR_DIST_PD; }
      set { SetPropertyValue("R_DIST_PD", ref fR_DIST_PD, value); }
    }

    [NonPersistent]
    public decimal? R_DIST_PD_DEC
    {
      get { return ParseStringToDecimal(R_DIST_PD); }
      set { R_DIST_PD = ConvertDecimalToString(value, "N1"); }
    }

    private string fR_DIST_PRISM1;
    [Size(50)]
    public string R_DIST_PRISM1
    {
      get { return fR_DIST_PRISM1; }
      set { SetPropertyValue("R_DIST_PRISM1", ref fR_DIST_PRISM1, value); }
    }
    private string fR_DIST_PRISM2;
    [Size(50)]
    public string R_DIST_PRISM2
    {
      get { return fR_DIST_PRISM2; }
      set { SetPropertyValue("R_DIST_PRISM2", ref fR_DIST_PRISM2, value); }
    }
    private string fR_DIST_SPHERE;
    [Size(50)]
    public string R_DIST_SPHERE
    {
      get { return fR_DIST_SPHERE; }
      set { SetPropertyValue("R_DIST_SPHERE", ref fR_DIST_SPHERE, value); }
    }
    private string fR_HORZ_DECENTRATION;
    [Size(50)]
    public string R_HORZ_DECENTRATION
    {
      get { return fR_HORZ_DECENTRATION; }
      set { SetPropertyValue("R_HORZ_DECENTRATION", ref fR_HORZ_DECENTRATION, value); }
    }
    private string fR_INTER_ACUITY;
    [Size(50)]
    public string R_INTER_ACUITY
    {
      get { return fR_INTER_ACUITY; }
      set { SetPropertyValue("R_INTER_ACUITY", ref fR_INTER_ACUITY, value); }
    }
    private string fR_INTER_ACUITYAIDED;
    [Size(50)]
    public string R_INTER_ACUITYAIDED
    {
      get { return fR_INTER_ACUITYAIDED; }
      set { SetPropertyValue("R_INTER_ACUITYAIDED", ref fR_INTER_ACUITYAIDED, value); }
    }
    private string fR_INTER_AXIS;
    [Size(50)]
    public string R_INTER_AXIS
    {
      get { return fR_INTER_AXIS; }
      set { SetPropertyValue("R_INTER_AXIS", ref fR_INTER_AXIS, value); }
    }
    
    [NonPersistent]
    public int? R_INTER_AXIS_INT
    {
      get { return ParseStringToInt(R_INTER_AXIS); }
      set { R_INTER_AXIS = ConvertIntToString(value); }
    }

    private string fR_INTER_ADD;
    [Size(50)]
    public string R_INTER_ADD
    {
      get { return fR_INTER_ADD; }
      set { SetPropertyValue("R_INTER_ADD", ref fR_INTER_ADD, value); }
    }
    private string fR_INTER_BASE1;
    [Size(50)]
    public string R_INTER_BASE1
    {
      get { return fR_INTER_BASE1; }
      set { SetPropertyValue("R_INTER_BASE1", ref fR_INTER_BASE1, value); }
    }
    private string fR_INTER_BASE2;
    [Size(50)]
    public string R_INTER_BASE2
    {
      get { return fR_INTER_BASE2; }
      set { SetPropertyValue("R_INTER_BASE2", ref fR_INTER_BASE2, value); }
    }
    private string fR_INTER_CYLINDER;
    [Size(50)]
    public string R_INTER_CYLINDER
    {
      get { return fR_INTER_CYLINDER; }
      set { SetPropertyValue("R_INTER_CYLINDER", ref fR_INTER_CYLINDER, value); }
    }
    private string fR_INTER_PD;
    [Size(50)]
    public string R_INTER_PD
    {
      get { return fR_INTER_PD; }
      set { SetPropertyValue("R_INTER_PD", ref fR_INTER_PD, value); }
    }

    [NonPersistent]
    public decimal? R_INTER_PD_DEC
    {
      get { return ParseStringToDecimal(R_INTER_PD); }
      set { R_INTER_PD = ConvertDecimalToString(value, "N1"); }
    }

    private string fR_INTER_PRISM1;
    [Size(50)]
    public string R_INTER_PRISM1
    {
      get { return fR_INTER_PRISM1; }
      set { SetPropertyValue("R_INTER_PRISM1", ref fR_INTER_PRISM1, value); }
    }
    private string fR_INTER_PRISM2;
    [Size(50)]
    public string R_INTER_PRISM2
    {
      get { return fR_INTER_PRISM2; }
      set { SetPropertyValue("R_INTER_PRISM2", ref fR_INTER_PRISM2, value); }
    }
    private string fR_INTER_SPHERE;
    [Size(50)]
    public string R_INTER_SPHERE
    {
      get { return fR_INTER_SPHERE; }
      set { SetPropertyValue("R_INTER_SPHERE", ref fR_INTER_SPHERE, value); }
    }
    private string fR_INTER_SEG_HEIGHT;
    [Size(50)]
    public string R_INTER_SEG_HEIGHT
    {
      get { return fR_INTER_SEG_HEIGHT; }
      set { SetPropertyValue("R_INTER_SEG_HEIGHT", ref fR_INTER_SEG_HEIGHT, value); }
    }
    private string fR_NEAR_ACUITY;
    [Size(50)]
    public string R_NEAR_ACUITY
    {
      get { return fR_NEAR_ACUITY; }
      set { SetPropertyValue("R_NEAR_ACUITY", ref fR_NEAR_ACUITY, value); }
    }
    private string fR_NEAR_ACUITYAIDED;
    [Size(50)]
    public string R_NEAR_ACUITYAIDED
    {
      get { return fR_NEAR_ACUITYAIDED; }
      set { SetPropertyValue("R_NEAR_ACUITYAIDED", ref fR_NEAR_ACUITYAIDED, value); }
    }
    private string fR_NEAR_AXIS;
    [Size(50)]
    public string R_NEAR_AXIS
    {
      get { return fR_NEAR_AXIS; }
      set { SetPropertyValue("R_NEAR_AXIS", ref fR_NEAR_AXIS, value); }
    }

    [NonPersistent]
    public int? R_NEAR_AXIS_INT
    {
      get { return ParseStringToInt(R_NEAR_AXIS); }
      set { R_NEAR_AXIS = ConvertIntToString(value); }
    }
 
    private string fR_NEAR_ADD;
    [Size(50)]
    public string R_NEAR_ADD
    {
      get { return fR_NEAR_ADD; }
      set { SetPropertyValue("R_NEAR_ADD", ref fR_NEAR_ADD, value); }
    }
    private string fR_NEAR_BASE1;
    [Size(50)]
    public string R_NEAR_BASE1
    {
      get { return fR_NEAR_BASE1; }
      set { SetPropertyValue("R_NEAR_BASE1", ref fR_NEAR_BASE1, value); }
    }
    private string fR_NEAR_BASE2;
    [Size(50)]
    public string R_NEAR_BASE2
    {
      get { return fR_NEAR_BASE2; }
      set { SetPropertyValue("R_NEAR_BASE2", ref fR_NEAR_BASE2, value); }
    }
    private string fR_NEAR_CYLINDER;
    [Size(50)]
    public string R_NEAR_CYLINDER
    {
      get { return fR_NEAR_CYLINDER; }
      set { SetPropertyValue("R_NEAR_CYLINDER", ref fR_NEAR_CYLINDER, value); }
    }
    private string fR_NEAR_PD;
    [Size(50)]
    public string R_NEAR_PD
    {
      get { return fR_NEAR_PD; }
      set { SetPropertyValue("R_NEAR_PD", ref fR_NEAR_PD, value); }
    }

    [NonPersistent]
    public decimal? R_NEAR_PD_DEC
    {
      get { return ParseStringToDecimal(R_NEAR_PD); }
      set { R_NEAR_PD = ConvertDecimalToString(value, "N1"); }
    }
    private string fR_NEAR_PRISM1;
    [Size(50)]
    public string R_NEAR_PRISM1
    {
      get { return fR_NEAR_PRISM1; }
      set { SetPropertyValue("R_NEAR_PRISM1", ref fR_NEAR_PRISM1, value); }
    }
    private string fR_NEAR_PRISM2;
    [Size(50)]
    public string R_NEAR_PRISM2
    {
      get { return fR_NEAR_PRISM2; }
      set { SetPropertyValue("R_NEAR_PRISM2", ref fR_NEAR_PRISM2, value); }
    }
    private string fR_NEAR_SPHERE;
    [Size(50)]
    public string R_NEAR_SPHERE
    {
      get { return fR_NEAR_SPHERE; }
      set { SetPropertyValue("R_NEAR_SPHERE", ref fR_NEAR_SPHERE, value); }
    }

    /// <summary>
    /// RB columns come with _DEC wrappers like PD, so they are also rounded to one decimal place
    /// when written through the wrapper.
    /// </summary>
    private string fL_DIST_RB;
    [Size(50)]
    public string L_DIST_RB
    {
      get { return fL_DIST_RB; }
      set { SetPropertyValue("L_DIST_RB", ref fL_DIST_RB, value); }
    }
    /// <summary>
    /// Setting 7.85 through this wrapper stores "7.9" under "N1", a value of 1234.5 would gain a
    /// group separator as "1,234.5", and the parser accepts that separator again when reading.
    /// </summary>
    [NonPersistent]
    public decimal? L_DIST_RB_DEC
    {
      get { return ParseStringToDecimal(L_DIST_RB); }
      set { L_DIST_RB = ConvertDecimalToString(value, "N1"); }
    }

    private string fL_INTER_RB;
    [Size(50)]
    public string L_INTER_RB
    {
      get { return fL_INTER_RB; }
      set { SetPropertyValue("L_INTER_RB", ref fL_INTER_RB, value); }
    }
    [NonPersistent]
    public decimal? L_INTER_RB_DEC
    {
      get { return ParseStringToDecimal(L_INTER_RB); }
      set { L_INTER_RB = ConvertDecimalToString(value, "N1"); }
    }


    private string fL_NEAR_RB;
    [Size(50)]
    public string L_NEAR_RB
    {
      get { return fL_NEAR_RB; }
      set { SetPropertyValue("L_NEAR_RB", ref fL_NEAR_RB, value); }
    }
    [NonPersistent]
    public decimal? L_NEAR_RB_DEC
    {
      get { return ParseStringToDecimal(L_NEAR_RB); }
      set { L_NEAR_RB = ConvertDecimalToString(value, "N1"); }
    }

    private string fR_DIST_RB;
    [Size(50)]
    public string R_DIST_RB
    {
      get { return fR_DIST_RB; }
      set { SetPropertyValue("R_DIST_RB", ref fR_DIST_RB, value); }
    }
    [NonPersistent]
    public decimal? R_DIST_RB_DEC
    {
      get { return ParseStringToDecimal(R_DIST_RB); }
      set { R_DIST_RB = ConvertDecimalToString(value, "N1"); }
    }

    private string fR_INTER_RB;
    [Size(50)]
    public string R_INTER_RB
    {
      get { return fR_INTER_RB; }
      set { SetPropertyValue("R_INTER_RB", ref fR_INTER_RB, value); }
    }
    [NonPersistent]
    public decimal? R_INTER_RB_DEC
    {
      get { return ParseStringToDecimal(R_INTER_RB); }
      set { R_INTER_RB = ConvertDecimalToString(value, "N1"); }
    }


    private string fR_NEAR_RB;
    [Size(50)]
    public string R_NEAR_RB
    {
      get { return fR_NEAR_RB; }
      set { SetPropertyValue("R_NEAR_RB", ref fR_NEAR_RB, value); }
    }
    [NonPersistent]
    public decimal? R_NEAR_RB_DEC
    {
      get { return ParseStringToDecimal(R_NEAR_RB); }
      set { R_NEAR_RB = ConvertDecimalToString(value, "N1"); }
    }

    /// <summary>
    /// Diameter columns have no numeric wrapper, so anything up to 50 characters is accepted as
    /// entered.
    /// </summary>
    private string fL_DIST_DIAMETER;
    [Size(50)]
    public string L_DIST_DIAMETER
    {
      get { return fL_DIST_DIAMETER; }
      set { SetPropertyValue("L_DIST_DIAMETER", ref fL_DIST_DIAMETER, value); }
    }


    private string fL_INTER_DIAMETER;
    [Size(50)]
    public string L_INTER_DIAMETER
    {
      get { return fL_INTER_DIAMETER; }
      set { SetPropertyValue("L_INTER_DIAMETER", ref fL_INTER_DIAMETER, value); }
    }


    private string fL_NEAR_DIAMETER;
    [Size(50)]
    public string L_NEAR_DIAMETER
    {
      get { return fL_NEAR_DIAMETER; }
      set { SetPropertyValue("L_NEAR_DIAMETER", ref fL_NEAR_DIAMETER, value); }
    }


    private string fR_DIST_DIAMETER;
    [Size(50)]
    public string R_DIST_DIAMETER
    {
      get { return fR_DIST_DIAMETER; }
      set { SetPropertyValue("R_DIST_DIAMETER", ref fR_DIST_DIAMETER, value); }
    }


    private string fR_INTER_DIAMETER;
    [Size(50)]
    public string R_INTER_DIAMETER
    {
      get { return fR_INTER_DIAMETER; }
      set { SetPropertyValue("R_INTER_DIAMETER", ref fR_INTER_DIAMETER, value); }
    }


    private string fR_NEAR_DIAMETER;
    [Size(50)]
    public string R_NEAR_DIAMETER
    {
      get { return fR_NEAR_DIAMETER; }
      set { SetPropertyValue("R_NEAR_DIAMETER", ref fR_NEAR_DIAMETER, value); }
    }


    /// <summary>
    /// The EXOTROPIA, OPTICALZONE and FLANGE columns are limited to 10 characters by Size(10);
    /// longer strings do not fit the column.
    /// </summary>
    private string fL_DIST_EXOTROPIA;
    [Size(10)]
    public string L_DIST_EXOTROPIA
    {
      get { return fL_DIST_EXOTROPIA; }
      set { SetPropertyValue("L_DIST_EXOTROPIA", ref fL_DIST_EXOTROPIA, value); }
    }


    private string fL_INTER_EXOTROPIA;
    [Size(10)]
    public string L_INTER_EXOTROPIA
    {
      get { return fL_INTER_EXOTROPIA; }
      set { SetPropertyValue("L_INTER_EXOTROPIA", ref fL_INTER_EXOTROPIA, value); }
    }


    private string fL_NEAR_EXOTROPIA;
    [Size(10)]
    public string L_NEAR_EXOTROPIA
    {
      get { return fL_NEAR_EXOTROPIA; }
      set { SetPropertyValue("L_NEAR_EXOTROPIA", ref fL_NEAR_EXOTROPIA, value); }
    }


    private string fR_DIST_EXOTROPIA;
    [Size(10)]
    public string R_DIST_EXOTROPIA
    {
      get { return fR_DIST_EXOTROPIA; }
      set { SetPropertyValue("R_DIST_EXOTROPIA", ref fR_DIST_EXOTROPIA, value); }
    }


    private string fR_INTER_EXOTROPIA;
    [Size(10)]
    public string R_INTER_EXOTROPIA
    {
      get { return fR_INTER_EXOTROPIA; }
      set { SetPropertyValue("R_INTER_EXOTROPIA", ref fR_INTER_EXOTROPIA, value); }
    }


    private string fR_NEAR_EXOTROPIA;
    [Size(10)]
    public string R_NEAR_EXOTROPIA
    {
      get { return fR_NEAR_EXOTROPIA; }
      set { SetPropertyValue("R_NEAR_EXOTROPIA", ref fR_NEAR_EXOTROPIA, value); }
    }


    /// <summary>
    /// Aided variant of the exotropia value, one per eye and distance group, with the same
    /// 10-character limit.
    /// </summary>
    private string fL_DIST_EXOTROPIA_AIDED;
    [Size(10)]
    public string L_DIST_EXOTROPIA_AIDED
    {
      get { return fL_DIST_EXOTROPIA_AIDED; }
      set { SetPropertyValue("L_DIST_EXOTROPIA_AIDED", ref fL_DIST_EXOTROPIA_AIDED, value); }
    }


    private string fL_INTER_EXOTROPIA_AIDED;
    [Size(10)]
    public string L_INTER_EXOTROPIA_AIDED
    {
      get { return fL_INTER_EXOTROPIA_AIDED; }
      set { SetPropertyValue("L_INTER_EXOTROPIA_AIDED", ref fL_INTER_EXOTROPIA_AIDED, value); }
    }


    private string fL_NEAR_EXOTROPIA_AIDED;
    [Size(10)]
    public string L_NEAR_EXOTROPIA_AIDED
    {
      get { return fL_NEAR_EXOTROPIA_AIDED; }
      set { SetPropertyValue("L_NEAR_EXOTROPIA_AIDED", ref fL_NEAR_EXOTROPIA_AIDED, value); }
    }


    private string fR_DIST_EXOTROPIA_AIDED;
    [Size(10)]
    public string R_DIST_EXOTROPIA_AIDED
    {
      get { return fR_DIST_EXOTROPIA_AIDED; }
      set { SetPropertyValue("R_DIST_EXOTROPIA_AIDED", ref fR_DIST_EXOTROPIA_AIDED, value); }
    }


    private string fR_INTER_EXOTROPIA_AIDED;
    [Size(10)]
    public string R_INTER_EXOTROPIA_AIDED
    {
      get { return fR_INTER_EXOTROPIA_AIDED; }
      set { SetPropertyValue("R_INTER_EXOTROPIA_AIDED", ref fR_INTER_EXOTROPIA_AIDED, value); }
    }


    private string fR_NEAR_EXOTROPIA_AIDED;
    [Size(10)]
    public string R_NEAR_EXOTROPIA_AIDED
    {
      get { return fR_NEAR_EXOTROPIA_AIDED; }
      set { SetPropertyValue("R_NEAR_EXOTROPIA_AIDED", ref fR_NEAR_EXOTROPIA_AIDED, value); }
    }


    /// <summary>
    /// Optical zone value per eye and distance group, stored as text with no parsing in this class.
    /// </summary>
    private string fL_DIST_OPTICALZONE;
    [Size(10)]
    public string L_DIST_OPTICALZONE
    {
      get { return fL_DIST_OPTICALZONE; }
      set { SetPropertyValue("L_DIST_OPTICALZONE", ref fL_DIST_OPTICALZONE, value); }
    }


    private string fL_INTER_OPTICALZONE;
    [Size(10)]
    public string L_INTER_OPTICALZONE
    {
      get { return fL_INTER_OPTICALZONE; }
      set { SetPropertyValue("L_INTER_OPTICALZONE", ref fL_INTER_OPTICALZONE, value); }
    }


    private string fL_NEAR_OPTICALZONE;
    [Size(10)]
    public string L_NEAR_OPTICALZONE
    {
      get { return fL_NEAR_OPTICALZONE; }
      set { SetPropertyValue("L_NEAR_OPTICALZONE", ref fL_NEAR_OPTICALZONE, value); }
    }


    private string fR_DIST_OPTICALZONE;
    [Size(10)]
    public string R_DIST_OPTICALZONE
    {
      get { return fR_DIST_OPTICALZONE; }
      set { SetPropertyValue("R_DIST_OPTICALZONE", ref fR_DIST_OPTICALZONE, value); }
    }


    private string fR_INTER_OPTICALZONE;
    [Size(10)]
    public string R_INTER_OPTICALZONE
    {
      get { return fR_INTER_OPTICALZONE; }
      set { SetPropertyValue("R_INTER_OPTICALZONE", ref fR_INTER_OPTICALZONE, value); }
    }


    private string fR_NEAR_OPTICALZONE;
    [Size(10)]
    public string R_NEAR_OPTICALZONE
    {
      get { return fR_NEAR_OPTICALZONE; }
      set { SetPropertyValue("R_NEAR_OPTICALZONE", ref fR_NEAR_OPTICALZONE, value); }
    }


    /// <summary>
    /// Flange value per eye and distance group; like the other Size(10) columns it is only stored
    /// and never read by the derived properties.
    /// </summary>
    private string fL_DIST_FLANGE;
    [Size(10)]
    public string L_DIST_FLANGE
    {
      get { return fL_DIST_FLANGE; }
      set { SetPropertyValue("L_DIST_FLANGE", ref fL_DIST_FLANGE, value); }
    }


    private string fL_INTER_FLANGE;
    [Size(10)]
    public string L_INTER_FLANGE
    {
      get { return fL_INTER_FLANGE; }
      set { SetPropertyValue("L_INTER_FLANGE", ref fL_INTER_FLANGE, value); }
    }


    private string fL_NEAR_FLANGE;
    [Size(10)]
    public string L_NEAR_FLANGE
    {
      get { return fL_NEAR_FLANGE; }
      set { SetPropertyValue("L_NEAR_FLANGE", ref fL_NEAR_FLANGE, value); }
    }


    private string fR_DIST_FLANGE;
    [Size(10)]
    public string R_DIST_FLANGE
    {
      get { return fR_DIST_FLANGE; }
      set { SetPropertyValue("R_DIST_FLANGE", ref fR_DIST_FLANGE, value); }
    }


    private string fR_INTER_FLANGE;
    [Size(10)]
    public string R_INTER_FLANGE
    {
      get { return fR_INTER_FLANGE; }
      set { SetPropertyValue("R_INTER_FLANGE", ref fR_INTER_FLANGE, value); }
    }


    private string fR_NEAR_FLANGE;
    [Size(10)]
    public string R_NEAR_FLANGE
    {
      get { return fR_NEAR_FLANGE; }
      set { SetPropertyValue("R_NEAR_FLANGE", ref fR_NEAR_FLANGE, value); }
    }

    /// <summary>
    /// Short type code limited to five characters; this class stores it but never interprets it.
    /// </summary>
    private string fPrescriptionType;
    [Size(5)]
    public string PrescriptionType
    {
      get { return fPrescriptionType; }
      set { SetPropertyValue("PrescriptionType", ref fPrescriptionType, value); }
    }
    /// <summary>
    /// Non-nullable, unlike TransferTime, so a record never transferred holds DateTime.MinValue
    /// here instead of NULL.
    /// </summary>
    private DateTime fFirstTransferTime;
    public DateTime FirstTransferTime
    {
      get { return fFirstTransferTime; }
      set { SetPropertyValue("FirstTransferTime", ref fFirstTransferTime, value); }
    }
    /// <summary>
    /// Free text up to 50 characters; no code in this class checks its value.
    /// </summary>
    private string fMeasurementMethod;
    [Size(50)]
    public string MeasurementMethod
    {
      get { return fMeasurementMethod; }
      set { SetPropertyValue("MeasurementMethod", ref fMeasurementMethod, value); }
    }

    /// <summary>
    /// The Association attribute carries no name here, unlike the other references, so XPO has to
    /// pair it with the matching member on Prescribers by type.
    /// </summary>
    private Prescribers fPrescriberId;
    [Association]
    public Prescribers PrescriberId
    {
      get { return fPrescriberId; }
      set { SetPropertyValue("PrescriberId", ref fPrescriberId, value); }
    }

    /// <summary>
    /// Optician stored as a user reference; PerformedBy returns its UserName for the type codes
    /// "OP" and "OM".
    /// </summary>
    private SecuritySystemUser fOpticianId;
    [Association("OpticiansClinicalStatusReferencesSecuritySystemUser")]
    public SecuritySystemUser OpticianId
    {
      get { return fOpticianId; }
      set { SetPropertyValue("OpticianId", ref fOpticianId, value); }
    }

    /// <summary>
    /// Display name chosen by PERFORMED_BY_TYPE. "OC" needs a prescriber and "OP" or "OM" needs an
    /// optician; if the needed reference is null the code falls through to the later checks and
    /// usually returns "". "CL" returns a localized resource string without looking at either
    /// reference.
    /// </summary>
    [NonPersistent]
    public string PerformedBy
    {
      get
      {
        // A record with type "OC" but no prescriber falls through; since "OC" matches neither
        // "OP"/"OM" nor "CL", the result is an empty string.
        if (PrescriberId != null && PERFORMED_BY_TYPE == "OC")
          return PrescriberId.Name;
        else if (OpticianId != null && (PERFORMED_BY_TYPE == "OP" || PERFORMED_BY_TYPE == "OM"))
          return OpticianId.UserName;
        else if (PERFORMED_BY_TYPE == "CL")
          return TelleRen.Properties.Resources.GeneralClient;
        else
          return "";
      }
    }
    
    /// <summary>
    /// Persisted boolean flag with a default of false; nothing in this class reads it.
    /// </summary>
    private bool fCambioVisus;
    public bool CambioVisus
    {
      get { return fCambioVisus; }
      set { SetPropertyValue("CambioVisus", ref fCambioVisus, value); }
    }

    
    /// <summary>
    /// Worked out on every read from which sphere columns are non-empty, checking either eye:
    /// distance sets F, near sets N, intermediate sets I. Pairs are checked in the order FN, FI,
    /// NI, so when all three groups are filled the result is FN and the intermediate group is
    /// ignored. When no sphere is filled the result is F.
    /// </summary>
    [NonPersistent]
    public GlassesDistanceType DistanceType {
      get {
        var isF = false;
        var isN = false;
        var isI = false;
        // Only the sphere columns decide the type; a group with cylinder or axis but an empty
        // sphere counts as absent.
        if (!string.IsNullOrEmpty(L_DIST_SPHERE) || !string.IsNullOrEmpty(R_DIST_SPHERE))
          isF = true;
       
        if (!string.IsNullOrEmpty(L_NEAR_SPHERE) || !string.IsNullOrEmpty(R_NEAR_SPHERE))
          isN = true;
     
        if (!string.IsNullOrEmpty(L_INTER_SPHERE) || !string.IsNullOrEmpty(R_INTER_SPHERE))
          isI = true;

        // The order of these checks sets the priority: F with N beats F with I, which beats N with
        // I.
        if (isF && isN)
          return GlassesDistanceType.FN;
        else if (isF && isI)
          return GlassesDistanceType.FI;
        else if (isN && isI)
          return GlassesDistanceType.NI;
        else if (isF)
          return GlassesDistanceType.F;
        else if (isN)
          return GlassesDistanceType.N;
        else if (isI)
          return GlassesDistanceType.I;
        else
          return GlassesDistanceType.F;
      }
    }
    
    /// <summary>
    /// Right-eye prescription text made from the group DistanceType selects. With distance sphere
    /// "-1.25", cylinder "-0.50", axis "90" and near add "+2.00" the result is "-1.25 -0.50 x 90
    /// ADD +2.00". DistanceType is recomputed on each comparison, because it is a property that is
    /// evaluated again every time.
    /// </summary>
    [NonPersistent]
    public string RightEye {
      get {
        // Starts as "" but is replaced by the sphere, which may be null; when the sphere is null
        // and nothing is appended, the getter returns null rather than "".
        string str = "";
        if (DistanceType == GlassesDistanceType.F || DistanceType == GlassesDistanceType.FN || DistanceType == GlassesDistanceType.FI)
        {
          // A null sphere followed by a cylinder gives " -0.50", because C# concatenation treats
          // null as an empty string.
          str = R_DIST_SPHERE;
          // Cylinder and axis are appended only when non-empty, so a sphere-only prescription
          // prints just the sphere.
          if (!string.IsNullOrEmpty(R_DIST_CYLINDER))
            str = str + " " + R_DIST_CYLINDER;
          if (!string.IsNullOrEmpty(R_DIST_AXIS))
            str = str + " x " + R_DIST_AXIS;
          // Near ADD is shown on the distance line because the near group has no line of its own
          // here, even when DistanceType is FN.
          if (!string.IsNullOrEmpty(R_NEAR_ADD))
            str = str + " ADD " + R_NEAR_ADD;
          // When both near and intermediate ADD are filled, both appear in the order near then
          // intermediate, each with its own " ADD " prefix.
          if (!string.IsNullOrEmpty(R_INTER_ADD))
            str = str + " ADD " + R_INTER_ADD;
        }
        else if (DistanceType == GlassesDistanceType.N || DistanceType == GlassesDistanceType.NI)
        {
          // For N and NI only the near values are printed, and no ADD is appended in this branch.
          str = R_NEAR_SPHERE;
          if (!string.IsNullOrEmpty(R_NEAR_CYLINDER))
            str = str + " " + R_NEAR_CYLINDER;
          if (!string.IsNullOrEmpty(R_NEAR_AXIS))
            str = str + " x " + R_NEAR_AXIS;
        }
        else
        {
          // Reached only when DistanceType is I, since every other value matches one of the two
          // earlier branches.
          str = R_INTER_SPHERE;
          if (!string.IsNullOrEmpty(R_INTER_CYLINDER))
            str = str + " " + R_INTER_CYLINDER;
          if (!string.IsNullOrEmpty(R_INTER_AXIS))
            str = str + " x " + R_INTER_AXIS;
        }
        // The caller may receive null when the chosen sphere is null and no other part is
        // appended.
        return str;
      }
    }
  
    /// <summary>
    /// Left-eye counterpart of RightEye with identical branching, reading the L_ columns; any
    /// change to one getter has to be made to the other to keep the two eyes formatted alike.
    /// </summary>
    [NonPersistent]
    public string LeftEye {
      get {
        string str = "";
        if (DistanceType == GlassesDistanceType.F || DistanceType == GlassesDistanceType.FN || DistanceType == GlassesDistanceType.FI)
        {
          // As on the right side, a null sphere gives null or a string with a leading space,
          // depending on which later parts are filled.
          str = L_DIST_SPHERE;
          if (!string.IsNullOrEmpty(L_DIST_CYLINDER))
            str = str + " " + L_DIST_CYLINDER;
          if (!string.IsNullOrEmpty(L_DIST_AXIS))
            str = str + " x " + L_DIST_AXIS;
          if (!string.IsNullOrEmpty(L_NEAR_ADD))
            str = str + " ADD " + L_NEAR_ADD;
          if (!string.IsNullOrEmpty(L_INTER_ADD))
            str = str + " ADD " + L_INTER_ADD;
        }
        else if (DistanceType == GlassesDistanceType.N || DistanceType == GlassesDistanceType.NI)
        {
          str = L_NEAR_SPHERE;
          if (!string.IsNullOrEmpty(L_NEAR_CYLINDER))
            str = str + " " + L_NEAR_CYLINDER;
          if (!string.IsNullOrEmpty(L_NEAR_AXIS))
            str = str + " x " + L_NEAR_AXIS;
        }
        else
        {
          str = L_INTER_SPHERE;
          if (!string.IsNullOrEmpty(L_INTER_CYLINDER))
            str = str + " " + L_INTER_CYLINDER;
          if (!string.IsNullOrEmpty(L_INTER_AXIS))
            str = str + " x " + L_INTER_AXIS;
        }
        return str;
      }
    }

    /// <summary>
    /// Reverse side of an association declared on OrderDetailGlasses; the name must match that
    /// declaration exactly.
    /// </summary>
    [Association("OrderDetailGlassesReferencesClinicalStatus")]
    public XPCollection<OrderDetailGlasses> OrderDetailGlassesCollection {
      get {
        // XPO creates and caches the collection on first access and loads the linked rows from the
        // session.
        return GetCollection<OrderDetailGlasses>("OrderDetailGlassesCollection");
      }
    }
    /// <summary>
    /// Fixed English culture shared by all four helpers, so a period is read as the decimal
    /// separator and a comma as the group separator whatever the machine culture is. Each instance
    /// creates its own copy.
    /// </summary>
    CultureInfo cultureInfo = new CultureInfo("EN");
    /// <summary>
    /// XPO calls this constructor both for new objects and for rows loaded from the database, so it
    /// does no initialization of its own.
    /// </summary>
    public ClinicalStatus(Session session) : base(session) {
    }
    /// <summary>
    /// XPO calls AfterConstruction only for newly created objects, not for loaded ones, so default
    /// values for new records belong here; it currently only calls the base.
    /// </summary>
    public override void AfterConstruction() {
      base.AfterConstruction();
    }
      /// <summary>
      /// Null maps to null so that clearing a numeric editor clears the column. Otherwise the
      /// format is applied in English culture: 62 with "N1" becomes "62.0", and 1234.56 becomes
      /// "1,234.6" with a group separator.
      /// </summary>
      private string ConvertDecimalToString(decimal? value, string format) {
      if (value == null)
      {
        return null;
      }
      // The cast is safe at this point because null was returned above.
      return ((decimal)value).ToString(format, cultureInfo);
    }

    /// <summary>
    /// Accepts any number style in English culture, including surrounding spaces, signs, thousands
    /// separators and exponents, so "  -2.5 " gives -2.5. A comma is read as a group separator,
    /// which means "62,5" parses as 625.
    /// </summary>
    private decimal? ParseStringToDecimal(string stringValue) {
      decimal decimalValue;
      // TryParse returns false for null or empty text, so unset columns read as null without
      // throwing.
      if (decimal.TryParse(stringValue, NumberStyles.Any, cultureInfo, out decimalValue))
      {
        return decimalValue;
      }
      // Any text that is not a number, such as "6/6", also ends up here as null instead of an
      // exception.
      return null;
    }

    /// <summary>
    /// Integer counterpart of ParseStringToDecimal. NumberStyles.Any allows a decimal point only
    /// with zero fractional digits, so "90.0" gives 90 and "90.5" gives null; values outside the
    /// int range also give null.
    /// </summary>
    private int? ParseStringToInt(string stringValue) {
      int intValue;
      // Uses the same English culture, so "1,080" parses as 1080 because the comma is read as a
      // thousands separator.
      if (int.TryParse(stringValue, NumberStyles.Any, cultureInfo, out intValue))
      {
        return intValue;
      }
      return null;
    }

    /// <summary>
    /// Null clears the axis column; any other value is written as plain digits.
    /// </summary>
    private string ConvertIntToString(int? value) {
      if (value == null)
      {
        return null;
      }
      // Plain integer formatting adds no group separators, so 180 becomes "180" and a negative
      // value gets a leading "-".
      return ((int)value).ToString(cultureInfo);
    }
  }
}
