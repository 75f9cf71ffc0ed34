using System;
using RallaTor.Utils;
using Xunit;

namespace RallaTor.Tests.Utils
{
    public class QueryParamsTests
    {
        [Fact]
        public void ReplaceParams_SubstitutesEveryTagAndBlanksTheRest()
        {
            var p = new QueryParams();
            p.AddReplaceParam("DOCUMENTO", "15");
            p.ReplaceConditionParam("FILTRO", "");
            string sql = p.ReplaceParams("SELECT * FROM T WHERE DOCUMENTO = &&DOCUMENTO&& &&FILTRO&&");
            Assert.Equal("SELECT * FROM T WHERE DOCUMENTO = 15 ", sql);
        }

        [Fact]
        public void ReplaceParams_MissingTagThrowsWithTheSql()
        {
            var p = new QueryParams();
            p.AddReplaceParam("A", "1");
            var ex = Assert.Throws<Exception>(() => p.ReplaceParams("SELECT &&A&&, &&B&& FROM DUAL"));
            Assert.Equal("Faltan parámetros por substituir", ex.Message);
            Assert.Equal("SELECT 1, &&B&& FROM DUAL", ex.InnerException.Message);
        }
    }
}
