/*
 * Holds the settings of one print format as a plain data object with no behaviour beyond storage:
 * three keys, a format code and type, a copy count, paper, a printer name and code, and two
 * untyped collections. The paper, detail table and list are created on first read, so their
 * getters never return null. The constructor only sets the printer fields.
 */
using System;
using System.Collections;

namespace Impresion
{
    public class Formato
    {
        /// <summary>
        /// None of the keys is set by the constructor, so Llave1 and Llave2 start at 0 and Llave3
        /// starts as null.
        /// </summary>
        private System.Int64 llave1;
        public System.Int64 Llave1
        {
            get
            {
                return llave1;
            }
            set
            {
                llave1 = value;
            }
        }
        private System.Int64 llave2;
        public System.Int64 Llave2
        {
            get
            {
                return llave2;
            }
            set
            {
                llave2 = value;
            }
        }
        private System.String llave3;
        public System.String Llave3
        {
            get
            {
                return llave3;
            }
            set
            {
                llave3 = value;
            }
        }
        private System.Int64 codigoformato;
        public System.Int64 CodigoFormato
        {
            set
            {
                codigoformato = value;
            }
            get
            {
                return codigoformato;
            }
        }
        private TipoFormato tipoformato;
        public TipoFormato TipoFormato
        {
            set
            {
                tipoformato = value;
            }
            get
            {
                return tipoformato;
            }
        }
        /// <summary>
        /// Copias starts at 0 and the setter accepts any value, including zero or negatives.
        /// </summary>
        private Int32 copias;
        public System.Int32 Copias
        {
            set
            {
                copias = value;
            }
            get
            {
                return copias;
            }
        }
        private Papel papel;
        public Papel Papel
        {
            set
            {
                papel = value;
            }
            get
            {
                // Creating the paper here means callers can read Papel without a null check, even
                // after it was set to null, and every later read returns that same instance.
                if (papel == null)
                    papel = new Papel();

                return papel;
            }
        }
        private System.String impresora;
        public System.String Impresora
        {
            set
            {
                impresora = value;
            }
            get
            {
                return impresora;
            }
        }
        private System.Int64 codigoimpresora;
        public System.Int64 CodigoImpresora
        {
            set
            {
                codigoimpresora = value;
            }
            get
            {
                return codigoimpresora;
            }
        }
        private Hashtable detalles;
        public Hashtable Detalles
        {
            set
            {
                detalles = value;
            }
            get
            {
                // The table is untyped, so any key and value objects may be stored and callers
                // must cast on read.
                if (detalles == null)
                    detalles = new Hashtable();

                return detalles;
            }
        }
        private ArrayList lista;
        public ArrayList Lista
        {
            get
            {
                // This works like Detalles: the list is created once and then shared with every
                // caller that reads it.
                if (lista == null)
                    lista = new ArrayList();

                return lista;
            }

            set
            {
                lista = value;
            }
        }

        /// <summary>
        /// Sets defaults of 0 for CodigoImpresora and "Cuentas" for Impresora.
        /// </summary>
        public Formato()
        {
            codigoimpresora = 0;
            impresora = "Cuentas";
        }
    }
}
