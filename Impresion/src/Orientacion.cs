/*
 * Three orientation choices numbered from 1, so a default value of 0 matches no member.
 */
namespace Impresion
{
    public enum Orientacion
    {
        Horizontal = 1,

        Vertical = 2,

        Continuo = 3
    }
}
