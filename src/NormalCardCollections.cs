/*
 * Holds NormalCard objects in a private list and sorts them in place with one of two comparers,
 * number first or type first, each using the other key as the tie-breaker. Callers reach the cards
 * through GetCardList, which hands out the live list, so changes made through it act on this
 * collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MyCard
{
    /// <summary>
    ///     普通卡片的集合类，比较用，添加，排序等操作
    /// </summary>
    public class NormalCardCollections : CollectionBase
    {
        //用一个List<>存放对象
        private readonly List<NormalCard> cardList = new List<NormalCard>();

        public void AddCard(NormalCard aCard)
        {
            cardList.Add(aCard);
        }

        public bool RemoveCard(NormalCard aCard)
        {
            // Removes only the first equal entry and returns false when the card is not present.
            return cardList.Remove(aCard);
        }

        //定义一个返回List<>的方法
        public List<NormalCard> GetCardList()
        {
            return cardList;
        }

        public void SortCardByFaceType()
        {
            cardList.Sort(new CardFaceTypeComparer());
        }

        public void SortCardByFaceNum()
        {
            cardList.Sort(new CardFaceNumComparer());
        }

        #region Nested type: CardFaceNumComparer

        private class CardFaceNumComparer : IComparer<NormalCard>
        {
            public int Compare(NormalCard first, NormalCard second)
            {
                // Number decides; only equal numbers fall through to the type, so two cards with
                // the same number are ordered by type.
                var result = first.FaceNum.CompareTo(second.FaceNum);
                if (result != 0)
                    return result;

                return first.FaceType.CompareTo(second.FaceType);
            }
        }

        #endregion

        #region Nested type: CardFaceTypeComparer

        private class CardFaceTypeComparer : IComparer<NormalCard>
        {
            public int Compare(NormalCard first, NormalCard second)
            {
                var result = first.FaceType.CompareTo(second.FaceType);
                if (result != 0)
                    return result;

                return first.FaceNum.CompareTo(second.FaceNum);
            }
        }

        #endregion
    }
}
