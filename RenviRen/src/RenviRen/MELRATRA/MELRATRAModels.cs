using System;
using DevExpress.Xpo;

namespace RenviRen.MELRATRA;

/// <summary>
/// Binds the class to the LensType table in the lc schema, so the C# class name and the table name
/// can change independently. Properties without a Persistent attribute use their own names as
/// column names, so renaming a property also renames the column XPO reads and writes.
/// </summary>
[Persistent("lc.LensType")]
public class lc_LensType : XPLiteObject {
    int fLensTypeId;
    [Key(true)]
    public int LensTypeId {
        get => fLensTypeId;
        // The string passed to SetPropertyValue must match the property name exactly, because XPO
        // uses it for change notification and dirty tracking; a mismatch would report the change
        // under a different member. The call only records a change when the new value differs from
        // the stored one.
        set => SetPropertyValue("LensTypeId", ref fLensTypeId, value);
    }

    /// <summary>
    /// SupplierId is a plain integer column rather than an XPO reference, so no supplier object is
    /// loaded with the lens type, and finding the supplier needs a separate lookup by this id.
    /// </summary>
    int fSupplierId;
    public int SupplierId {
        get => fSupplierId;
        set => SetPropertyValue("SupplierId", ref fSupplierId, value);
    }

    string fManCodeBaseLens;
    /// <summary>
    /// Size(6) sets the column length to six characters when XPO creates or updates the schema;
    /// longer manufacturer codes will not fit the column.
    /// </summary>
    [Size(6)]
    public string ManCodeBaseLens {
        get => fManCodeBaseLens;
        set => SetPropertyValue("ManCodeBaseLens", ref fManCodeBaseLens, value);
    }

    string fDesignation;
    [Size(40)]
    public string Designation {
        get => fDesignation;
        set => SetPropertyValue("Designation", ref fDesignation, value);
    }

    /// <summary>
    /// Stored as a non-nullable DateTime here, while lc_Options keeps its same-named delivery dates
    /// as eight-character strings, so comparing a lens type's delivery window with an option's
    /// needs a conversion between the two forms.
    /// </summary>
    DateTime fDeliverableFrom;
    public DateTime DeliverableFrom {
        get => fDeliverableFrom;
        set => SetPropertyValue("DeliverableFrom", ref fDeliverableFrom, value);
    }

    DateTime fDeliverableUpUntil;
    public DateTime DeliverableUpUntil {
        get => fDeliverableUpUntil;
        set => SetPropertyValue("DeliverableUpUntil", ref fDeliverableUpUntil, value);
    }

    /// <summary>
    /// Like most of the short properties that follow, this holds a numeric code rather than a
    /// true/false flag; nothing in this class limits its range, so any short value can be stored.
    /// </summary>
    short fSingleVisionOrMultifocals;
    public short SingleVisionOrMultifocals {
        get => fSingleVisionOrMultifocals;
        set => SetPropertyValue("SingleVisionOrMultifocals", ref fSingleVisionOrMultifocals, value);
    }

    short fBalancingLens;
    public short BalancingLens {
        get => fBalancingLens;
        set => SetPropertyValue("BalancingLens", ref fBalancingLens, value);
    }

    short fBalancingLensLensTerms;
    public short BalancingLensLensTerms {
        get => fBalancingLensLensTerms;
        set => SetPropertyValue("BalancingLensLensTerms", ref fBalancingLensLensTerms, value);
    }

    short fBalancingLensCoatingTerms;
    public short BalancingLensCoatingTerms {
        get => fBalancingLensCoatingTerms;
        set => SetPropertyValue("BalancingLensCoatingTerms", ref fBalancingLensCoatingTerms, value);
    }

    short fStandardOrBrand;
    public short StandardOrBrand {
        get => fStandardOrBrand;
        set => SetPropertyValue("StandardOrBrand", ref fStandardOrBrand, value);
    }

    short fMaterial;
    public short Material {
        get => fMaterial;
        set => SetPropertyValue("Material", ref fMaterial, value);
    }

