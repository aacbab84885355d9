using System.Linq;
using Xunit;

namespace MyCard.Tests
{
    public class AddendsTests
    {
        private static Addends Of(params int[] numbers)
        {
            var addends = new Addends();
            foreach (var number in numbers)
                addends.AddNumber(number);
            return addends;
        }

        private static int[][] Groups(Addends addends)
        {
            return Enumerable.Range(0, addends.GetAddendsGroupCount()).Select(addends.GetAddendsIndexInGroup).ToArray();
        }

        [Fact]
        public void FindsEveryGroupThatMakesTheSumAsAscendingIndices()
        {
            var addends = Of(3, 5, 8, 1);
            addends.FindAddends(8);
            Assert.Equal(new[] { "0,1", "2" }, Groups(addends).Select(g => string.Join(",", g)).OrderBy(g => g));
        }

        [Fact]
        public void EachSearchReplacesTheGroupsOfTheOneBefore()
        {
            var addends = Of(3, 5, 8);
            addends.FindAddends(16);
            Assert.Equal(new[] { new[] { 0, 1, 2 } }, Groups(addends));
            addends.FindAddends(2);
            Assert.Empty(Groups(addends));
        }
    }
}
