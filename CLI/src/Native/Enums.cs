// Native twins of the CLI enums. The code casts between the two, so each has the values of its CLI
// twin (CLI.enumElementComposition for ElementComposition, otherwise the same name under CLI).
namespace Native
{
    /// <summary>
    /// Members after DATA take no explicit value, so each is one more than the one before it.
    /// IFC_2dCompositeCurve is 7, IFC_Actuator is 10, and the last member, ISO_10303_21, is 274.
    /// Inserting, removing or reordering any member therefore shifts every later value. That breaks
    /// the match with the CLI twin and with the fixed numbers in the flow controller, fitting,
    /// moving device, segment and terminal subtype enums below, whose values are positions in this
    /// list.
    /// </summary>
    internal enum IFC_PartInstType : int
    {
        DATA = 0,
        END_ISO_10303_21,
        ENDSEC,
        FILE_DESCRIPTION,
        FILE_NAME,
        FILE_SCHEMA,
        HEADER,
        IFC_2dCompositeCurve,
        /// <summary>
        /// IFC__Error is 8 and IFC__Unknown is 9. Every subtype enum below uses 9 for its unknown
        /// member, the same value as IFC__Unknown.
        /// </summary>
        IFC__Error,
        IFC__Unknown,
        IFC_Actuator,
        IFC_ActuatorType,
        IFC_AirTerminal,
        IFC_AirTerminalBox,
        IFC_AirTerminalType,
        IFC_AirToAirHeatRecovery,
        IFC_AirToAirHeatRecoveryType,
        IFC_Alarm,
        IFC_AlarmType,
        IFC_Application,
        IFC_ArbitraryClosedProfileDef,
        IFC_ArbitraryOpenProfileDef,
        IFC_ArbitraryProfileDefWithVoids,
        IFC_AudioVisualAppliance,
        IFC_Axis2Placement2D,
        IFC_Axis2Placement3D,
        IFC_Beam,
        IFC_Boiler,
        IFC_BoilerType,
        IFC_BooleanClippingResult,
        IFC_BoundingBox,
        IFC_Building,
        IFC_BuildingElementProxy,
        IFC_BuildingStorey,
        IFC_Burner,
        IFC_CableCarrierFitting,
        IFC_CableCarrierFittingType,
        IFC_CableCarrierSegment,
        IFC_CableCarrierSegmentType,
        IFC_CableFitting,
        IFC_CableSegment,
        IFC_CableSegmentType,
        IFC_CartesianPoint,
        IFC_CartesianTransformationOperator3D,
        IFC_CartesianTransformationOperator3DnonUniform,
        IFC_Chiller,
        IFC_Circle,
        IFC_CircleHollowProfileDef,
        IFC_CircleProfileDef,
        IFC_Classification,
        IFC_ClassificationReference,
        IFC_ClosedShell,
        IFC_Coil,
        IFC_CoilType,
        IFC_ColourRGB,
        IFC_Column,
        IFC_ComplexProperty,
        IFC_CompositeCurve,
        IFC_CompositeCurveSegment,
        IFC_Compressor,
        IFC_Condenser,
        IFC_ConnectedFaceSet,
        IFC_ConnectionCurveGeometry,
        IFC_ConnectionSurfaceGeometry,
        IFC_Controller,
        IFC_ControllerType,
        IFC_ConversionBasedUnit,
        IFC_CooledBeam,
        IFC_CooledBeamType,
        IFC_CoolingTower,
        IFC_Covering,
        IFC_CurtainWall,
        IFC_CurveBoundedPlane,
        IFC_CurveStyle,
        IFC_Damper,
        IFC_DamperType,
        IFC_DerivedUnit,
        IFC_DerivedUnitElement,
        IFC_DimensionalExponents,
        IFC_Direction,
        IFC_DistributionChamberElement,
        IFC_DistributionChamberElementType,
        IFC_DistributionControlElement,
        IFC_DistributionPort,
        IFC_Door,
        IFC_DoorLininigProperties,
        IFC_DoorPanelProperties,
        IFC_DoorStyle,
        IFC_DuctFitting,
        IFC_DuctFittingType,
        IFC_DuctSegment,
        IFC_DuctSegmentType,
        IFC_DuctSilencer,
        IFC_DuctSilencerType,
        IFC_ElectricalCircuit,
        IFC_ElectricAppliance,
        IFC_ElectricApplianceType,
        IFC_ElectricDistributionBoard,
        IFC_ElectricDistributionBoardType,
        IFC_ElectricDistributionPoint,
        IFC_ElectricHeaterType,
        IFC_ElectricMotor,
        IFC_ElectricMotorType,
        IFC_ElectricTimeControl,
        IFC_ElementQuantity,
        IFC_EnergyConversionDevice,
        IFC_Engine,
        IFC_EvaporativeCooler,
        IFC_Evaporator,
        IFC_ExtrudedAreaSolid,
        IFC_Face,
        IFC_FaceBasedSurfaceModel,
        IFC_FaceBound,
        IFC_FaceOuterBound,
        IFC_FacetedBrep,
        IFC_Fan,
        IFC_FanType,
        IFC_Filter,
        IFC_FilterType,
        IFC_FireSuppressionTerminal,
        IFC_FireSuppressionTerminalType,
        IFC_Floor,
        IFC_FlowController,
        IFC_FlowFitting,
        IFC_FlowInstrument,
        IFC_FlowInstrumentType,
        IFC_FlowMeter,
        IFC_FlowMeterType,
        IFC_FlowMovingDevice,
        IFC_FlowSegment,
        IFC_FlowStorageDevice,
        IFC_FlowTerminal,
        IFC_FlowTreatmentDevice,
        IFC_FlowTreatmentDeviceType,
        IFC_FurnishingElement,
        IFC_FurnishingElementType,
        IFC_GeometricCurveSet,
        IFC_GeometricRepresentationContext,
        IFC_GeometricRepresentationSubContext,
        IFC_GeometricSet,
        IFC_Grid,
        IFC_GridAxis,
        IFC_HalfSpaceSolid,
        IFC_HeatExchanger,
        IFC_HeatExchangerType,
        IFC_Humidifier,
        IFC_HumidifierType,
        IFC_Interceptor,
        IFC_JunctionBox,
        IFC_JunctionBoxType,
        IFC_LightFixtureType,
        IFC_Line,
        IFC_LocalPlacement,
        IFC_MappedItem,
        IFC_Material,
        IFC_MaterialLayer,
        IFC_MaterialLayerSet,
        IFC_MaterialLayerSetUsage,
        IFC_MeasureWithUnit,
        IFC_MedicalDevice,
        IFC_OpeningElement,
        IFC_OpenShell,
        IFC_Organization,
        IFC_Outlet,
        IFC_OutletType,
        IFC_OwnerHistory,
        IFC_Person,
        IFC_PersonAndOrganization,
        IFC_PipeFitting,
        IFC_PipeFittingType,
        IFC_PipeSegment,
        IFC_PipeSegmentType,
        IFC_Plane,
        IFC_Point2d,
        IFC_Point3d,
        IFC_PolygonalBoundedHalfSpace,
        IFC_Polyline,
        IFC_Polyloop,
        IFC_PostalAddress,
        IFC_PresentationLayerAssignment,
        IFC_PresentationLayerWithStyle,
        IFC_PresentationStyleAssignment,
        IFC_ProductDefinitionShape,
        IFC_ProductRepresentation,
        IFC_Project,
        IFC_ProjectLibrary,
        IFC_PropertyBoundedValue,
        IFC_PropertyEnumeratedValue,
        IFC_PropertyListValue,
        IFC_PropertySet,
        IFC_PropertySingleValue,
        IFC_ProtectiveDevice,
        IFC_ProtectiveDeviceTrippingUnit,
        IFC_ProtectiveDeviceType,
        IFC_Proxy,
        IFC_Pump,
        IFC_PumpType,
        IFC_QuantityArea,
        IFC_QuantityCount,
        IFC_QuantityLength,
        IFC_QuantityTime,
        IFC_QuantityVolume,
        IFC_QuantityWeight,
        IFC_Railing,
        IFC_RectangleHollowProfileDef,
        IFC_RectangleProfileDef,
        IFC_RelAggregates,
        IFC_RelAssignsToGroup,
        IFC_RelAssociatesClassification,
        IFC_RelAssociatesMaterial,
        IFC_RelConnectsPathElements,
        IFC_RelConnectsPorts,
        IFC_RelConnectsPortToElement,
        IFC_RelContainedInSpatialStructure,
        IFC_RelCoversBldgElements,
        IFC_RelDeclares,
        IFC_RelDefines,
        IFC_RelDefinesByProperties,
        IFC_RelDefinesByType,
        IFC_RelFillsElement,
        IFC_RelNests,
        IFC_RelServicesBuildings,
        IFC_RelSpaceBoundary,
        IFC_RelVoidsElement,
        IFC_RepresentationContext,
        IFC_RepresentationMap,
        IFC_Roof,
        IFC_RoofSlab,
        IFC_SanitaryTerminal,
        IFC_SanitaryTerminalType,
        IFC_Sensor,
        IFC_SensorType,
        IFC_ShapeRepresentation,
        IFC_ShellBasedSurfaceModel,
        IFC_Site,
        IFC_SiUnit,
        IFC_Slab,
        IFC_SlabType,
        IFC_Space,
        IFC_SpaceHeater,
        IFC_SpaceHeaterType,
        IFC_StackTerminal,
        IFC_Stair,
        IFC_StyledItem,
        IFC_SurfaceOfLinearExtrusion,
        IFC_SurfaceStyle,
        IFC_SurfaceStyleRendering,
        IFC_SwitchingDevice,
        IFC_SwitchingDeviceType,
        IFC_System,
        IFC_Tank,
        IFC_TankType,
        IFC_Transformer,
        IFC_TrimmedCurve,
        IFC_TubeBundle,
        IFC_TypeObject,
        IFC_UnitaryControlElement,
        IFC_UnitaryEquipment,
        IFC_UnitaryEquipmentType,
        IFC_UnitAssignment,
        IFC_Valve,
        IFC_ValveType,
        IFC_Vector,
        IFC_VirtualElement,
        IFC_Wall,
        IFC_WallStandardCase,
        IFC_WallType,
        IFC_WasteTerminal,
        IFC_WasteTerminalType,
        IFC_Window,
        IFC_WindowLininigProperties,
        IFC_WindowPanelProperties,
        IFC_WindowStyle,
        IFC_Zone,
        ISO_10303_21
    }