    /// <summary>
    /// The optical figures (refractive index, density, Abbe number) are decimals, so they keep
    /// their exact stored digits rather than being rounded through floating-point types.
    /// </summary>
    decimal fRefractiveIndex;
    public decimal RefractiveIndex {
        get => fRefractiveIndex;
        set => SetPropertyValue("RefractiveIndex", ref fRefractiveIndex, value);
    }

    decimal fDensitySpecificGravity;
    public decimal DensitySpecificGravity {
        get => fDensitySpecificGravity;
        set => SetPropertyValue("DensitySpecificGravity", ref fDensitySpecificGravity, value);
    }

    decimal fAbbeNo;
    public decimal AbbeNo {
        get => fAbbeNo;
        set => SetPropertyValue("AbbeNo", ref fAbbeNo, value);
    }

    short fAsphericLens;
    public short AsphericLens {
        get => fAsphericLens;
        set => SetPropertyValue("AsphericLens", ref fAsphericLens, value);
    }

    bool fLenticularLens;
    public bool LenticularLens {
        get => fLenticularLens;
        set => SetPropertyValue("LenticularLens", ref fLenticularLens, value);
    }

    short fEtContained;
    public short EtContained {
        get => fEtContained;
        set => SetPropertyValue("EtContained", ref fEtContained, value);
    }

    short fColorsContained;
    public short ColorsContained {
        get => fColorsContained;
        set => SetPropertyValue("ColorsContained", ref fColorsContained, value);
    }

    bool fPhotochromic;
    public bool Photochromic {
        get => fPhotochromic;
        set => SetPropertyValue("Photochromic", ref fPhotochromic, value);
    }

    /// <summary>
    /// The "Incl" members mix types: HardCoatingIncl, CleanCoatingIncl and NonStandardDiametersIncl
    /// are shorts, while CoatingIncl, MDMIncl and others are bools. Callers should not treat the
    /// short ones as two-state flags.
    /// </summary>
    short fHardCoatingIncl;
    public short HardCoatingIncl {
        get => fHardCoatingIncl;
        set => SetPropertyValue("HardCoatingIncl", ref fHardCoatingIncl, value);
    }

    short fCleanCoatingIncl;
    public short CleanCoatingIncl {
        get => fCleanCoatingIncl;
        set => SetPropertyValue("CleanCoatingIncl", ref fCleanCoatingIncl, value);
    }

    bool fUvCoating;
    public bool UvCoating {
        get => fUvCoating;
        set => SetPropertyValue("UvCoating", ref fUvCoating, value);
    }

    bool fCoatingIncl;
    public bool CoatingIncl {
        get => fCoatingIncl;
        set => SetPropertyValue("CoatingIncl", ref fCoatingIncl, value);
    }

    bool fMDMIncl;
    public bool MDMIncl {
        get => fMDMIncl;
        set => SetPropertyValue("MDMIncl", ref fMDMIncl, value);
    }

    short fNonStandardDiametersIncl;
    public short NonStandardDiametersIncl {
        get => fNonStandardDiametersIncl;
        set => SetPropertyValue("NonStandardDiametersIncl", ref fNonStandardDiametersIncl, value);
    }

    bool fNonStandardThicknessIncl;
    public bool NonStandardThicknessIncl {
        get => fNonStandardThicknessIncl;
        set => SetPropertyValue("NonStandardThicknessIncl", ref fNonStandardThicknessIncl, value);
    }

    bool fInsuranceIncl;
    public bool InsuranceIncl {
        get => fInsuranceIncl;
        set => SetPropertyValue("InsuranceIncl", ref fInsuranceIncl, value);
    }

    bool fPrismIncl;
    public bool PrismIncl {
        get => fPrismIncl;
        set => SetPropertyValue("PrismIncl", ref fPrismIncl, value);
    }

    short fFilterCategory;
    public short FilterCategory {
        get => fFilterCategory;
        set => SetPropertyValue("FilterCategory", ref fFilterCategory, value);
    }

