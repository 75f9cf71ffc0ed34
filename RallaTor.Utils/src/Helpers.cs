/*
 * Gathers static conversions used across the program. They cover null and DBNull handling,
 * doubling of quotes in text, percentages, and DataSet merging that first drops unsaved added
 * rows. They also spell whole numbers and money amounts in Spanish words. The private
 * IntegerToLetters does the wording three digits at a time, and the public IntegerToLetters and
 * CurrencyToLetters call it and append the descriptions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;
using System.Globalization;
using System.Security.Permissions;
using System.Windows.Forms;

namespace RallaTor.Utils
{
    /// <summary>
    /// Some useful helper methods.
    /// </summary>	
    public class Helpers
    {
        /// <summary>
        /// These fields are static with no initializer: null until some caller sets them, and one
        /// value for the whole process.
        /// </summary>
        public static string psocio;
        public static string pdocumento;
        public static string pFactCredito;

        public static int BoolToInt(bool Flag)
        {
            return Flag ? 1 : 0;
        }

        public static bool IntToBool(int i)
        {
            // Only exactly 1 is true; 2 or -1 give false.
            return (i == 1);
        }

        /// <summary>
        /// Function to convert string to initcap
        /// </summary>
        /// <param name="String">The variable to be converted to initcap</param>
        /// <returns></returns>
        public static string InitCap(string sValue)
        {
            return InitCap(sValue, false);
        }

        /// <summary>
        /// Function to convert string to initcap
        /// </summary>
        /// <param name="String">The variable to be converted to initcap</param>
        /// <param name="Boolean">allow the underscore character</param>
        /// <returns></returns>
        public static string InitCap(string sValue, bool keepUnderscore)
        {
            string Temp;

            // A fixed en-US TextInfo keeps the result independent of the user's culture. Lowering
            // first matters because ToTitleCase leaves all-capital words as they are, e.g. NOMBRE
            // DEL ARTICULO becomes Nombre Del Articulo.
            TextInfo Info = new CultureInfo("en-US", false).TextInfo;

            if (keepUnderscore)
                Temp = Info.ToTitleCase(Info.ToLower(sValue));
            else
                Temp = Info.ToTitleCase(Info.ToLower(sValue)).Replace("_", " ");
            return Temp;
        }

        /// <summary>
        /// Function to use the opposite NVL function of database
        /// </summary>
		/// <param name="objData">The value to be evaluated</param>
        /// <param name="objDefault">The value to return if the evaluated value is null</param>
        /// <returns></returns>
		public static object Nvl(object objData, object objDefault)
		{
			object returnValue = objData;

            // Besides null and DBNull, a boxed float NaN counts as empty. A boxed double NaN is
            // not equal to float.NaN under Equals and passes through.
            if ((objData == null || objData == System.DBNull.Value || (objData.Equals(float.NaN))))
                returnValue = objDefault;

            return returnValue;
        }
        
        public static object NullIf(object value1, object value2)
        {
            object returnValue = value1;

            try
            {
                // Equals matches equal values of the same type, and == on objects matches only the
                // same reference. A null value1 makes Equals throw; the catch swallows it and null
                // is returned.
                if (value1.Equals(value2)) returnValue = null;
                if (value1 == value2) returnValue = null;
            }
            catch { }

            return returnValue;
        }

        public static object IfEqualValue(object value1, object value2, object returnValue)
        {
            object returnResult = value1;

            try
            {
                if (value1.Equals(value2)) returnResult = returnValue;
                if (value1 == value2) returnResult = returnValue;
            }
            catch { }
            return returnResult;
        }

        public static string dcm(string info)
        {
            // Null becomes "" and each double quote is doubled, e.g. 5" disk becomes 5"" disk.
            return Nvl(info, "").ToString().Replace("\"", "\"\"");
        }

        public static string sdcm(string info)
        {
            return "\"" + dcm(info) + "\"";
        }

        public static string cm(string info)
        {
            // Doubles single quotes for text literals, e.g. d'or becomes d''or.
            return Nvl(info, "").ToString().Replace("'", "''");
        }

        public static string scm(string info, bool allowempty)
        {
            string infoResult = info;
            // An empty string becomes the unquoted word null unless allowempty is set. A null info
            // is not "", so it comes out as '' after cm.
            infoResult = (!allowempty && infoResult == "") ? "null" : "'" + cm(infoResult) + "'";
            return infoResult;
        }

        public static string scm(string info)
        {
            return scm(info, false);
        }


        public static bool IsNull(object objData)
        {
			return (objData == null || objData == System.DBNull.Value || (objData.Equals(float.NaN)));
        }

		public static double Porcentaje(double Base, double Valor, double Total)
		{
			double Res = 0;

			// With a Total of 0, Valor is returned unchanged instead of dividing. Otherwise the
			// result is Valor * Base / Total, e.g. Porcentaje(25, 200) = 25 * 100 / 200 = 12.5.
			if (Total==0)
			{
				Res = Valor;
			}
			else
			{
                Res = (Valor * Base) / Total;
			
			} 

			return  Res; 

		}

        public static double Porcentaje(double Valor, double Total)
        {
            return Porcentaje(100, Valor, Total);  
        }

        public static string ObjToStr(object s)
        {
            return s == null ? "" : s.ToString();
        }

        public static object BlankToNull(object s)
        {
            // Text that trims to empty (null, "" or spaces) gives null; anything else returns the
            // original object, untrimmed.
            return ((ObjToStr(s)).Trim() == "" ? null : s);
        }

        public static string ObjToNullStr(object s)
        {
            // Null or empty gives the literal word NULL; other values come back unquoted.
            return ((s == null || s.ToString() == "") ? "NULL" : s.ToString());
        }

        public static long ObjToInt64(object s)
        {
            // Null gives -1. Any other value must print as an integer or Int64.Parse throws, and
            // DBNull prints as "" and throws too.
            return (s == null ? -1 : Int64.Parse(s.ToString()));
        }

        public static bool IsQuoted(DataColumn col)
        {
            // True only for char, string and DateTime columns; numbers, bool and every other type
            // give false.
            if ( col.DataType == typeof(char) ||  col.DataType == typeof(string) || col.DataType == typeof(DateTime))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static void Merge(DataSet source, DataSet target)
        {
            // Constraints are off while rows go in, and they are turned back on only if they were
            // on before.
            bool orininalEnforceConstraints = target.EnforceConstraints;
            if (orininalEnforceConstraints)
            {
                target.EnforceConstraints = false;
            }

            foreach (DataTable dt in target.Tables)
            {
                //First we get all the rows that were added to the target Table
                DataRow[] rows = dt.Select("", "", DataViewRowState.Added);
                // Rows that are already Unchanged or Modified stay, and Merge then matches them to
                // source rows by primary key where the table has one.
                for (int i = 0; i < rows.Length; i++)
                {
                    //Then we Remove the actual row form the Rows collection in the datatable
                    dt.Rows.Remove(rows[i]);
                }
            }

            //Once the added rows are removed, we can then Merge the DataSets
            target.Merge(source);
            // AcceptChanges marks every row Unchanged, so the target shows no pending changes
            // afterwards.
            target.AcceptChanges();

            if (orininalEnforceConstraints)
            {
                try
                {
                    // If the merged data breaks a constraint, this setter throws. The message goes
                    // to the console and nothing reaches the caller.
                    target.EnforceConstraints = true;
                }
                catch (Exception Exp)
                {
                    System.Console.WriteLine(Exp.Message);
                };
            }


        }

        public static void Merge(DataRow[] source, DataSet target)
        {
            bool orininalEnforceConstraints = target.EnforceConstraints;
            if (orininalEnforceConstraints)
            {
                target.EnforceConstraints = false;
            }

            // Unlike the DataSet overload, this one keeps the target's added rows.
            target.Merge(source);
            target.AcceptChanges();

            if (orininalEnforceConstraints)
            {
                try
                {
                    target.EnforceConstraints = true;
                }
                catch (Exception Exp)
                {
                    System.Console.WriteLine(Exp.Message);
                };
            }


        }

        public static string[] ArrayListToStrList(ArrayList array)
        {
            string[] arrayString = new string[array.Count];
            int count = 0;
            // A null element throws on ToString; an empty list gives an empty array.
            foreach (object i in array)
            {
                arrayString[count] = i.ToString();
                count++;
            }
            return arrayString;
        }


        /// <summary>
        /// Spells a whole number in Spanish words, one three-digit group per pass from the right.
        /// With Caption, a final 1 reads un. The text ends with a space that callers trim.
        /// </summary>
        private static string IntegerToLetters(int Number, bool Caption)
        {
            string Result = "";
            string Deci = "";
            bool Flag = true;

            int Digit1 = 0;
            int Digit2 = 0;
            int Digit3 = 0;
            int Position = 0;
            int j = 0;

            string[] Units =  {"cero","uno","dos","tres","cuatro",
			                     "cinco","seis","siete","ocho","nueve"};

            string[] Tens = {"diez","veinte","treinta","cuarenta","cincuenta",
			                "sesenta","setenta","ochenta","noventa"};

            string[] Hundreds = {"cien","ciento","doscientos","trescientos","cuatrocientos",
			                       "quinientos","seiscientos","setecientos","ochocientos","novecientos"};

            string[] Exceptions1 = { "un" };
            string[] Exceptions2 = {"dieci","veinti"};
            string[] Exceptions3 = {"once","doce","trece","catorce","quince"};

            string[] ForSingular = { "mil", "millón", "billón", "trillón" };
            string[] ForPlural = { "mil", "millones", "billones", "trillones" };


            string NumStr;

            // The digits are left-padded with zeros to a multiple of three, e.g. 1234 becomes
            // 001234, so every group has exactly three digits.
            NumStr = Number.ToString("#0");
            int resto = NumStr.Length % (3);
            if (resto > 0)
                NumStr = NumStr.PadLeft(NumStr.Length + (3 - resto), Convert.ToChar("0"));

            int currentStage = (NumStr.Length / 3);
            if (currentStage > 8) throw new Exception("El número es demasiado grande");
            Position = NumStr.Length - 1;

            while (Position >= 0)			// For each block of three digits
            {
                Deci = "";

                Digit1 = Convert.ToInt32(NumStr.Substring(Position, 1));
                Digit2 = Convert.ToInt32(NumStr.Substring(Position - 1, 1));
                Digit3 = Convert.ToInt32(NumStr.Substring(Position - 2, 1));
                // j numbers the groups from the right: 0 units, 1 thousands, 2 millions, 3
                // thousands of millions. For the rightmost group Position + 1 equals the padded
                // length, so j is 0.
                j = currentStage - ((Position + 1) / 3);

                if (Digit3 > 0)
                {
                    switch (Digit3)
                    {
                        case 1:
                            // A 1 in the hundreds is cien only when the group is exactly 100; 101
                            // to 199 use ciento.
                            Deci = Deci + Hundreds[((Digit2 + Digit1) == 0) ? 0 : 1] + " ";
                            break;

                        default:
                            Deci = Deci + Hundreds[Digit3] + " ";
                            break;
                    }
                }

                if (Digit2 > 0)
                {
                    switch (Digit2)
                    {
                        case 1:
                            // Ten is diez and 11 to 15 come from Exceptions3. From 16 to 19 dieci
                            // is joined to the unit, e.g. 17 gives diecisiete.
                            if (Digit1 == 0)
                                Deci += Tens[Digit2 - 1];
                            else if (Digit1 <= 5)
                                Deci += Exceptions3[Digit1 - 1];
                            else
                                Deci += Exceptions2[0] + Units[Digit1];
                            Deci = Deci + " ";
                            break;

                        case 2:
                            if (Digit1 == 0)
                                Deci += Tens[Digit2 - 1];
                            else
                            {
                                Deci += Exceptions2[1];
                                // Tracing 21: it pads to 021, with Digit2 2, Digit1 1 and j 0, so
                                // veinti plus uno gives veintiuno. With Caption, or in a higher
                                // group, it gives veintiun.
                                Deci += ((j != 0 || Caption) && Digit1 == 1) ? Exceptions1[0] : Units[Digit1];
                            }
                            Deci += " ";
                            break;

                        default:
                            Deci += Tens[Digit2 - 1];
                            Deci += Digit1 > 0 ? " y " : " ";
                            break;
                    }
                }

                if ((Digit2 == 0) || (Digit2 > 2))
                    switch (Digit1)
                    {
                        case 0:
                            // cero is written only when the single group is 000, that is, for the
                            // number 0; zero digits elsewhere add nothing.
                            Deci += (currentStage == 1 && (Digit2 + Digit3) == 0) ? Units[Digit1] + " " : "";
                            break;

                        case 1:
                            // A final 1 reads uno only in the units group without Caption;
                            // elsewhere it is un. For example, group 001 with j 1 gives un, then
                            // mil.
                            Deci += (j == 0 && !Caption) ? Units[Digit1] : Exceptions1[0];
                            Deci = Deci + " ";
                            break;

                        default:					//	2..9
                            Deci = Deci + Units[Digit1] + " ";
                            break;
                    }

                Flag = true;

                switch (j)
                {
                    case 1:
                    case 3:
                    case 5:
                    case 7:
                        if (Digit1 + Digit2 + Digit3 != 0)
                            Deci = Deci + ForSingular[0] + " ";		//	Thousands
                        break;

                    case 2:
                    case 4:
                    case 6:
                        Flag = true;
                        if ((j + 1) < currentStage)
                            Flag = Convert.ToInt32(NumStr.Substring(Position - 5, 3)) > 0;
                        if (Flag)		// If there are intermediate blocks (>9999) then leave the (optional) wording "millones", etc.
                        {
                            // The singular is used only when the group is exactly 001. So 1000000
                            // gives un millón and 2000000 gives dos millones.
                            Deci += (Digit1 == 1 && Digit2 == 0 && Digit3 == 0) ? ForSingular[j / 2] : ForPlural[j / 2];
                            Deci += " ";			// Millions, Billions, Trillions
                        }
                        break;
                }
                Result = Deci + Result;
                Position -= 3;
            }
            return Result;
        }

        public static string IntegerToLetters(int Number, string Desc)
        {
            // Any non-blank Desc turns on Caption, so 21 with Desc metros gives veintiun metros; a
            // null Desc throws on Trim.
            string Result = IntegerToLetters(Number, ((String)(Desc)).Trim().Length != 0);
            string ConcatResults = (Result + Desc).Trim();
            return ConcatResults;
        }

        public static string CurrencyToLetters(double Number, string CurrencyDesc, string CentsDesc, NtoLFormats fnFormat)
        {
            string Result = "";
            string NumStr = Number.ToString("#0.00");

            // The amount is printed with two decimals and split by position. For example, 1234.5
            // prints as 1234.50, giving 1234 and 50, and the separator between them is skipped by
            // length.
            int Integer = Convert.ToInt32(NumStr.Substring(0, NumStr.Length - 3));
            int Decimal = Convert.ToInt32(NumStr.Substring(NumStr.Length - 2, 2));
            
            string Literal = IntegerToLetters(Integer, ((String)(CurrencyDesc.Trim() + CentsDesc.Trim())).Trim().Length != 0 ? true : false);
            string DecimalStr = "";

            if (fnFormat ==  NtoLFormats.AllLetterFormat)
            {
                DecimalStr = IntegerToLetters(Decimal, ((String)(CentsDesc.Trim())).Trim().Length != 0 ? true : false);
            }
            else 
            {
                // Other formats write the cents as two digits over 100, e.g. 5 gives 05/100.
                DecimalStr = String.Format("{0:#00}/100 ", (Decimal));
            }

            

            // Tracing 21.05 with CurrencyDesc colones, an empty CentsDesc and a non-letter format
            // gives veintiun colones 05/100 after Trim.
            Result = Literal + CurrencyDesc + " " + DecimalStr + CentsDesc;
            return (Result.Trim());
        }

    }
}
