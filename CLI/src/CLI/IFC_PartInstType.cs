/*
 * Names each kind of record the IFC handling can tell apart: the section keywords and header
 * entities of an ISO 10303-21 exchange file, two double-underscore members for error and unknown
 * cases, and one member per IFC entity type. An entity and its Type counterpart get separate
 * members. Values are implicit, counting up from 0 in declaration order. Those numbers matter,
 * because the enumIfcFlow...SubType enums repeat them as explicit constants for their same-named
 * members.
 */
namespace CLI
{
    /// <summary>
    /// Inserting, removing or reordering any member above IFC_WasteTerminal shifts ordinals that
    /// the subtype enums hard-code, and a cast between the two would then land on the wrong member.
    /// Members added after IFC_WasteTerminal leave those numbers unchanged.
    /// </summary>
    public enum IFC_PartInstType
    {
        /// <summary>
        /// DATA through HEADER, values 0 to 6, are the file-structure keywords, with
        /// END_ISO_10303_21 and ENDSEC among them. The opening ISO_10303_21 keyword is instead the
        /// last member.
        /// </summary>
        DATA,

        END_ISO_10303_21,

        ENDSEC,

        FILE_DESCRIPTION,

        FILE_NAME,

        FILE_SCHEMA,

        HEADER,

        IFC_2dCompositeCurve,

        /// <summary>
        /// IFC__Error (8) and IFC__Unknown (9) name no IFC entity.
        /// </summary>
        IFC__Error,

        /// <summary>
        /// Value 9 is the same number every enumIfcFlow...SubType gives its Unknown member, so an
        /// unknown subtype cast to this enum reads as IFC__Unknown.
        /// </summary>
        IFC__Unknown,

        IFC_Actuator,

        IFC_ActuatorType,

        /// <summary>
        /// Value 12, which enumIfcFlowTerminalSubType.IfcAirTerminal also uses. The next member,
        /// IFC_AirTerminalBox at 13, matches enumIfcFlowControllerSubType.IfcAirTerminalBox.
        /// </summary>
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

        /// <summary>
        /// IFC_CableCarrierFitting (35), IFC_CableCarrierSegment (37), IFC_CableFitting (39) and
        /// IFC_CableSegment (40) are copied by the fitting and segment subtype enums. The Type
        /// members between them account for the gaps.
        /// </summary>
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

        /// <summary>
        /// Value 74, copied by enumIfcFlowControllerSubType.IfcDamper. Counting from DATA at 0,
        /// each member is one more than the one above it.
        /// </summary>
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

        /// <summary>
        /// IFC_DuctFitting is 88 and IFC_DuctSegment, two members on, is 90, as in the fitting and
        /// segment subtype enums.
        /// </summary>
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

        /// <summary>
        /// IFC_FlowController, IFC_FlowFitting, IFC_FlowMovingDevice, IFC_FlowSegment and
        /// IFC_FlowTerminal name the entities whose subtype enums copy numbers from this one.
        /// </summary>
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

        /// <summary>
        /// IFC_PipeFitting (168) and IFC_PipeSegment (170) match the pipe members of the fitting
        /// and segment subtype enums.
        /// </summary>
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

        /// <summary>
        /// Value 195, matching enumIfcFlowMovingDeviceSubType.IfcPump; IFC_Compressor (59) and
        /// IFC_Fan (115) are its siblings there.
        /// </summary>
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

        /// <summary>
        /// Value 260, the highest number enumIfcFlowControllerSubType copies.
        /// </summary>
        IFC_Valve,

        IFC_ValveType,

        IFC_Vector,

        IFC_VirtualElement,

        IFC_Wall,

        IFC_WallStandardCase,

        IFC_WallType,

        /// <summary>
        /// Value 267, the highest number any subtype enum copies. Members after this one can change
        /// without affecting those enums.
        /// </summary>
        IFC_WasteTerminal,

        IFC_WasteTerminalType,

        IFC_Window,

        IFC_WindowLininigProperties,

        IFC_WindowPanelProperties,

        IFC_WindowStyle,

        IFC_Zone,

        /// <summary>
        /// Value 274, the opening keyword of an ISO 10303-21 file, placed last rather than with the
        /// other keywords at the top.
        /// </summary>
        ISO_10303_21
    }
}