    short fRestrictionsInTraffic;
    public short RestrictionsInTraffic {
        get => fRestrictionsInTraffic;
        set => SetPropertyValue("RestrictionsInTraffic", ref fRestrictionsInTraffic, value);
    }

    short fUvCutOff;
    public short UvCutOff {
        get => fUvCutOff;
        set => SetPropertyValue("UvCutOff", ref fUvCutOff, value);
    }

    /// <summary>
    /// UV transmission is a decimal on lens types but a four-character string on lc_Options, so the
    /// two cannot be compared or copied without parsing.
    /// </summary>
    decimal fUvATransmission;
    public decimal UvATransmission {
        get => fUvATransmission;
        set => SetPropertyValue("UvATransmission", ref fUvATransmission, value);
    }

    decimal fUvBTransmission;
    public decimal UvBTransmission {
        get => fUvBTransmission;
        set => SetPropertyValue("UvBTransmission", ref fUvBTransmission, value);
    }

    bool fExtendedWarranty;
    public bool ExtendedWarranty {
        get => fExtendedWarranty;
        set => SetPropertyValue("ExtendedWarranty", ref fExtendedWarranty, value);
    }

    /// <summary>
    /// SingleLensOrder is a short here, while the matching lc_Options member SingleLensOrdering is
    /// a byte; values above 255 fit this column but not the option's.
    /// </summary>
    short fSingleLensOrder;
    public short SingleLensOrder {
        get => fSingleLensOrder;
        set => SetPropertyValue("SingleLensOrder", ref fSingleLensOrder, value);
    }

    bool fTravellerService;
    public bool TravellerService {
        get => fTravellerService;
        set => SetPropertyValue("TravellerService", ref fTravellerService, value);
    }

    short fSorting;
    public short Sorting {
        get => fSorting;
        set => SetPropertyValue("Sorting", ref fSorting, value);
    }

    /// <summary>
    /// Fifteen-character limit for the short display name, next to the forty-character Designation.
    /// </summary>
    string fBriefDesignation;
    [Size(15)]
    public string BriefDesignation {
        get => fBriefDesignation;
        set => SetPropertyValue("BriefDesignation", ref fBriefDesignation, value);
    }

    short fNA1;
    public short NA1 {
        get => fNA1;
        set => SetPropertyValue("NA1", ref fNA1, value);
    }

    short fNA2;
    public short NA2 {
        get => fNA2;
        set => SetPropertyValue("NA2", ref fNA2, value);
    }

    short fExposedFilterCategory;
    public short ExposedFilterCategory {
        get => fExposedFilterCategory;
        set => SetPropertyValue("ExposedFilterCategory", ref fExposedFilterCategory, value);
    }

    short fOfficeLensAdditionOrPowerDecrease;
    public short OfficeLensAdditionOrPowerDecrease {
        get => fOfficeLensAdditionOrPowerDecrease;
        set => SetPropertyValue("OfficeLensAdditionOrPowerDecrease", ref fOfficeLensAdditionOrPowerDecrease, value);
    }

    bool fPolarising;
    public bool Polarising {
        get => fPolarising;
        set => SetPropertyValue("Polarising", ref fPolarising, value);
    }

    bool fContrastEnhancing;
    public bool ContrastEnhancing {
        get => fContrastEnhancing;
        set => SetPropertyValue("ContrastEnhancing", ref fContrastEnhancing, value);
    }

    bool fPrincipalMeridianCheckInclAdd;
    public bool PrincipalMeridianCheckInclAdd {
        get => fPrincipalMeridianCheckInclAdd;
        set => SetPropertyValue("PrincipalMeridianCheckInclAdd", ref fPrincipalMeridianCheckInclAdd, value);
    }

    bool fOptimisedWavefrontIncl;
    public bool OptimisedWavefrontIncl {
        get => fOptimisedWavefrontIncl;
        set => SetPropertyValue("OptimisedWavefrontIncl", ref fOptimisedWavefrontIncl, value);
    }