    /// <summary>
    /// Values are 0 to 2 in member order, so default(ElementComposition), and any zero-filled field
    /// of this type, reads as enComplex.
    /// </summary>
    internal enum ElementComposition : int
    {
        enComplex = 0,
        enElement,
        enPartial
    }

    /// <summary>
    /// Three-valued: No is 0, Yes is 1 and Unknown is 2. C# has no implicit conversion from bool to
    /// this enum, and a zero default reads as No, not Unknown.
    /// </summary>
    internal enum logical : int
    {
        No = 0,
        Yes,
        Unknown
    }

    /// <summary>
    /// Implicit values run from enCeiling 0 to enErroneousCoveringType 10, with
    /// enUserDefinedCoveringType at 8 and enNotDefinedCoveringType at 9. Because the not-defined
    /// value is not 0, a zero-filled field reads as enCeiling.
    /// </summary>
    internal enum enumCoveringType : int
    {
        enCeiling = 0,
        enFlooring,
        enCladding,
        enRoofing,
        enInsulation,
        enMembrane,
        enSleeving,
        enWrapping,
        enUserDefinedCoveringType,
        enNotDefinedCoveringType,
        enErroneousCoveringType
    }

    /// <summary>
    /// Each value equals the IFC_PartInstType member for the same entity, so a plain int cast gives
    /// that entity. For example, IfcDamper 74 is IFC_Damper and IfcValve 260 is IFC_Valve. An int
    /// with no name here, such as 0, can still be held by the type.
    /// </summary>
    internal enum enumIfcFlowControllerSubType : int
    {
        IfcUnknownFlowController = 9,
        IfcAirTerminalBox = 13,
        IfcDamper = 74,
        IfcElectricDistributionBoard = 97,
        IfcElectricTimeControl = 103,
        IfcFlowMeter = 126,
        IfcProtectiveDevice = 191,
        IfcSwitchingDevice = 247,
        IfcValve = 260
    }

