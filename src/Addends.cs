using System.Collections.Generic;
using System.Linq;

namespace MyCard
{
    /// <summary>
    ///     从加入的数中找出相加等于某个和的各组数，例如 3、5、8 之和为 8 的组是 {8} 与 {3, 5}
    /// </summary>
    public class Addends
    {
        private readonly List<int> _numbers = new List<int>();
        private readonly List<int[]> _groups = new List<int[]>();

        public void AddNumber(int number)
        {
            _numbers.Add(number);
        }

        /// <summary>
        ///     找出所有相加等于 sum 的非空组，替换上一次找到的组
        /// </summary>
        public void FindAddends(int sum)
        {
            _groups.Clear();
            // Each bit of the mask picks one number, so every group lists its indices ascending.
            for (var mask = 1; mask < 1 << _numbers.Count; mask++)
            {
                var indices = Enumerable.Range(0, _numbers.Count).Where(i => (mask >> i & 1) == 1).ToArray();
                if (indices.Sum(i => _numbers[i]) == sum)
                    _groups.Add(indices);
            }
        }

        public int GetAddendsGroupCount()
        {
            return _groups.Count;
        }

        /// <summary>
        ///     返回第 group 组中各数的索引(升序)
        /// </summary>
        public int[] GetAddendsIndexInGroup(int group)
        {
            return _groups[group];
        }
    }
}
