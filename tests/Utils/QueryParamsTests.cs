/*
 * Unit tests cover filling &&NAME&& placeholders in SQL text, either through a QueryParams
 * collection or by calling Replace on a single parameter object. Each test builds fresh
 * parameters, so no state carries between them.
 */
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
            // The FILTRO condition is empty, so its tag disappears and only the space before it
            // remains.
            Assert.Equal("SELECT * FROM T WHERE DOCUMENTO = 15 ", sql);
        }

        [Fact]
        public void ReplaceParams_MissingTagThrowsWithTheSql()
        {
            var p = new QueryParams();
            p.AddReplaceParam("A", "1");
            var ex = Assert.Throws<Exception>(() => p.ReplaceParams("SELECT &&A&&, &&B&& FROM DUAL"));
            Assert.Equal("Faltan parámetros por substituir", ex.Message);
            // The inner exception carries the SQL as far as substitution got, with the unmatched
            // &&B&& still in place.
            Assert.Equal("SELECT 1, &&B&& FROM DUAL", ex.InnerException.Message);
        }

        [Fact]
        public void ConditionParam_AddsAndOnlyWhenItHasAValue()
        {
            Assert.Equal("WHERE 1=1  AND X = 2", new ReplaceConditionParam("C", "X = 2").Replace("WHERE 1=1 &&C&&"));
            Assert.Equal("WHERE 1=1 ", new ReplaceConditionParam("C", "").Replace("WHERE 1=1 &&C&&"));
        }

        [Fact]
        public void OrderByParam_AppendsToAnExistingOrderOrAddsItsOwn()
        {
            // The text already has ORDER BY, so the parameter drops its own ORDER BY keyword and
            // appends its column list after a comma.
            Assert.Equal("SELECT * FROM T ORDER BY A  ,B DESC",
                new OrderByParam("O", "ORDER BY B DESC").Replace("SELECT * FROM T ORDER BY A &&O&&"));
            Assert.Equal("SELECT * FROM T  ORDER BY B",
                new OrderByParam("O", "ORDER BY B").Replace("SELECT * FROM T &&O&&"));
        }

        [Fact]
        public void RecursiveConditionParam_OmitsTheOperatorAfterWhereOrParenthesisAndKeepsTheTag()
        {
            var first = new RecursiveConditionParam("F", "AND", "A", "=", "1");
            var second = new RecursiveConditionParam("F", "OR", "B", ">", "2");
            // Each Replace keeps the tag, so a second parameter can chain onto it, and the first
            // condition after WHERE gets no AND.
            string sql = second.Replace(first.Replace("SELECT * FROM T WHERE &&F&&"));
            Assert.Equal("SELECT * FROM T WHERE  A = 1 OR B > 2&&F&&", sql);
            Assert.Equal("WHERE X IN ( A = 1&&F&&)", first.Replace("WHERE X IN (&&F&&)"));
        }

        [Fact]
        public void AllToolbarsTag_ReplacesTheThreeToolbarTagsAtOnce()
        {
            var p = new QueryParams();
            p.AddReplaceParam(QueryParams.PredefinedTags.AllToolbarsTag, "");
            Assert.Equal("SELECT * FROM T WHERE 1=1", p.ReplaceParams("SELECT * FROM T WHERE 1=1" + QueryParams.PredefinedTags.AllToolbarsTag));
        }
    }
}