    /// <summary>
    /// Uses the same numbering as the flow controller subtypes: IfcDuctFitting 88 is
    /// IFC_DuctFitting and IfcJunctionBox 148 is IFC_JunctionBox. A new fitting kind takes its
    /// number from IFC_PartInstType, not from the next free value here.
    /// </summary>
    internal enum enumIfcFlowFittingSubType : int
    {
        IfcUnknownFlowFitting = 9,
        IfcCableCarrierFitting = 35,
        IfcCableFitting = 39,
        IfcDuctFitting = 88,
        IfcJunctionBox = 148,
        IfcPipeFitting = 168
    }

    /// <summary>
    /// Values are IFC_PartInstType positions: IfcCompressor 59, IfcFan 115 and IfcPump 195 equal
    /// IFC_Compressor, IFC_Fan and IFC_Pump.
    /// </summary>
    internal enum enumIfcFlowMovingDeviceSubType : int
    {
        IfcUnknownMovingDevice = 9,
        IfcCompressor = 59,
        IfcFan = 115,
        IfcPump = 195
    }

    /// <summary>
    /// Values are IFC_PartInstType positions. The gap between IfcCableCarrierSegment 37 and
    /// IfcCableSegment 40 holds IFC_CableCarrierSegmentType 38 and IFC_CableFitting 39 in that
    /// enum.
    /// </summary>
    internal enum enumIfcFlowSegmentSubType : int
    {
        IfcUnknownFlowSegment = 9,
        IfcCableCarrierSegment = 37,
        IfcCableSegment = 40,
        IfcDuctSegment = 90,
        IfcPipeSegment = 170
    }

