/*
 * Maps each row of the lc.LensGeo table to an XPO object that describes the geometry of one base
 * lens. It holds a manufacturer code, diameters, elliptic and meridian data, near-portion sizes
 * and distances to reference points. Each row points to an lc_LensType through an XPO association.
 * Most measures are kept as short fixed-width strings rather than numbers, and a few are held as
 * short. Every setter goes through SetPropertyValue, which updates the field and notifies the
 * Session so the change is saved on commit. Neither the class nor its setters convert, range-check
 * or trim anything.
 */
namespace RenviRen.MELRATRA
{
    using DevExpress.Xpo;
    
    /// <summary>
    /// The table name is given as a literal, so renaming the class leaves the stored data where it
    /// is. XPLiteObject brings no optimistic-locking or deferred-deletion columns.
    /// </summary>
    [Persistent(@"lc.LensGeo")]
    public class lc_LensGeo : XPLiteObject
    {
        private int fLensGeoId;
        /// <summary>
        /// The key is generated by XPO on the first save. A new object reads 0 until it has been
        /// committed.
        /// </summary>
        [Key(true)]
        public int LensGeoId
        {
            get
            {
                return fLensGeoId;
            }
            set
            {
                SetPropertyValue<int>(nameof(LensGeoId), ref fLensGeoId, value);
            }
        }
        
        private lc_LensType fLensTypeId;
        /// <summary>
        /// Despite its Id suffix, the property holds an lc_LensType object rather than a number.
        /// The Association attribute ties it to the matching collection on lc_LensType, and XPO
        /// stores the referenced key in this table's column. A null value is accepted, and the row
        /// is then saved without a lens type.
        /// </summary>
        [Association]
        public lc_LensType LensTypeId
        {
            get
            {
                return fLensTypeId;
            }
            set
            {
                SetPropertyValue<lc_LensType>(nameof(LensTypeId), ref fLensTypeId, value);
            }
        }
        
        /// <summary>
        /// Size(6) gives the same width as ManCodeBaseLens in lc_LensPrice and lc_LensRange and as
        /// ManufacturerCodeLensOrCoating in lc_Information. No XPO relation links these fields, so
        /// rows can only be matched by comparing the strings.
        /// </summary>
        private string fManCodeBaseLens;
        [Size(6)]
        public string ManCodeBaseLens
        {
            get
            {
                return fManCodeBaseLens;
            }
            set
            {
                SetPropertyValue<string>(nameof(ManCodeBaseLens), ref fManCodeBaseLens, value);
            }
        }
        
        /// <summary>
        /// The diameter is a short here and in lc_LensRange, but lc_LensPrice keeps its Diameter as
        /// a string of up to 4 characters. Matching a geometry row to a price row therefore needs a
        /// conversion, for example from the short 65 to the text "65".
        /// </summary>
        private short fDiameterOfBaseLens;
        public short DiameterOfBaseLens
        {
            get
            {
                return fDiameterOfBaseLens;
            }
            set
            {
                SetPropertyValue<short>(nameof(DiameterOfBaseLens), ref fDiameterOfBaseLens, value);
            }
        }
        
        private string fElliptic;
        /// <summary>
        /// This is a one-character string, not a bool. The setter takes any single character, an
        /// empty string or null, so the class does not limit what it means.
        /// </summary>
        [Size(1)]
        public string Elliptic
        {
            get
            {
                return fElliptic;
            }
            set
            {
                SetPropertyValue<string>(nameof(Elliptic), ref fElliptic, value);
            }
        }
        
        /// <summary>
        /// Both meridian bounds are strings of up to 5 characters. If they are compared as text,
        /// the comparison goes character by character: "10" sorts before "9", so range checks must
        /// parse the strings to numbers first.
        /// </summary>
        private string fStrongestPrincipalMeridianFrom;
        [Size(5)]
        public string StrongestPrincipalMeridianFrom
        {
            get
            {
                return fStrongestPrincipalMeridianFrom;
            }
            set
            {
                SetPropertyValue<string>(nameof(StrongestPrincipalMeridianFrom), ref fStrongestPrincipalMeridianFrom, value);
            }
        }
        