    bool fBlueLightFilterIncl;
    public bool BlueLightFilterIncl {
        get => fBlueLightFilterIncl;
        set => SetPropertyValue("BlueLightFilterIncl", ref fBlueLightFilterIncl, value);
    }
    /// <summary>
    /// Unnamed Association attributes leave XPO to pair this collection with the matching reference
    /// on the other class. Each collection is created on first access by GetCollection and then
    /// reused for this object, loading related rows through this object's Session.
    /// </summary>
    [Association] public XPCollection<lc_Combination> CombinationsCollection { get { return GetCollection<lc_Combination>("CombinationsCollection"); } }
    [Association] public XPCollection<lc_LensGeo> LensGeosCollection { get { return GetCollection<lc_LensGeo>("LensGeosCollection"); } }
    [Association] public XPCollection<lc_LensPrice> LensPricesCollection { get { return GetCollection<lc_LensPrice>("LensPricesCollection"); } }
    [Association] public XPCollection<lc_LensRange> LensRangesCollection { get { return GetCollection<lc_LensRange>("LensRangesCollection"); } }
    /// <summary>
    /// A named association must use the same name as the reference property on lc_OptionsPrice, so
    /// renaming one side without the other breaks the link. lc_OptionsPrice also links to
    /// lc_Options under a different name.
    /// </summary>
    [Association("lc_OptionsPriceReferenceslc_LensType")] public XPCollection<lc_OptionsPrice> lc_OptionsPrices { get { return GetCollection<lc_OptionsPrice>("lc_OptionsPrices"); } }

    /// <summary>
    /// XPO needs this Session constructor to create the objects it loads from the database, and new
    /// objects made in code must also be given the Session that will save them.
    /// </summary>
    public lc_LensType(Session session) : base(session) { }
    /// <summary>
    /// AfterConstruction runs only for objects created in code, not for those loaded from the
    /// database, so default values set here would not overwrite stored rows; at present it only
    /// calls the base implementation.
    /// </summary>
    public override void AfterConstruction() { base.AfterConstruction(); }
}

/// <summary>
/// Binds the option class to the Options table in the lc schema; its layout parallels lc_LensType
/// but several same-named concepts use different column types.
/// </summary>
[Persistent("lc.Options")]
public class lc_Options : XPLiteObject {
    int fOptionId;
    [Key(true)]
    public int OptionId {
        get => fOptionId;
        set => SetPropertyValue("OptionId", ref fOptionId, value);
    }

    /// <summary>
    /// Integer supplier id with no XPO reference, so options and lens types from one supplier are
    /// matched only by equal values in this column.
    /// </summary>
    int fSupplierId;
    public int SupplierId {
        get => fSupplierId;
        set => SetPropertyValue("SupplierId", ref fSupplierId, value);
    }

    string fManCodeCoating;
    [Size(6)]
    public string ManCodeCoating {
        get => fManCodeCoating;
        set => SetPropertyValue("ManCodeCoating", ref fManCodeCoating, value);
    }

    string fDesignation;
    [Size(40)]
    public string Designation {
        get => fDesignation;
        set => SetPropertyValue("Designation", ref fDesignation, value);
    }

    /// <summary>
    /// Delivery dates are eight-character strings here, not DateTime values, so ordering or range
    /// checks on them depend on the string format callers store and are not validated by this
    /// class.
    /// </summary>
    string fDeliverableFrom;
    [Size(8)]
    public string DeliverableFrom {
        get => fDeliverableFrom;
        set => SetPropertyValue("DeliverableFrom", ref fDeliverableFrom, value);
    }

    string fDeliverableUntil;
    [Size(8)]
    public string DeliverableUntil {
        get => fDeliverableUntil;
        set => SetPropertyValue("DeliverableUntil", ref fDeliverableUntil, value);
    }

    short fStandardOrBrand;
    public short StandardOrBrand {
        get => fStandardOrBrand;
        set => SetPropertyValue("StandardOrBrand", ref fStandardOrBrand, value);
    }

    /// <summary>
    /// The four material flags are independent bools, so an option can be marked for any mix of
    /// glass, plastic, polycarbonate and Trivex, including none of them.
    /// </summary>
    bool fForGlass;
    public bool ForGlass {
        get => fForGlass;
        set => SetPropertyValue("ForGlass", ref fForGlass, value);
    }