    /// <summary>
    /// Values are IFC_PartInstType positions, from IfcAirTerminal 12 up to IfcWasteTerminal 267.
    /// For example, IfcOutlet 163 is IFC_Outlet and IfcSpaceHeater 239 is IFC_SpaceHeater.
    /// </summary>
    internal enum enumIfcFlowTerminalSubType : int
    {
        IfcUnknownFlowTerminal = 9,
        IfcAirTerminal = 12,
        IfcAudioVisualAppliance = 23,
        IfcElectricAppliance = 95,
        IfcFireSuppressionTerminal = 119,
        IfcMedicalDevice = 159,
        IfcOutlet = 163,
        IfcSanitaryTerminal = 228,
        IfcSpaceHeater = 239,
        IfcStackTerminal = 241,
        IfcWasteTerminal = 267
    }

    /// <summary>
    /// enNoDecomposition is 0, so a default value means no decomposition; enRelatingObject is 1 and
    /// enRelatedObject is 2.
    /// </summary>
    internal enum enumIfcRelDecomposes : int
    {
        enNoDecomposition = 0,
        enRelatingObject,
        enRelatedObject
    }
}

namespace Native.BsFittingType
{
    /// <summary>
    /// This Classification shares its name with the one in Native.BsSegmentType, and only the
    /// namespace tells them apart. Code that uses both needs the qualified names. Here enNotDefined
    /// is 0, so a default reads as not defined, and ErroneousFittingType is 5.
    /// </summary>
    internal enum Classification : int
    {
        enNotDefined = 0,
        enDuctFitting,
        enPipeFitting,
        enJunctionBox,
        enUserDefinedFitting,
        ErroneousFittingType
    }

