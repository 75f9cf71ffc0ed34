using System.Collections;

namespace Impresion
{
    /// <summary>One line of a print format (a PAR_FORMATO_IMPRESIONES row): Columnas maps 1..n to its
    /// Columna, Detalles maps 1..n to the SECUENCIA of each child line printed under every data row.</summary>
    public class DetalleImpresion
    {
        public int Secuencia { get; set; }
        public Orientacion Orientacion { get; set; }
        public long Variable { get; set; }
        public string Valor { get; set; }
        public string TipoLetra { get; set; }
        public float Tamanno { get; set; }
        public string Atributos { get; set; }
        public bool Detalle { get; set; }
        public Hashtable Columnas { get; } = new Hashtable();
        public Hashtable Detalles { get; } = new Hashtable();

        public DetalleImpresion(int secuencia, Orientacion orientacion, long variable, string valor, string tipoLetra, float tamanno, string atributos)
        {
            Secuencia = secuencia; Orientacion = orientacion; Variable = variable; Valor = valor;
            TipoLetra = tipoLetra; Tamanno = tamanno; Atributos = atributos;
        }
    }

    /// <summary>One printed column of a line (a PAR_COLUMNAS_FORMATO row); the E members are its header's.</summary>
    public class Columna
    {
        public Alineacion Alineacion { get; set; }
        public float Ancho { get; set; }
        public string Atributos { get; set; }
        public string Encabezado { get; set; }
        public int Lineas { get; set; }
        public float Tamanno { get; set; }
        public string TipoLetra { get; set; }
        public Alineacion AlineacionE { get; set; }
        public float AnchoE { get; set; }
        public string AtributosE { get; set; }
        public float TamannoE { get; set; }
        public string TipoletraE { get; set; }
    }

    /// <summary>Paper margins in millimetres.</summary>
    public class Papel
    {
        public float MargenDerecho { get; set; }
        public float MargenIzquierdo { get; set; }
        public float MargenSuperior { get; set; }
    }

    /// <summary>A print job as the store program hands it over (SetMensajeImpresion) or reads it back.</summary>
    public class MensajeImpresion
    {
        public TipoFormato TipoFormato { get; set; }
        public string Impresora { get; set; }
        public long Llave1 { get; set; }
        public long Llave2 { get; set; }
        public string Llave3 { get; set; }
        public long Formato { get; set; }
        public int Copias { get; set; }
    }
}
