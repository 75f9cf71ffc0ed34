/*
 * Holds a pair of long endpoints, readable as long or int, and writes and parses them as
 * "initial|final" text so a range can round-trip through ToString and the string constructor.
 */
using System;

namespace RallaTor.Model
{
    public class IntRange
    {
        protected long iInitial;
        protected long iFinal;

        public IntRange(long initial, long final)
        {
            iInitial = initial;
            iFinal = final;
        }

        public IntRange(IntRange range)
        {
            iInitial = range.a;
            iFinal = range.b;
        }

        public IntRange(string range)
        {
            // For example, "3|9" gives a=3 and b=9; parts after the second are ignored, and fewer
            // than two parts make the indexing throw.
            string[] ranges = range.Split("|".ToCharArray());
            iInitial = Convert.ToInt64(ranges[0]);
            iFinal = Convert.ToInt64(ranges[1]);
        }

        public long a
        {
            get { return iInitial; }
            set { iInitial = value; }
        }

        public long b
        {
            get { return iFinal; }
            set { iFinal = value; }
        }

        public int inta
        {
            // Convert.ToInt32 throws OverflowException when the stored long is outside the int
            // range.
            get { return Convert.ToInt32(iInitial); }
            set { iInitial = value; }
        }

        public int intb
        {
            get { return Convert.ToInt32(iFinal); }
            set { iFinal = value; }
        }

        public override string ToString()
        {
            return string.Format("{0}|{1}", iInitial, iFinal);
        }
    }
}
