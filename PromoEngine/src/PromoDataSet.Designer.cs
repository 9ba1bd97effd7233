namespace PromoEngine {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PromoDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class PromoDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class OrderDetailGlassesDataTable : global::System.Data.TypedTableBase<OrderDetailGlassesRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnOrderDetailId = base.Columns["OrderDetailId"];
                this.columnClinicalStatusId = base.Columns["ClinicalStatusId"];
                this.columnGlassesDistanceType = base.Columns["GlassesDistanceType"];
                this.columnFrameSuppliedByCustomer = base.Columns["FrameSuppliedByCustomer"];
                this.columnFrameA = base.Columns["FrameA"];
                this.columnFrameB = base.Columns["FrameB"];
                this.columnFrameDE = base.Columns["FrameDE"];
                this.columnFrameDistance = base.Columns["FrameDistance"];
                this.columnFrameSpace = base.Columns["FrameSpace"];
                this.columnLensSaleType = base.Columns["LensSaleType"];
                this.columnLensLeftIsNear = base.Columns["LensLeftIsNear"];
                this.columnLensLeftIsIntermediate = base.Columns["LensLeftIsIntermediate"];
                this.columnLensLeftIsFar = base.Columns["LensLeftIsFar"];
                this.columnLensLeftPD = base.Columns["LensLeftPD"];
                this.columnLensLeftHorizontalDecentration = base.Columns["LensLeftHorizontalDecentration"];
                this.columnLensLeftHeight = base.Columns["LensLeftHeight"];
                this.columnLensLeftSpecialBC = base.Columns["LensLeftSpecialBC"];
                this.columnLensLeftVerticalOC = base.Columns["LensLeftVerticalOC"];
                this.columnLensLeftSphere = base.Columns["LensLeftSphere"];
                this.columnLensLeftCylinder = base.Columns["LensLeftCylinder"];
                this.columnLensLeftAxis = base.Columns["LensLeftAxis"];
                this.columnLensLeftAdd = base.Columns["LensLeftAdd"];
                this.columnLensLeftPrism1 = base.Columns["LensLeftPrism1"];
                this.columnLensLeftBase1 = base.Columns["LensLeftBase1"];
                this.columnLensLeftPrism2 = base.Columns["LensLeftPrism2"];
                this.columnLensLeftBase2 = base.Columns["LensLeftBase2"];
                this.columnLensRightIsNear = base.Columns["LensRightIsNear"];
                this.columnLensRightIsIntermediate = base.Columns["LensRightIsIntermediate"];
                this.columnLensRightIsFar = base.Columns["LensRightIsFar"];
                this.columnLensRightPD = base.Columns["LensRightPD"];
                this.columnLensRightHorizontalDecentration = base.Columns["LensRightHorizontalDecentration"];
                this.columnLensRightHeight = base.Columns["LensRightHeight"];
                this.columnLensRightSpecialBC = base.Columns["LensRightSpecialBC"];
                this.columnLensRightVerticalOC = base.Columns["LensRightVerticalOC"];
                this.columnLensRightAxis = base.Columns["LensRightAxis"];
                this.columnLensRightSphere = base.Columns["LensRightSphere"];
                this.columnLensRightCylinder = base.Columns["LensRightCylinder"];
                this.columnLensRightAdd = base.Columns["LensRightAdd"];
                this.columnLensRightPrism1 = base.Columns["LensRightPrism1"];
                this.columnLensRightBase1 = base.Columns["LensRightBase1"];
                this.columnLensRightPrism2 = base.Columns["LensRightPrism2"];
                this.columnLensRightBase2 = base.Columns["LensRightBase2"];
                this.columnLensLeftRB = base.Columns["LensLeftRB"];
                this.columnLensRightRB = base.Columns["LensRightRB"];
                this.columnLensLeftDiameter = base.Columns["LensLeftDiameter"];
                this.columnLensRightDiameter = base.Columns["LensRightDiameter"];
                this.columnLensLeftOpticalZone = base.Columns["LensLeftOpticalZone"];
                this.columnLensRightOpticalZone = base.Columns["LensRightOpticalZone"];
                this.columnLensLeftFlange = base.Columns["LensLeftFlange"];
                this.columnLensRightFlange = base.Columns["LensRightFlange"];
                this.columnLensLength = base.Columns["LensLength"];
                this.columnLensHeight = base.Columns["LensHeight"];
                this.columnBridge = base.Columns["Bridge"];
                this.columnSPDFarRight = base.Columns["SPDFarRight"];
                this.columnSPDFarLeft = base.Columns["SPDFarLeft"];
                this.columnSPDNearRight = base.Columns["SPDNearRight"];
                this.columnSPDNearLeft = base.Columns["SPDNearLeft"];
                this.columnOpticalCenterHeightRight = base.Columns["OpticalCenterHeightRight"];
                this.columnOpticalCenterHeightLeft = base.Columns["OpticalCenterHeightLeft"];
                this.columnSegmentHeightRight = base.Columns["SegmentHeightRight"];
                this.columnSegmentHeightLeft = base.Columns["SegmentHeightLeft"];
                this.columnDecentralizationRight = base.Columns["DecentralizationRight"];
                this.columnDecentralizationLeft = base.Columns["DecentralizationLeft"];
                this.columnCornealDistanceRight = base.Columns["CornealDistanceRight"];
                this.columnCornealDistanceLeft = base.Columns["CornealDistanceLeft"];
                this.columnPantoscopicAngle = base.Columns["PantoscopicAngle"];
                this.columnWindingAngle = base.Columns["WindingAngle"];
                this.columnClinicalStatusWarnings = base.Columns["ClinicalStatusWarnings"];
                this.columnUserPreliminaryWarnings = base.Columns["UserPreliminaryWarnings"];
                this.columnLiabilityConfirmed = base.Columns["LiabilityConfirmed"];
                this.columnAdoptedSolutions = base.Columns["AdoptedSolutions"];
                this.columnProvidedIndications = base.Columns["ProvidedIndications"];
                this.columnIsTrainingRequired = base.Columns["IsTrainingRequired"];
                this.columnIsPeriodicalControlRequired = base.Columns["IsPeriodicalControlRequired"];
                this.columnIsPeriodicalMaintenanceRequired = base.Columns["IsPeriodicalMaintenanceRequired"];
                this.columnProductionType = base.Columns["ProductionType"];
                this.columnProductionLocationName = base.Columns["ProductionLocationName"];
                this.columnAdditionalInterventions = base.Columns["AdditionalInterventions"];
                this.columnFilterCategory = base.Columns["FilterCategory"];
                this.columnAllowSendToFactory = base.Columns["AllowSendToFactory"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnOrderDetailId = new global::System.Data.DataColumn("OrderDetailId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderDetailId);
                this.columnClinicalStatusId = new global::System.Data.DataColumn("ClinicalStatusId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClinicalStatusId);
                this.columnGlassesDistanceType = new global::System.Data.DataColumn("GlassesDistanceType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGlassesDistanceType);
                this.columnFrameSuppliedByCustomer = new global::System.Data.DataColumn("FrameSuppliedByCustomer", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrameSuppliedByCustomer);
                this.columnFrameA = new global::System.Data.DataColumn("FrameA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrameA);
                this.columnFrameB = new global::System.Data.DataColumn("FrameB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrameB);
                this.columnFrameDE = new global::System.Data.DataColumn("FrameDE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrameDE);
                this.columnFrameDistance = new global::System.Data.DataColumn("FrameDistance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrameDistance);
                this.columnFrameSpace = new global::System.Data.DataColumn("FrameSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrameSpace);
                this.columnLensSaleType = new global::System.Data.DataColumn("LensSaleType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensSaleType);
                this.columnLensLeftIsNear = new global::System.Data.DataColumn("LensLeftIsNear", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftIsNear);
                this.columnLensLeftIsIntermediate = new global::System.Data.DataColumn("LensLeftIsIntermediate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftIsIntermediate);
                this.columnLensLeftIsFar = new global::System.Data.DataColumn("LensLeftIsFar", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftIsFar);
                this.columnLensLeftPD = new global::System.Data.DataColumn("LensLeftPD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftPD);
                this.columnLensLeftHorizontalDecentration = new global::System.Data.DataColumn("LensLeftHorizontalDecentration", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftHorizontalDecentration);
                this.columnLensLeftHeight = new global::System.Data.DataColumn("LensLeftHeight", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftHeight);
                this.columnLensLeftSpecialBC = new global::System.Data.DataColumn("LensLeftSpecialBC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftSpecialBC);
                this.columnLensLeftVerticalOC = new global::System.Data.DataColumn("LensLeftVerticalOC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftVerticalOC);
                this.columnLensLeftSphere = new global::System.Data.DataColumn("LensLeftSphere", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftSphere);
                this.columnLensLeftCylinder = new global::System.Data.DataColumn("LensLeftCylinder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftCylinder);
                this.columnLensLeftAxis = new global::System.Data.DataColumn("LensLeftAxis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftAxis);
                this.columnLensLeftAdd = new global::System.Data.DataColumn("LensLeftAdd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftAdd);
                this.columnLensLeftPrism1 = new global::System.Data.DataColumn("LensLeftPrism1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftPrism1);
                this.columnLensLeftBase1 = new global::System.Data.DataColumn("LensLeftBase1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftBase1);
                this.columnLensLeftPrism2 = new global::System.Data.DataColumn("LensLeftPrism2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftPrism2);
                this.columnLensLeftBase2 = new global::System.Data.DataColumn("LensLeftBase2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftBase2);
                this.columnLensRightIsNear = new global::System.Data.DataColumn("LensRightIsNear", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightIsNear);
                this.columnLensRightIsIntermediate = new global::System.Data.DataColumn("LensRightIsIntermediate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightIsIntermediate);
                this.columnLensRightIsFar = new global::System.Data.DataColumn("LensRightIsFar", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightIsFar);
                this.columnLensRightPD = new global::System.Data.DataColumn("LensRightPD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightPD);
                this.columnLensRightHorizontalDecentration = new global::System.Data.DataColumn("LensRightHorizontalDecentration", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightHorizontalDecentration);
                this.columnLensRightHeight = new global::System.Data.DataColumn("LensRightHeight", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightHeight);
                this.columnLensRightSpecialBC = new global::System.Data.DataColumn("LensRightSpecialBC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightSpecialBC);
                this.columnLensRightVerticalOC = new global::System.Data.DataColumn("LensRightVerticalOC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightVerticalOC);
                this.columnLensRightAxis = new global::System.Data.DataColumn("LensRightAxis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightAxis);
                this.columnLensRightSphere = new global::System.Data.DataColumn("LensRightSphere", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightSphere);
                this.columnLensRightCylinder = new global::System.Data.DataColumn("LensRightCylinder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightCylinder);
                this.columnLensRightAdd = new global::System.Data.DataColumn("LensRightAdd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightAdd);
                this.columnLensRightPrism1 = new global::System.Data.DataColumn("LensRightPrism1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightPrism1);
                this.columnLensRightBase1 = new global::System.Data.DataColumn("LensRightBase1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightBase1);
                this.columnLensRightPrism2 = new global::System.Data.DataColumn("LensRightPrism2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightPrism2);
                this.columnLensRightBase2 = new global::System.Data.DataColumn("LensRightBase2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightBase2);
                this.columnLensLeftRB = new global::System.Data.DataColumn("LensLeftRB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftRB);
                this.columnLensRightRB = new global::System.Data.DataColumn("LensRightRB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightRB);
                this.columnLensLeftDiameter = new global::System.Data.DataColumn("LensLeftDiameter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftDiameter);
                this.columnLensRightDiameter = new global::System.Data.DataColumn("LensRightDiameter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightDiameter);
                this.columnLensLeftOpticalZone = new global::System.Data.DataColumn("LensLeftOpticalZone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftOpticalZone);
                this.columnLensRightOpticalZone = new global::System.Data.DataColumn("LensRightOpticalZone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightOpticalZone);
                this.columnLensLeftFlange = new global::System.Data.DataColumn("LensLeftFlange", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLeftFlange);
                this.columnLensRightFlange = new global::System.Data.DataColumn("LensRightFlange", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensRightFlange);
                this.columnLensLength = new global::System.Data.DataColumn("LensLength", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensLength);
                this.columnLensHeight = new global::System.Data.DataColumn("LensHeight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLensHeight);
                this.columnBridge = new global::System.Data.DataColumn("Bridge", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBridge);
                this.columnSPDFarRight = new global::System.Data.DataColumn("SPDFarRight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSPDFarRight);
                this.columnSPDFarLeft = new global::System.Data.DataColumn("SPDFarLeft", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSPDFarLeft);
                this.columnSPDNearRight = new global::System.Data.DataColumn("SPDNearRight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSPDNearRight);
                this.columnSPDNearLeft = new global::System.Data.DataColumn("SPDNearLeft", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSPDNearLeft);
                this.columnOpticalCenterHeightRight = new global::System.Data.DataColumn("OpticalCenterHeightRight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpticalCenterHeightRight);
                this.columnOpticalCenterHeightLeft = new global::System.Data.DataColumn("OpticalCenterHeightLeft", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpticalCenterHeightLeft);
                this.columnSegmentHeightRight = new global::System.Data.DataColumn("SegmentHeightRight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSegmentHeightRight);
                this.columnSegmentHeightLeft = new global::System.Data.DataColumn("SegmentHeightLeft", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSegmentHeightLeft);
                this.columnDecentralizationRight = new global::System.Data.DataColumn("DecentralizationRight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecentralizationRight);
                this.columnDecentralizationLeft = new global::System.Data.DataColumn("DecentralizationLeft", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecentralizationLeft);
                this.columnCornealDistanceRight = new global::System.Data.DataColumn("CornealDistanceRight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCornealDistanceRight);
                this.columnCornealDistanceLeft = new global::System.Data.DataColumn("CornealDistanceLeft", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCornealDistanceLeft);
                this.columnPantoscopicAngle = new global::System.Data.DataColumn("PantoscopicAngle", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPantoscopicAngle);
                this.columnWindingAngle = new global::System.Data.DataColumn("WindingAngle", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWindingAngle);
                this.columnClinicalStatusWarnings = new global::System.Data.DataColumn("ClinicalStatusWarnings", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClinicalStatusWarnings);
                this.columnUserPreliminaryWarnings = new global::System.Data.DataColumn("UserPreliminaryWarnings", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserPreliminaryWarnings);
                this.columnLiabilityConfirmed = new global::System.Data.DataColumn("LiabilityConfirmed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLiabilityConfirmed);
                this.columnAdoptedSolutions = new global::System.Data.DataColumn("AdoptedSolutions", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdoptedSolutions);
                this.columnProvidedIndications = new global::System.Data.DataColumn("ProvidedIndications", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvidedIndications);
                this.columnIsTrainingRequired = new global::System.Data.DataColumn("IsTrainingRequired", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsTrainingRequired);
                this.columnIsPeriodicalControlRequired = new global::System.Data.DataColumn("IsPeriodicalControlRequired", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPeriodicalControlRequired);
                this.columnIsPeriodicalMaintenanceRequired = new global::System.Data.DataColumn("IsPeriodicalMaintenanceRequired", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPeriodicalMaintenanceRequired);
                this.columnProductionType = new global::System.Data.DataColumn("ProductionType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductionType);
                this.columnProductionLocationName = new global::System.Data.DataColumn("ProductionLocationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductionLocationName);
                this.columnAdditionalInterventions = new global::System.Data.DataColumn("AdditionalInterventions", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdditionalInterventions);
                this.columnFilterCategory = new global::System.Data.DataColumn("FilterCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilterCategory);
                this.columnAllowSendToFactory = new global::System.Data.DataColumn("AllowSendToFactory", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowSendToFactory);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnOrderDetailId}, true));
                this.columnOrderDetailId.AllowDBNull = false;
                this.columnOrderDetailId.Unique = true;
                this.columnGlassesDistanceType.MaxLength = 5;
                this.columnFrameSuppliedByCustomer.AllowDBNull = false;
                this.columnFrameA.MaxLength = 50;
                this.columnFrameB.MaxLength = 50;
                this.columnFrameDE.MaxLength = 50;
                this.columnFrameDistance.MaxLength = 50;
                this.columnFrameSpace.MaxLength = 50;
                this.columnLensSaleType.MaxLength = 5;
                this.columnLensLeftPD.MaxLength = 50;
                this.columnLensLeftHorizontalDecentration.MaxLength = 50;
                this.columnLensLeftHeight.MaxLength = 50;
                this.columnLensLeftSpecialBC.MaxLength = 50;
                this.columnLensLeftVerticalOC.MaxLength = 50;
                this.columnLensLeftSphere.MaxLength = 50;
                this.columnLensLeftCylinder.MaxLength = 50;
                this.columnLensLeftAxis.MaxLength = 50;
                this.columnLensLeftAdd.MaxLength = 50;
                this.columnLensLeftPrism1.MaxLength = 50;
                this.columnLensLeftBase1.MaxLength = 50;
                this.columnLensLeftPrism2.MaxLength = 50;
                this.columnLensLeftBase2.MaxLength = 50;
                this.columnLensRightPD.MaxLength = 50;
                this.columnLensRightHorizontalDecentration.MaxLength = 50;
                this.columnLensRightHeight.MaxLength = 50;
                this.columnLensRightSpecialBC.MaxLength = 50;
                this.columnLensRightVerticalOC.MaxLength = 50;
                this.columnLensRightAxis.MaxLength = 50;
                this.columnLensRightSphere.MaxLength = 50;
                this.columnLensRightCylinder.MaxLength = 50;
                this.columnLensRightAdd.MaxLength = 50;
                this.columnLensRightPrism1.MaxLength = 50;
                this.columnLensRightBase1.MaxLength = 50;
                this.columnLensRightPrism2.MaxLength = 50;
                this.columnLensRightBase2.MaxLength = 50;
                this.columnLensLeftRB.MaxLength = 50;
                this.columnLensRightRB.MaxLength = 50;
                this.columnLensLeftDiameter.MaxLength = 50;
                this.columnLensRightDiameter.MaxLength = 50;
                this.columnLensLeftOpticalZone.MaxLength = 50;
                this.columnLensRightOpticalZone.MaxLength = 50;
                this.columnLensLeftFlange.MaxLength = 50;
                this.columnLensRightFlange.MaxLength = 50;
                this.columnClinicalStatusWarnings.MaxLength = 2147483647;
                this.columnUserPreliminaryWarnings.MaxLength = 2147483647;
                this.columnAdoptedSolutions.MaxLength = 2147483647;
                this.columnProvidedIndications.MaxLength = 2147483647;
                this.columnProductionType.MaxLength = 5;
                this.columnProductionLocationName.MaxLength = 100;
                this.columnAdditionalInterventions.MaxLength = 2147483647;
                this.columnFilterCategory.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public OrderDetailGlassesRow NewOrderDetailGlassesRow() {
                return ((OrderDetailGlassesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrderDetailGlassesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(OrderDetailGlassesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OrderDetailGlassesRowChanged != null)) {
                    this.OrderDetailGlassesRowChanged(this, new OrderDetailGlassesRowChangeEvent(((OrderDetailGlassesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OrderDetailGlassesRowChanging != null)) {
                    this.OrderDetailGlassesRowChanging(this, new OrderDetailGlassesRowChangeEvent(((OrderDetailGlassesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OrderDetailGlassesRowDeleted != null)) {
                    this.OrderDetailGlassesRowDeleted(this, new OrderDetailGlassesRowChangeEvent(((OrderDetailGlassesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OrderDetailGlassesRowDeleting != null)) {
                    this.OrderDetailGlassesRowDeleting(this, new OrderDetailGlassesRowChangeEvent(((OrderDetailGlassesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveOrderDetailGlassesRow(OrderDetailGlassesRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