        private string fStrongestPrincipalMeridianTo;
        [Size(5)]
        public string StrongestPrincipalMeridianTo
        {
            get
            {
                return fStrongestPrincipalMeridianTo;
            }
            set
            {
                SetPropertyValue<string>(nameof(StrongestPrincipalMeridianTo), ref fStrongestPrincipalMeridianTo, value);
            }
        }
        
        /// <summary>
        /// The vertical and horizontal diameters are separate 4-character strings. No numeric value
        /// is derived from them here, and the setter stores whatever text it is given.
        /// </summary>
        private string fExactDiameterInTheVerticalSemiaxis;
        [Size(4)]
        public string ExactDiameterInTheVerticalSemiaxis
        {
            get
            {
                return fExactDiameterInTheVerticalSemiaxis;
            }
            set
            {
                SetPropertyValue<string>(nameof(ExactDiameterInTheVerticalSemiaxis), ref fExactDiameterInTheVerticalSemiaxis, value);
            }
        }
        
        private string fExactDiameterInTheHorizontalSemiaxis;
        [Size(4)]
        public string ExactDiameterInTheHorizontalSemiaxis
        {
            get
            {
                return fExactDiameterInTheHorizontalSemiaxis;
            }
            set
            {
                SetPropertyValue<string>(nameof(ExactDiameterInTheHorizontalSemiaxis), ref fExactDiameterInTheHorizontalSemiaxis, value);
            }
        }
        
        /// <summary>
        /// NearPortionType is a plain short code. Its values are not defined or checked in this
        /// class.
        /// </summary>
        private short fNearPortionType;
        public short NearPortionType
        {
            get
            {
                return fNearPortionType;
            }
            set
            {
                SetPropertyValue<short>(nameof(NearPortionType), ref fNearPortionType, value);
            }
        }
        
        private string fVerticalDistanceToDistanceReferencePoint;
        /// <summary>
        /// This distance group uses strings of up to 5 characters. The near-portion sizes further
        /// down use 4, so a value that fits here may not fit those columns.
        /// </summary>
        [Size(5)]
        public string VerticalDistanceToDistanceReferencePoint
        {
            get
            {
                return fVerticalDistanceToDistanceReferencePoint;
            }
            set
            {
                SetPropertyValue<string>(nameof(VerticalDistanceToDistanceReferencePoint), ref fVerticalDistanceToDistanceReferencePoint, value);
            }
        }
        
        private string fMaxHorizontalDistanceToDistanceReferencePoint;
        [Size(5)]
        public string MaxHorizontalDistanceToDistanceReferencePoint
        {
            get
            {
                return fMaxHorizontalDistanceToDistanceReferencePoint;
            }
            set
            {
                SetPropertyValue<string>(nameof(MaxHorizontalDistanceToDistanceReferencePoint), ref fMaxHorizontalDistanceToDistanceReferencePoint, value);
            }
        }
        
        /// <summary>
        /// The two dividing-edge distances and the near-portion centre distance below are stored
        /// separately from the distance-reference-point values. Each is free text of up to 5
        /// characters.
        /// </summary>
        private string fVerticalDistanceToDividingEdgeForBifoAndTrifo;
        [Size(5)]
        public string VerticalDistanceToDividingEdgeForBifoAndTrifo
        {
            get
            {
                return fVerticalDistanceToDividingEdgeForBifoAndTrifo;
            }
            set
            {
                SetPropertyValue<string>(nameof(VerticalDistanceToDividingEdgeForBifoAndTrifo), ref fVerticalDistanceToDividingEdgeForBifoAndTrifo, value);
            }
        }
        
        private string fHorizontalDistanceToDividingEdgeForBifoAndTrifo;
        [Size(5)]
        public string HorizontalDistanceToDividingEdgeForBifoAndTrifo
        {
            get
            {
                return fHorizontalDistanceToDividingEdgeForBifoAndTrifo;
            }
            set
            {
                SetPropertyValue<string>(nameof(HorizontalDistanceToDividingEdgeForBifoAndTrifo), ref fHorizontalDistanceToDividingEdgeForBifoAndTrifo, value);
            }
        }
        
