/*
 * Unit tests pin down the null replacement, object-to-string conversion and SQL literal quoting in
 * Helpers. Each one calls the static methods directly and shares no state.
 */
using System;
using RallaTor.Utils;
using Xunit;

namespace RallaTor.Tests.Utils
{
    public class HelpersTests
    {
        [Fact]
        public void Nvl_ReplacesNullDbNullAndNaN()
        {
            Assert.Equal("x", Helpers.Nvl(null, "x"));
            Assert.Equal("x", Helpers.Nvl(DBNull.Value, "x"));
            Assert.Equal("x", Helpers.Nvl(float.NaN, "x"));
            // Zero is a real value, so Nvl returns 0 and not the fallback.
            Assert.Equal(0, Helpers.Nvl(0, "x"));
        }

        [Fact]
        public void ObjToStr_GivesEmptyForNull()
        {
            Assert.Equal("", Helpers.ObjToStr(null));
            Assert.Equal("12", Helpers.ObjToStr(12));
        }

        [Fact]
        public void SqlQuoting_DoublesQuotesAndTurnsEmptyIntoNull()
        {
            Assert.Equal("'O''Brien'", Helpers.scm("O'Brien"));
            Assert.Equal("null", Helpers.scm(""));
            // The true flag keeps an empty string as an empty quoted literal instead of SQL null.
            Assert.Equal("''", Helpers.scm("", true));
            Assert.Equal("\"a\"\"b\"", Helpers.sdcm("a\"b"));
        }
    }
}
