/*
 * SI prefixes in rising order, from Atto (10^-18) to Exa (10^18), with None at 8. Atto is 0, so
 * the default is Atto, not None.
 */
namespace CLI.IfcUnit
{
    public enum enumUnitPrefix
    {
        Atto,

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
}