    /// <summary>
    /// Values run from enNotDefinedPrimary 0 through enOther 7 and enUserDefinedPrimaryFitting 8 to
    /// ErroneousPrimaryFittingType 9. A zero default reads as not defined.
    /// </summary>
    internal enum PrimaryClassification : int
    {
        enNotDefinedPrimary = 0,
        enEntry,
        enExit,
        enElbow,
        enTransition,
        enJunction,
        enObstruction,
        enOther,
        enUserDefinedPrimaryFitting,
        ErroneousPrimaryFittingType
    }
}

namespace Native.BsSegmentType
{
    /// <summary>
    /// enNotDefined is 0, enGutter is 5, enUserDefined is 6 and ErroneousSegmentType is 7. The same
    /// number means different kinds here and in the fitting Classification, for example 3 is
    /// enDuctSegment here but enJunctionBox there.
    /// </summary>
    internal enum Classification : int
    {
        enNotDefined = 0,
        enCableSegment,
        enCableCarrierSegment,
        enDuctSegment,
        enPipeSegment,
        enGutter,
        enUserDefined,
        ErroneousSegmentType
    }
}

namespace Native.BsTreatment
{
    /// <summary>
    /// enNotDefinedChamberType is 0, so a default reads as not defined. enValveChamber is 8,
    /// enUserDefinedChamberType is 9 and enErroneousChamberType is 10.
    /// </summary>
    internal enum enumIfcDistributionChamberElementType : int
    {
        enNotDefinedChamberType = 0,
        enFormedDuct,
        enInspectionChamber,
        enInspectionPit,
        enManHole,
        enMeterChamber,
        enSump,
        enTrench,
        enValveChamber,
        enUserDefinedChamberType,
        enErroneousChamberType
    }
}

namespace Native.DoorStyle
{
    /// <summary>
    /// Shares its name and its numbers 0 to 9 with Native.WindowStyle.enumConstructionType. Value 7
    /// is enUserDefinedConstructionType here but enOtherConstructionType there, so a cast between
    /// the two keeps 7 while the name changes. A zero default reads as enAluminium.
    /// </summary>
    internal enum enumConstructionType : int
    {
        enAluminium = 0,
        enHighGradeSteel,
        enSteel,
        enWood,
        enAluminiumWood,
        enAluminiumPlastic,
        enPlastic,
        enUserDefinedConstructionType,
        enNotDefinedConstructionType,
        enErroneousConstructionType
    }

    /// <summary>
    /// Values run from enSingleSwingLeft 0 through enRevolving 14 and enRollingUp 15, then
    /// enUserDefinedOperationType 16, enNotDefinedOperationType 17 and enErroneousOperationType 18.
    /// A zero default reads as enSingleSwingLeft.
    /// </summary>
    internal enum enumOperationType : int
    {
        enSingleSwingLeft = 0,
        enSingleSwingRight,
        enDoubleDoorSingleSwing,
        enDoubleDoorSingleSwingOppositeLeft,
        enDoubleDoorSingleSwingOppositeRight,
        enDoubleSwingLeft,
        enDoubleSwingRight,
        enDoubleDoorDoubleSwing,
        enSlidingToLeft,
        enSlidingToRight,
        enDoubleDoorSliding,
        enFoldingToLeft,
        enFoldingToRight,
        enDoubleDoorFolding,
        enRevolving,
        enRollingUp,
        enUserDefinedOperationType,
        enNotDefinedOperationType,
        enErroneousOperationType
    }
}

namespace Native.IfcFile
{
    /// <summary>
    /// enRead is 0, so a default mode is read. enWrite is 1, enAppend 2, enRemove 3 and enUnknown
    /// 4.
    /// </summary>
    internal enum mode : int
    {
        enRead = 0,
        enWrite,
        enAppend,
        enRemove,
        enUnknown
    }

