/*
 * Declares a public class whose only member is an empty private nested class.
 */
namespace SGI_MODEL {
    public class DsRepGarantia {
        
        private class TDA_V_IMPRESION_GARANTIASDataTable {
        }
    }
}
