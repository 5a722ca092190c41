/*
 * Supplies the age and level-border tables Processing uses to rate MemorizedNumberPercent. Default
 * fills the public fields from private built-in arrays and from the localized level names.
 */
using System.Linq;

using Pet.Core.Base;

namespace Module00032.Classes
{
    //---------------------------------------------------------------------------
    public class ResPref : ResultPreferences<Folder, Loc>
    {
        public int[] AgeMale;
        public int[] AgeFemale;
        public int[][] EfficiencyLevelBorderMale;
        public int[][] EfficiencyLevelBorderFemale;
        public string[] EfficiencyName;

        //-----------------------------------------------------------
        int[][] EffLevelMaleBorderSt = new int[][]{ new int[] {31, 38, 52, 65},
                                                        new int[] {31, 38, 52, 63},
                                                        new int[] {31, 40, 56, 68},
                                                        new int[] {33, 40, 55, 70},
                                                        new int[] {27, 40, 52, 65},
                                                        new int[] {31, 38, 52, 65},
                                                        new int[] {31, 38, 52, 62},
                                                        new int[] {31, 38, 50, 59},
                                                        new int[] {27, 38, 50, 59} };

        int[][] EffLevelFemaleBorderSt = new int[][]{ new int[] {31, 38, 52, 61},
                                                      new int[] {29, 40, 52, 65},
                                                      new int[] {29, 40, 52, 61},
                                                      new int[] {33, 38, 50, 63},
                                                      new int[] {29, 38, 50, 57},
                                                      new int[] {31, 38, 50, 57},
                                                      new int[] {29, 38, 50, 59},
                                                      new int[] {29, 36, 48, 61},
                                                      new int[] {31, 36, 48, 54} };


        /// <summary>
        /// Eight ascending age borders. The index found here selects a border-table row, so each
        /// table needs a row for every index this lookup returns.
        /// </summary>
        int[] AgeSt = new int[] { 21, 25, 29, 33, 35, 40, 45, 49 };
        //-----------------------------------------------------------   
        public override void Default()
        {
            // Both sexes share one AgeSt array reference, and the border fields alias the private
            // arrays, so edits through a public field change this instance's defaults.
            AgeMale = AgeSt;
            AgeFemale = AgeSt;
            EfficiencyLevelBorderMale = EffLevelMaleBorderSt;
            EfficiencyLevelBorderFemale = EffLevelFemaleBorderSt;
            // EfficiencyName is indexed by the level index, so it needs an entry for each interval
            // a border row yields.
            EfficiencyName = Localization.ResPref.ToArray();
        }
        //-----------------------------------------------------------   
    }
}