    namespace optimized
    {
        /// <summary>No CLI twin; only the native document constructor takes it.</summary>
        internal enum isOptimized : int { }
    }
}

namespace Native.IfcSchema
{
    /// <summary>
    /// IFC2X_FINAL is 0, IFC2X2_FINAL 1, IFC2X3 2, IFC2X3GE 3 and IFC4 4, followed by
    /// UnknownIfcShemaName 5 and ErroneousSchema 6. A zero default reads as IFC2X_FINAL, not as
    /// unknown.
    /// </summary>
    internal enum enumName : int
    {
        IFC2X_FINAL = 0,
        IFC2X2_FINAL,
        IFC2X3,
        IFC2X3GE,
        IFC4,
        UnknownIfcShemaName,
        ErroneousSchema
    }
}

namespace Native.IfcUnit
{
    /// <summary>
    /// Values follow member order only, with no grouping by kind. UnspecifiedMeasure is 0,
    /// TimeStamp 48 and LengthMeasure 72. The plain value members come last, from ComplexNumber 87
    /// to Text 94, and ErroneousMeasure is 95. Moving or inserting a member changes every value
    /// after it.
    /// </summary>
    internal enum enumMeasure : int
    {
        UnspecifiedMeasure = 0,
        AbsorbedDoseMeasure,
        AccelerationMeasure,
        AngularVelocityMeasure,
        CompoundPlaneAngleMeasure,
        DoseEquivalentMeasure,
        DynamicViscosityMeasure,
        ElectricCapacitanceMeasure,
        ElectricChargeMeasure,
        ElectricConductanceMeasure,
        ElectricResistanceMeasure,
        ElectricVoltageMeasure,
        EnergyMeasure,
        ForceMeasure,
        FrequencyMeasure,
        HeatFluxDensityMeasure,
        IlluminanceMeasure,
        InductanceMeasure,
        IntegerCountRateMeasure,
        IsothermalMoisturecapacityMeasure,
        KinematicViscosityMeasure,
        LinearForceMeasure,
        LinearMomentMeasure,
        LinearStiffnessMeasure,
        LinearVelocityMeasure,
        LuminousFluxMeasure,
        MagneticFluxDensityMeasure,
        MagneticFluxMeasure,
        MassDensityMeasure,
        MassFlowRateMeasure,
        ModulusOfElasticityMeasure,
        ModulusOfSubgradeReactionMeasure,
        MoistureDiffusivityMeasure,
        MolecularWeightMeasure,
        MomentOfInertiaMeasure,
        MonetaryMeasure,
        PlanarForceMeasure,
        PowerMeasure,
        PressureMeasure,
        RadioActivityMeasure,
        RotationalFrequencyMeasure,
        RotationalStiffnessMeasure,
        ShearModulusMeasure,
        SpecificHeatCapacityMeasure,
        ThermalAdmittanceMeasure,
        ThermalConductivityMeasure,
        ThermalResistanceMeasure,
        ThermalTransmittanceMeasure,
        TimeStamp,
        TorqueMeasure,
        VaporPermeabilityMeasure,
        VolumetricFlowRateMeasure,
        CurvatureMeasure,
        MassPerLengthMeasure,
        RotationalMassMeasure,
        SectionalAreaIntegralMeasure,
        SectionModulusMeasure,
        TemperatureGradientMeasure,
        WarpingConstantMeasure,
        WarpingMomentMeasure,
        ThermalExpansionCoefficientMeasure,
        ModulusOfLinearSubgradeReactionMeasure,
        ModulusOfRotationalSubgradeReactionMeasure,
        LuminousIntensityDistributionMeasure,
        SoundPowerMeasure,
        SoundPressureMeasure,
        AmountOfSubstanceMeasure,
        AreaMeasure,
        ContextDependentMeasure,
        CountMeasure,
        DescriptiveMeasure,
        ElectricCurrentMeasure,
        LengthMeasure,
        LuminousIntensityMeasure,
        MassMeasure,
        NormalisedRatioMeasure,
        NumericMeasure,
        ParameterValue,
        PlaneAngleMeasure,
        PositiveLengthMeasure,
        PositivePlaneAngleMeasure,
        PositiveRatioMeasure,
        RatioMeasure,
        SolidAngleMeasure,
        ThermodynamicTemperatureMeasure,
        TimeMeasure,
        VolumeMeasure,
        ComplexNumber,
        Integer,
        Real,
        Boolean,
        Logical,
        Identifier,
        Label,
        Text,
        ErroneousMeasure
    }

