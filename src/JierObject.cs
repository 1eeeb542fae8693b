/*
 * Holds one outline as nine segments in path order: a start line, the bottom-left corner arc, the
 * left side, the top-left arc, the top, the top-right arc, the right side, the bottom-right arc
 * and an end line. Length and Clone both read these fields directly.
 */
using System.Windows.Forms;

namespace 极耳切割
{
    public class JierObject
    {
        public TKPCI_Line LineStart;
        public TKPCI_Circle CircleLeftBottomCorner;//左下角
        public TKPCI_Line LineLeft;//左侧

        public TKPCI_Circle CircleLeftTopCorner;//左上角

        public TKPCI_Line LineTop;//上

        public TKPCI_Circle CircleRightTopCorner;//右上角

        public TKPCI_Line LineRight;//右侧
        public TKPCI_Circle CircleRightBottomCorner;//右下角
        public TKPCI_Line LineEnd;

        /// <summary>
        /// Length is the X coordinate where LineEnd ends, so it only has meaning once LineEnd is
        /// set.
        /// </summary>
        public float Length { get { return LineEnd.dEndX; } }

        public JierObject Clone()
        {
            JierObject jierObject = new JierObject()
            {
                LineStart = LineStart,//左边
                CircleLeftBottomCorner = CircleLeftBottomCorner,//左下角
                LineLeft = LineLeft,//左侧
                CircleLeftTopCorner = CircleLeftTopCorner,//左上角
                LineTop = LineTop,//上
                CircleRightTopCorner = CircleRightTopCorner,//右上角
                LineRight = LineRight,//右侧
                CircleRightBottomCorner = CircleRightBottomCorner,//右下角
                LineEnd = LineEnd,//右边
            };
            return jierObject;
        }
    }



}
