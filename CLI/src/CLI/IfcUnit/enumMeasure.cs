/*
 * Names the kinds of measured or plain value a property can carry, from physical measures such as
 * LengthMeasure to plain types such as Integer and Text. Values are implicit, so
 * UnspecifiedMeasure is 0 and the default, and ErroneousMeasure, the last member, is 95. Inserting
 * a member anywhere shifts every value after it.
 */
namespace CLI.IfcUnit
{
    public enum enumMeasure
    {
        UnspecifiedMeasure,

        /// <summary>
        /// AbsorbedDoseMeasure (1) through VolumetricFlowRateMeasure (51) run in name order, with
        /// TimeStamp (48) among them.
        /// </summary>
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

        /// <summary>
        /// CurvatureMeasure (52) through SoundPressureMeasure (65) form a second group that does
        /// not continue the name order.
        /// </summary>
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

        /// <summary>
        /// AmountOfSubstanceMeasure (66) through VolumeMeasure (86) form a third group in name
        /// order, for example LengthMeasure is 72.
        /// </summary>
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

        /// <summary>
        /// ComplexNumber (87) through Text (94) name plain value types rather than physical
        /// measures.
        /// </summary>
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
}