        private string fVerticalDistanceToTheNearPortionCenterForBifoAndTrifo;
        [Size(5)]
        public string VerticalDistanceToTheNearPortionCenterForBifoAndTrifo
        {
            get
            {
                return fVerticalDistanceToTheNearPortionCenterForBifoAndTrifo;
            }
            set
            {
                SetPropertyValue<string>(nameof(VerticalDistanceToTheNearPortionCenterForBifoAndTrifo), ref fVerticalDistanceToTheNearPortionCenterForBifoAndTrifo, value);
            }
        }
        
        /// <summary>
        /// The lower and upper radius and the width and height of the near portion are each a
        /// separate 4-character string. The setters do not enforce any relation between them, such
        /// as lower not exceeding upper.
        /// </summary>
        private string fLowerRadiusOfNearPortion;
        [Size(4)]
        public string LowerRadiusOfNearPortion
        {
            get
            {
                return fLowerRadiusOfNearPortion;
            }
            set
            {
                SetPropertyValue<string>(nameof(LowerRadiusOfNearPortion), ref fLowerRadiusOfNearPortion, value);
            }
        }
        
        private string fUpperRadiusOfNearPortion;
        [Size(4)]
        public string UpperRadiusOfNearPortion
        {
            get
            {
                return fUpperRadiusOfNearPortion;
            }
            set
            {
                SetPropertyValue<string>(nameof(UpperRadiusOfNearPortion), ref fUpperRadiusOfNearPortion, value);
            }
        }
        
        private string fWidthOfNearPortion;
        [Size(4)]
        public string WidthOfNearPortion
        {
            get
            {
                return fWidthOfNearPortion;
            }
            set
            {
                SetPropertyValue<string>(nameof(WidthOfNearPortion), ref fWidthOfNearPortion, value);
            }
        }
        
        private string fHeightOfNearPortion;
        [Size(4)]
        public string HeightOfNearPortion
        {
            get
            {
                return fHeightOfNearPortion;
            }
            set
            {
                SetPropertyValue<string>(nameof(HeightOfNearPortion), ref fHeightOfNearPortion, value);
            }
        }
        
        private string fHeightOfIntermediatePortion;
        [Size(4)]
        public string HeightOfIntermediatePortion
        {
            get
            {
                return fHeightOfIntermediatePortion;
            }
            set
            {
                SetPropertyValue<string>(nameof(HeightOfIntermediatePortion), ref fHeightOfIntermediatePortion, value);
            }
        }
        
        /// <summary>
        /// The progressive-lens limits below are 4-character strings. The maximum and minimum
        /// fields are independent, so nothing stops a stored minimum from being larger than its
        /// maximum.
        /// </summary>
        private string fMaxVerticalDistanceToDistanceCenteringCrossForProgressiveLens;
        [Size(4)]
        public string MaxVerticalDistanceToDistanceCenteringCrossForProgressiveLens
        {
            get
            {
                return fMaxVerticalDistanceToDistanceCenteringCrossForProgressiveLens;
            }
            set
            {
                SetPropertyValue<string>(nameof(MaxVerticalDistanceToDistanceCenteringCrossForProgressiveLens), ref fMaxVerticalDistanceToDistanceCenteringCrossForProgressiveLens, value);
            }
        }
        
        /// <summary>
        /// Unlike its string neighbours, this centering value is a short, so it can hold -32768 to
        /// 32767.
        /// </summary>
        private short fCenteringToZeroGazeDirectionOrPrincipalVisualDirectionForProgressiveLens;
        public short CenteringToZeroGazeDirectionOrPrincipalVisualDirectionForProgressiveLens
        {
            get
            {
                return fCenteringToZeroGazeDirectionOrPrincipalVisualDirectionForProgressiveLens;
            }
            set
            {
                SetPropertyValue<short>(nameof(CenteringToZeroGazeDirectionOrPrincipalVisualDirectionForProgressiveLens), ref fCenteringToZeroGazeDirectionOrPrincipalVisualDirectionForProgressiveLens, value);
            }
        }
        
        private string fMaximumVerticalDistanceToNearReferencePointForProgressiveLens;
        [Size(4)]
        public string MaximumVerticalDistanceToNearReferencePointForProgressiveLens
        {
            get
            {
                return fMaximumVerticalDistanceToNearReferencePointForProgressiveLens;
            }
            set
            {
                SetPropertyValue<string>(nameof(MaximumVerticalDistanceToNearReferencePointForProgressiveLens), ref fMaximumVerticalDistanceToNearReferencePointForProgressiveLens, value);
            }
        }
        