    /// <summary>
    /// UnspecifiedUnitName is 0, so a default carries no unit. Metre is 1, Gram 4, Degree_Celsius
    /// 8, Sievert 30 and ErroneousUnitName 31.
    /// </summary>
    internal enum enumUnitName : int
    {
        UnspecifiedUnitName = 0,
        Metre,
        Square_Metre,
        Cubic_Metre,
        Gram,
        Second,
        Ampere,
        Kelvin,
        Degree_Celsius,
        Mole,
        Candela,
        Radian,
        Steradian,
        Hertz,
        Newton,
        Pascal,
        Joule,
        Watt,
        Coulomb,
        Volt,
        Farad,
        Ohm,
        Siemens,
        Weber,
        Tesla,
        Henry,
        Lumen,
        Lux,
        Becquerel,
        Gray,
        Sievert,
        ErroneousUnitName
    }

    /// <summary>
    /// Prefixes run from smallest to largest, with None at 8 in the middle: Atto is 0, Milli 5,
    /// Kilo 11, Exa 16 and ErroneousPrefix 17. A zero default is Atto, not None.
    /// </summary>
    internal enum enumUnitPrefix : int
    {
        Atto = 0,
        Femto,
        Pico,
        Nano,
        Micro,
        Milli,
        Centi,
        Deci,
        None,
        Deka,
        Hecto,
        Kilo,
        Mega,
        Giga,
        Tera,
        Peta,
        Exa,
        ErroneousPrefix
    }

    /// <summary>
    /// UnspecifiedUnitType is 0 and VolumeUnit is 29. UserDefinedUnitType sits at 30, between the
    /// base unit types and the derived ones that start with AccelerationUnit 31. ErroneousUnitType
    /// is 63.
    /// </summary>
    internal enum enumUnitType : int
    {
        UnspecifiedUnitType = 0,
        AbsorbeddoseUnit,
        AmountOfSubstanceUnit,
        AngleUnit,
        AreaUnit,
        DoseequivalentUnit,
        DurationUnit,
        ElectricCapacitanceUnit,
        ElectricChargeUnit,
        ElectricCurrentUnit,
        ElectricResistanceUnit,
        ElectricVoltageUnit,
        EnergyUnit,
        ForceUnit,
        IlluminanceUnit,
        InductanceUnit,
        FrequencyUnit,
        LengthUnit,
        LuminousFluxUnit,
        LuminousIntensityUnit,
        MagneticFluxDensityUnit,
        MagneticFluxUnit,
        MassUnit,
        PlaneAngleUnit,
        PowerUnit,
        PressureUnit,
        RatioUnit,
        ThermodynamicTemperatureUnit,
        TimeUnit,
        VolumeUnit,
        UserDefinedUnitType,
        AccelerationUnit,
        VelocityUnit,
        CompoundPlaneAngleUnit,
        CurvatureUnit,
        DynamicViscosityUnit,
        HeatCapacityUnit,
        HeatFluxDensityUnit,
        HeatingValueUnit,
        IntegerCountrateUnit,
        IsoThermalMoistureCapacityUnit,
        KinematicViscosityUnit,
        LinearForceUnit,
        LinearMomentUnit,
        LinearStiffnessUnit,
        LuminousIntensityDistributionUnit,
        MassDensityUnit,
        MassFlowrateUnit,
        MoistureDiffusivityUnit,
        MolecularWeightUnit,
        PhUnit,
        RotationalFrequencyUnit,
        RotationalMassUnit,
        RotationalStiffnessUnit,
        SoundPowerUnit,
        SoundPressureUnit,
        ThermalAdmittanceUnit,
        ThermalConductanceUnit,
        ThermalExpansionCoefficientUnit,
        ThermalResistanceUnit,
        TemperatureGradientUnit,
        TorqueUnit,
        VolumetricFlowrateUnit,
        ErroneousUnitType
    }
}

