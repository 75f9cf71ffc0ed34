/*
 * Three alignment choices numbered 1 to 3, so a default value of 0 names none of them.
 */
namespace Impresion
{
    public enum Alineacion
    {
        Izquierda = 1,
        Centro = 2,
        Derecha = 3
    }
}
