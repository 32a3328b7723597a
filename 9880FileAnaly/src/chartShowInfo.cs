/*
 * Pairs a ZedGraph curve with its point list and applies display settings to it: curveSetObjec
 * carries visibility, symbol index, color and name, and ChartShowInfo.setLineParms copies them
 * onto the wrapped LineItem.
 */
using System;
using ZedGraph;
using System.Drawing;

namespace _9880FileAnaly
{
  public  class ChartShowInfo
    {
       

       public ChartShowInfo(LineItem lineItem,PointPairList myPairList)
        {

            this.myPairList = myPairList;
            myLineItem = lineItem;

            // The label text is copied once here, so Name keeps this value even if the curve's
            // label changes later.
            name = lineItem.Label.Text;

        }
        private PointPairList myPairList;

        public PointPairList MyPairList
        {
            get { return myPairList; }
         
        }
        private LineItem myLineItem;

        public LineItem MyLineItem
        {
            get { return myLineItem; }
           
        }

       
               private string name;

        public string Name
        {
            get { return name; }
        }

        public void setLineParms(curveSetObjec curveSet)
        {
            // One flag drives the curve, its legend label, line and symbol visibility together.
            myLineItem.IsVisible = curveSet.ShowCurve;
            myLineItem.Label.IsVisible = curveSet.ShowCurve;
            myLineItem.Line.IsVisible = curveSet.ShowCurve;
            myLineItem.Symbol.IsVisible = curveSet.ShowCurve ;
            // The index picks a symbol from Tools.CurveTypeArr and must be below its length; only
            // negative values are corrected, in the constructor.
            myLineItem.Symbol.Type = Tools.CurveTypeArr[curveSet.CurveTypeIndex];
            myLineItem.Color = curveSet.CurveColor;


        }
    }

   public class curveSetObjec
    {
        public bool ShowCurve { get; set; }
        public int CurveTypeIndex { get; set; }
        public System.Drawing.Color CurveColor { get; set; }
        public string Name { get; set; }

        public curveSetObjec() { }
        public curveSetObjec(bool showCurve, int curveTypeIndex,

                                    Color curveColor,  string name)
        {
            ShowCurve = showCurve;
            CurveTypeIndex = curveTypeIndex;
            CurveColor = curveColor;
            Name = name;

            // A negative index becomes 0 (for example -1 gives 0); the parameterless constructor
            // and the property setter skip this check.
            if (curveTypeIndex < 0)
            {

                CurveTypeIndex = 0;

            }



        }
    }
}