namespace Native.MaterialSet
{
    /// <summary>
    /// enPositive is 0, so a default sense is positive. enNegative is 1 and ErroneousDirectionSense
    /// is 2.
    /// </summary>
    internal enum enumDirectionSense : int
    {
        enPositive = 0,
        enNegative,
        ErroneousDirectionSense
    }

    /// <summary>
    /// Each value is one less than its axis number: enAxis1 is 0, enAxis2 1 and enAxis3 2.
    /// ErroneousDirection is 3.
    /// </summary>
    internal enum enumLayerSetDirection : int
    {
        enAxis1 = 0,
        enAxis2,
        enAxis3,
        ErroneousDirection
    }
}

namespace Native.SpaceBoundary
{
    /// <summary>
    /// Internal is 0, so a zero default reads as Internal rather than NotDefined, which is 2.
    /// </summary>
    internal enum enumInternalOrExternal : int
    {
        Internal = 0,
        External,
        NotDefined
    }

    /// <summary>
    /// NotSet is 0 and Unknown is 3. FirstLevel 1 and SecondLevel 2 have values equal to their
    /// level numbers.
    /// </summary>
    internal enum enumLevel : int
    {
        NotSet = 0,
        FirstLevel,
        SecondLevel,
        Unknown
    }

    /// <summary>
    /// Only two values; Net is 0, so a default reads as Net.
    /// </summary>
    internal enum enumNaming : int
    {
        Net = 0,
        Gross
    }

    /// <summary>
    /// Physical is 0, Virtual 1 and NotKnown 2. A zero default reads as Physical, not NotKnown.
    /// </summary>
    internal enum enumPhysicalOrVirtual : int
    {
        Physical = 0,
        Virtual,
        NotKnown
    }
}

namespace Native.WindowStyle
{
    /// <summary>
    /// Same numbers as Native.DoorStyle.enumConstructionType, except that 7 is named
    /// enOtherConstructionType here.
    /// </summary>
    internal enum enumConstructionType : int
    {
        enAluminium = 0,
        enHighGradeSteel,
        enSteel,
        enWood,
        enAluminiumWood,
        enAluminiumPlastic,
        enPlastic,
        enOtherConstructionType,
        enNotDefinedConstructionType,
        enErroneousConstructionType
    }

    /// <summary>
    /// enSinglePanel is 0 and enTriplePanelHorizontal is 8, followed by enUserDefinedOperationType
    /// 9, enNotDefinedOperationType 10 and enErroneousOperationType 11. The door enum of the same
    /// name gives those three members 16, 17 and 18, so its numbers do not carry across by cast.
    /// </summary>
    internal enum enumOperationType : int
    {
        enSinglePanel = 0,
        enDoublePanelVertical,
        enDoublePanelHorizontal,
        enTriplePanelVertical,
        enTriplePanelBottom,
        enTriplePanelTop,
        enTriplePanelLeft,
        enTriplePanelRight,
        enTriplePanelHorizontal,
        enUserDefinedOperationType,
        enNotDefinedOperationType,
        enErroneousOperationType
    }
}

namespace Native.ElCircuit
{
    /// <summary>No CLI twin; the code only walks it as 4-byte elements.</summary>
    internal enum enumConductorFunction : int { }
}