        private string fMinimumVerticalDistanceToNearReferencePointForProgressiveLens;
        [Size(4)]
        public string MinimumVerticalDistanceToNearReferencePointForProgressiveLens
        {
            get
            {
                return fMinimumVerticalDistanceToNearReferencePointForProgressiveLens;
            }
            set
            {
                SetPropertyValue<string>(nameof(MinimumVerticalDistanceToNearReferencePointForProgressiveLens), ref fMinimumVerticalDistanceToNearReferencePointForProgressiveLens, value);
            }
        }
        
        private string fMaximumHorizontalDistanceToNearReferencePointForProgressiveLens;
        [Size(4)]
        public string MaximumHorizontalDistanceToNearReferencePointForProgressiveLens
        {
            get
            {
                return fMaximumHorizontalDistanceToNearReferencePointForProgressiveLens;
            }
            set
            {
                SetPropertyValue<string>(nameof(MaximumHorizontalDistanceToNearReferencePointForProgressiveLens), ref fMaximumHorizontalDistanceToNearReferencePointForProgressiveLens, value);
            }
        }
        
        private string fMinimumHorizontalDistanceToNearReferencePointForProgressiveLens;
        [Size(4)]
        public string MinimumHorizontalDistanceToNearReferencePointForProgressiveLens
        {
            get
            {
                return fMinimumHorizontalDistanceToNearReferencePointForProgressiveLens;
            }
            set
            {
                SetPropertyValue<string>(nameof(MinimumHorizontalDistanceToNearReferencePointForProgressiveLens), ref fMinimumHorizontalDistanceToNearReferencePointForProgressiveLens, value);
            }
        }
        
        /// <summary>
        /// A field of the same name and short type exists in lc_LensRange. Copying the value
        /// between the two needs no conversion.
        /// </summary>
        private short fVariableDecentrationOrSmallestDecentration;
        public short VariableDecentrationOrSmallestDecentration
        {
            get
            {
                return fVariableDecentrationOrSmallestDecentration;
            }
            set
            {
                SetPropertyValue<short>(nameof(VariableDecentrationOrSmallestDecentration), ref fVariableDecentrationOrSmallestDecentration, value);
            }
        }
        
        /// <summary>
        /// This minimum horizontal distance is a 5-character string, while
        /// MaxHorizontalDistanceToDistanceReferencePoint above has the same width. Both must be
        /// parsed before they can be compared as numbers.
        /// </summary>
        private string fMinHorizontalDistanceToDistanceReferencePoint;
        [Size(5)]
        public string MinHorizontalDistanceToDistanceReferencePoint
        {
            get
            {
                return fMinHorizontalDistanceToDistanceReferencePoint;
            }
            set
            {
                SetPropertyValue<string>(nameof(MinHorizontalDistanceToDistanceReferencePoint), ref fMinHorizontalDistanceToDistanceReferencePoint, value);
            }
        }
        
        /// <summary>
        /// This minimum vertical distance is a short, whereas
        /// MaxVerticalDistanceToDistanceCenteringCrossForProgressiveLens is a 4-character string.
        /// Comparing the two needs a parse of the string side.
        /// </summary>
        private short fMinVerticalDistanceToDistanceCenteringCross;
        public short MinVerticalDistanceToDistanceCenteringCross
        {
            get
            {
                return fMinVerticalDistanceToDistanceCenteringCross;
            }
            set
            {
                SetPropertyValue<short>(nameof(MinVerticalDistanceToDistanceCenteringCross), ref fMinVerticalDistanceToDistanceCenteringCross, value);
            }
        }
    
        /// <summary>
        /// XPO uses this constructor for new objects and for loaded rows alike. The object stays
        /// bound to the session passed in.
        /// </summary>
        public lc_LensGeo(Session session) : 
                base(session)
        {
        }
        
        /// <summary>
        /// This runs only for objects created in code, not for rows loaded from the database. It
        /// currently adds nothing beyond the base call.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
