using System;
using System.Drawing;
using ToriGet.Properties;

namespace ToriGet
{
    /// <summary>
    /// The deck: 24 cards, each of the twelve birds twice. _iAry holds the bird of each place
    /// (PctCard01 to PctCard24) and _oBase the face of each bird.
    /// </summary>
    internal class ClsCard
    {
        // 並べ替えに使う乱数 (続けて配っても同じ並びにならないよう共有する)
        static readonly Random _oRnd = new Random();

        // 場所ごとのカード (0 ～ 11 の鳥がそれぞれ2枚)
        internal readonly int[] _iAry = new int[24];

        // 鳥ごとのカードの表面
        internal readonly Bitmap[] _oBase =
        {
            Resources.tori_aoitori, Resources.tori_blue, Resources.tori_gray, Resources.tori_green,
            Resources.tori_kujaku, Resources.tori_palepink, Resources.tori_purple, Resources.tori_red,
            Resources.tori_suzaku, Resources.tori_white, Resources.tori_yellow, Resources.tori_yellowgreen
        };

        // iSorted が true ならペアを隣どうしに並べたまま、false ならランダムに並べ替える
        internal ClsCard(bool iSorted)
        {
            for (int _iCnt = 0; _iCnt < _iAry.Length; _iCnt++)
            {
                _iAry[_iCnt] = _iCnt / 2;
            }

            if (iSorted) return;

            // 後ろから順に、手前のどれかと入れ替える
            for (int _iCnt = _iAry.Length - 1; _iCnt > 0; _iCnt--)
            {
                int _iSwap = _oRnd.Next(_iCnt + 1);
                int _iTemp = _iAry[_iCnt];
                _iAry[_iCnt] = _iAry[_iSwap];
                _iAry[_iSwap] = _iTemp;
            }
        }
    }
}