    bool fForPlastic;
    public bool ForPlastic {
        get => fForPlastic;
        set => SetPropertyValue("ForPlastic", ref fForPlastic, value);
    }

    bool fForPolycarbonate;
    public bool ForPolycarbonate {
        get => fForPolycarbonate;
        set => SetPropertyValue("ForPolycarbonate", ref fForPolycarbonate, value);
    }

    bool fForTrivex;
    public bool ForTrivex {
        get => fForTrivex;
        set => SetPropertyValue("ForTrivex", ref fForTrivex, value);
    }

    /// <summary>
    /// AR, Color, HardCoating and CleanCoating are short codes rather than flags; this class does
    /// not interpret their values.
    /// </summary>
    short fAR;
    public short AR {
        get => fAR;
        set => SetPropertyValue("AR", ref fAR, value);
    }

    short fColor;
    public short Color {
        get => fColor;
        set => SetPropertyValue("Color", ref fColor, value);
    }

    bool fPhotochromic;
    public bool Photochromic {
        get => fPhotochromic;
        set => SetPropertyValue("Photochromic", ref fPhotochromic, value);
    }

    short fHardCoating;
    public short HardCoating {
        get => fHardCoating;
        set => SetPropertyValue("HardCoating", ref fHardCoating, value);
    }

    short fCleanCoating;
    public short CleanCoating {
        get => fCleanCoating;
        set => SetPropertyValue("CleanCoating", ref fCleanCoating, value);
    }

    bool fUVCoating;
    public bool UVCoating {
        get => fUVCoating;
        set => SetPropertyValue("UVCoating", ref fUVCoating, value);
    }

    bool fMirroring;
    public bool Mirroring {
        get => fMirroring;
        set => SetPropertyValue("Mirroring", ref fMirroring, value);
    }

    /// <summary>
    /// The "Deviating" members again mix shorts (diameter, thickness, shape) and bools (base curve,
    /// addition), so only the bool ones are simple yes/no markers.
    /// </summary>
    short fEndEdging;
    public short EndEdging {
        get => fEndEdging;
        set => SetPropertyValue("EndEdging", ref fEndEdging, value);
    }

    short fDeviatingDiameter;
    public short DeviatingDiameter {
        get => fDeviatingDiameter;
        set => SetPropertyValue("DeviatingDiameter", ref fDeviatingDiameter, value);
    }

    short fDeviatingThickness;
    public short DeviatingThickness {
        get => fDeviatingThickness;
        set => SetPropertyValue("DeviatingThickness", ref fDeviatingThickness, value);
    }

    bool fDeviatingBaseCurve;
    public bool DeviatingBaseCurve {
        get => fDeviatingBaseCurve;
        set => SetPropertyValue("DeviatingBaseCurve", ref fDeviatingBaseCurve, value);
    }

    bool fDeviatingAddition;
    public bool DeviatingAddition {
        get => fDeviatingAddition;
        set => SetPropertyValue("DeviatingAddition", ref fDeviatingAddition, value);
    }

    short fDeviatingShape;
    public short DeviatingShape {
        get => fDeviatingShape;
        set => SetPropertyValue("DeviatingShape", ref fDeviatingShape, value);
    }

    bool fPowerOutsideTheDeliveryRange;
    public bool PowerOutsideTheDeliveryRange {
        get => fPowerOutsideTheDeliveryRange;
        set => SetPropertyValue("PowerOutsideTheDeliveryRange", ref fPowerOutsideTheDeliveryRange, value);
    }

    bool fDecentration;
    public bool Decentration {
        get => fDecentration;
        set => SetPropertyValue("Decentration", ref fDecentration, value);
    }

    bool fPrismaticVerticalBalance;
    public bool PrismaticVerticalBalance {
        get => fPrismaticVerticalBalance;
        set => SetPropertyValue("PrismaticVerticalBalance", ref fPrismaticVerticalBalance, value);
    }

