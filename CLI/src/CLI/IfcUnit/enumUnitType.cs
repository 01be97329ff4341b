/*
 * Names the kind of quantity a unit measures, such as LengthUnit or PressureUnit.
 * UnspecifiedUnitType is 0 and the default, and ErroneousUnitType is last at 63.
 */
namespace CLI.IfcUnit
{
    public enum enumUnitType
    {
        UnspecifiedUnitType,

        AbsorbeddoseUnit,

        AmountOfSubstanceUnit,

        /// <summary>
        /// AngleUnit (3) and PlaneAngleUnit (23) are separate members, as are DurationUnit (6) and
        /// TimeUnit (28).
        /// </summary>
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

        /// <summary>
        /// UserDefinedUnitType (30) closes the first group, and AccelerationUnit (31) starts a
        /// second. Each group is ordered mostly by name, so sorting the whole list would change
        /// most values.
        /// </summary>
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
