/*
 * Holds the raw data Processing reads: presented and selected numbers as inner lists paired by
 * series index, plus a flat list of times that gets summed and averaged.
 */
using System.Collections.Generic;

using Pet.Core.Base;

namespace Module00032.Classes
{
    //---------------------------------------------------------------------------
    public class Res : Raw
    {       
        //Сбор данных по сериям
        public List<List<int>> PresentedNumber;
        public List<List<int>> SelectedNumber;
        public List<double> Time;

        //-----------------------------------------------------------
        public Res()
        {
            PresentedNumber = new List<List<int>>();
            SelectedNumber = new List<List<int>>();
            Time = new List<double>();
        }
        //-----------------------------------------------------------   
    }
}