    bool fMatting;
    public bool Matting {
        get => fMatting;
        set => SetPropertyValue("Matting", ref fMatting, value);
    }

    bool fRemoveCoating;
    public bool RemoveCoating {
        get => fRemoveCoating;
        set => SetPropertyValue("RemoveCoating", ref fRemoveCoating, value);
    }

    bool fBiLenses;
    public bool BiLenses {
        get => fBiLenses;
        set => SetPropertyValue("BiLenses", ref fBiLenses, value);
    }

    bool fOuterToric;
    public bool OuterToric {
        get => fOuterToric;
        set => SetPropertyValue("OuterToric", ref fOuterToric, value);
    }

    /// <summary>
    /// Bonusable is a short, not a bool, so it may carry more than two states.
    /// </summary>
    short fBonusable;
    public short Bonusable {
        get => fBonusable;
        set => SetPropertyValue("Bonusable", ref fBonusable, value);
    }

    bool fInsurance;
    public bool Insurance {
        get => fInsurance;
        set => SetPropertyValue("Insurance", ref fInsurance, value);
    }

    short fRestrictionsInTraffic;
    public short RestrictionsInTraffic {
        get => fRestrictionsInTraffic;
        set => SetPropertyValue("RestrictionsInTraffic", ref fRestrictionsInTraffic, value);
    }

    short fFilterCategory;
    public short FilterCategory {
        get => fFilterCategory;
        set => SetPropertyValue("FilterCategory", ref fFilterCategory, value);
    }

    short fUVCutOff;
    public short UVCutOff {
        get => fUVCutOff;
        set => SetPropertyValue("UVCutOff", ref fUVCutOff, value);
    }

    /// <summary>
    /// Stored as a four-character string rather than the decimal used by
    /// lc_LensType.UvATransmission; converting between them needs parsing, which fails on text that
    /// is not a number.
    /// </summary>
    string fUVATransmission;
    [Size(4)]
    public string UVATransmission {
        get => fUVATransmission;
        set => SetPropertyValue("UVATransmission", ref fUVATransmission, value);
    }

    string fUVBTransmission;
    [Size(4)]
    public string UVBTransmission {
        get => fUVBTransmission;
        set => SetPropertyValue("UVBTransmission", ref fUVBTransmission, value);
    }

    /// <summary>
    /// The base-lens principal-meridian bounds are five-character strings, so comparing a lens
    /// power with them needs parsing first; nothing here checks that the "Of" value is at most the
    /// "To" value.
    /// </summary>
    string fBaseLensStrPrincMerOf;
    [Size(5)]
    public string BaseLensStrPrincMerOf {
        get => fBaseLensStrPrincMerOf;
        set => SetPropertyValue("BaseLensStrPrincMerOf", ref fBaseLensStrPrincMerOf, value);
    }

    string fBaseLensStrPrincMerTo;
    [Size(5)]
    public string BaseLensStrPrincMerTo {
        get => fBaseLensStrPrincMerTo;
        set => SetPropertyValue("BaseLensStrPrincMerTo", ref fBaseLensStrPrincMerTo, value);
    }

    /// <summary>
    /// DiameterFrom and DiameterTo form a range held as two shorts; the class does not enforce that
    /// From is not greater than To, so callers checking a diameter against it must handle an
    /// inverted or unset pair.
    /// </summary>
    short fDiameterFrom;
    public short DiameterFrom {
        get => fDiameterFrom;
        set => SetPropertyValue("DiameterFrom", ref fDiameterFrom, value);
    }

    short fDiameterTo;
    public short DiameterTo {
        get => fDiameterTo;
        set => SetPropertyValue("DiameterTo", ref fDiameterTo, value);
    }

    short fSorting;
    public short Sorting {
        get => fSorting;
        set => SetPropertyValue("Sorting", ref fSorting, value);
    }

    string fBriefName;
    [Size(15)]
    public string BriefName {
        get => fBriefName;
        set => SetPropertyValue("BriefName", ref fBriefName, value);
    }

