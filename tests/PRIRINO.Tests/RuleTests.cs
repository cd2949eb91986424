/*
 * Checks static helpers with no form or database: letter grades map to point strings while W
 * passes through, and amount formatters add thousands separators or fall back to zero.
 */
using PRIRINO;
using PRIRINO.Class;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PRIRINO.Tests
{
    public class RuleTests
    {
        [Fact]
        public void GradePointsCountOnlyLetterGradesTowardTheAverage()
        {
            Assert.Equal("3.5", myGradeConvert.GradeStringToInt("B+"));
            Assert.Equal("0", myGradeConvert.GradeStringToInt("E"));
            Assert.Equal("3", myGradeConvert.GradeStringToInt("ข"));
            Assert.Equal("W", myGradeConvert.GradeStringToInt("W"));
            Assert.Equal("1", myGradeConvert.ChkCalculate("E"));
            Assert.Equal("W", myGradeConvert.ChkCalculate("W"));
            Assert.Equal("ก", myGradeConvert.ChkCalculate("ก"));
        }

        [Fact]
        public void FormattedAmountsFallBackToZero()
        {
            Assert.Equal("1,234,567", myFormatStr.strToInt(" 1234567 "));
            Assert.Equal("0", myFormatStr.strToInt("abc"));
            Assert.Equal("0.00", myFormatStr.strToDouble(null));
        }
    }
}
