/*
 * SI unit names from Metre (1) to Sievert (30). UnspecifiedUnitName is 0 and the default, and
 * ErroneousUnitName is last at 31.
 */
namespace CLI.IfcUnit
{
    public enum enumUnitName
    {
        UnspecifiedUnitName,

        Metre,

        Square_Metre,

        Cubic_Metre,

        /// <summary>
        /// Mass is named by Gram; there is no kilogram member.
        /// </summary>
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
}