    short fExposedFilterCategory;
    public short ExposedFilterCategory {
        get => fExposedFilterCategory;
        set => SetPropertyValue("ExposedFilterCategory", ref fExposedFilterCategory, value);
    }

    bool fOnlineOrderPossible;
    public bool OnlineOrderPossible {
        get => fOnlineOrderPossible;
        set => SetPropertyValue("OnlineOrderPossible", ref fOnlineOrderPossible, value);
    }

    bool fPolarising;
    public bool Polarising {
        get => fPolarising;
        set => SetPropertyValue("Polarising", ref fPolarising, value);
    }

    bool fContrastEnhancing;
    public bool ContrastEnhancing {
        get => fContrastEnhancing;
        set => SetPropertyValue("ContrastEnhancing", ref fContrastEnhancing, value);
    }

    bool fOptimisedWavefront;
    public bool OptimisedWavefront {
        get => fOptimisedWavefront;
        set => SetPropertyValue("OptimisedWavefront", ref fOptimisedWavefront, value);
    }

    /// <summary>
    /// Forty-character group name, the same length as Designation, for gathering options under one
    /// heading.
    /// </summary>
    string fGroupDesignation;
    [Size(40)]
    public string GroupDesignation {
        get => fGroupDesignation;
        set => SetPropertyValue("GroupDesignation", ref fGroupDesignation, value);
    }

    /// <summary>
    /// A byte column, so only 0 to 255 can be stored, unlike the short SingleLensOrder on
    /// lc_LensType.
    /// </summary>
    byte fSingleLensOrdering;
    public byte SingleLensOrdering {
        get => fSingleLensOrdering;
        set => SetPropertyValue("SingleLensOrdering", ref fSingleLensOrdering, value);
    }

    bool fBranding;
    public bool Branding {
        get => fBranding;
        set => SetPropertyValue("Branding", ref fBranding, value);
    }

    bool fBlueLightFilter;
    public bool BlueLightFilter {
        get => fBlueLightFilter;
        set => SetPropertyValue("BlueLightFilter", ref fBlueLightFilter, value);
    }
    /// <summary>
    /// Three separately named associations to lc_Combination mean lc_Combination holds three
    /// distinct references to lc_Options, one per name. A combination shows up in whichever of
    /// these collections matches the reference that points here, and possibly in more than one if
    /// several of its references point to the same option.
    /// </summary>
    [Association("lc_CombinationReferenceslc_Options")] public XPCollection<lc_Combination> lc_Combinations { get { return GetCollection<lc_Combination>("lc_Combinations"); } }
    [Association("lc_CombinationReferenceslc_Options1")] public XPCollection<lc_Combination> lc_Combinations1 { get { return GetCollection<lc_Combination>("lc_Combinations1"); } }
    [Association("lc_CombinationReferenceslc_Options2")] public XPCollection<lc_Combination> lc_Combinations2 { get { return GetCollection<lc_Combination>("lc_Combinations2"); } }
    /// <summary>
    /// Colours for this option come through lc_OptionsColor; the association name must match the
    /// reference on that class exactly.
    /// </summary>
    [Association("lc_OptionsColorReferenceslc_Options")] public XPCollection<lc_OptionsColor> lc_OptionsColors { get { return GetCollection<lc_OptionsColor>("lc_OptionsColors"); } }
    /// <summary>
    /// Prices come through lc_OptionsPrice, which also belongs to lc_LensType through its own
    /// association, so each price row can point to both an option and a lens type.
    /// </summary>
    [Association("lc_OptionsPriceReferenceslc_Options")] public XPCollection<lc_OptionsPrice> lc_OptionsPrices { get { return GetCollection<lc_OptionsPrice>("lc_OptionsPrices"); } }

    /// <summary>
    /// Session constructor XPO uses to load options; new options created in code must pass the
    /// Session that will commit them.
    /// </summary>
    public lc_Options(Session session) : base(session) { }
    /// <summary>
    /// Runs only for newly created options, not loaded ones; it currently adds nothing beyond the
    /// base call.
    /// </summary>
    public override void AfterConstruction() { base.AfterConstruction(); }
}
