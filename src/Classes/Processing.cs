/*
 * Scores a run in which numbers are presented in series and the user's selected numbers are
 * checked against them. Process calls five private steps in a fixed order, reading the per-series
 * lists in Raw and writing results into the public properties. SetDimensions sizes the arrays that
 * ProcessInSeries fills by index, and ProcessOverallParams then sums those arrays. ProcessStrings
 * runs last because it turns MemorizedNumberPercent into a level, using the user's sex and age and
 * the ResPreferences tables.
 */
using System;
using System.Linq;

using Pet.Core;
using Pet.Types;
using Pet.Infrastructure;
using Pet.Core.Base;

namespace Module00032.Classes
{
    //---------------------------------------------------------------------------
    public class Processing : Processing<AlgPref, Res, ResPref, Folder, Loc>
    {
        public int SeriesCount { get; set; }
        public int NumberCount { get; set; }
        public int PresentationTime { get; set; }

        //Суммарные величины по серриям
        public int[] SelectedNumberCount { get; set; }
        public int[] CorrectNumberCount { get; set; }
        public int[] IncorrectNumberCount { get; set; }
        public int PresentedNumberOverall { get; set; }
        public double[] EfficiencyCoefficient { get; set; }
        public int SelectedNumberOverall { get; set; }
        public int CorrectNumberOverall { get; set; }
        public int IncorrectNumberOverall { get; set; }
        public double EfficiencyCoefficientOverall { get; set; }
        public double TimeOverall { get; set; }
        public double TimeNumberAverage { get; set; }
        public int CorrectNumberPercent { get; set; }
        public int IncorrectNumberPercent { get; set; }

        public int MemorizedNumberPercent { get; set; }

        //Заключение
        internal int EfficiencyLevelIndex;
        internal string EfficiencyInterval;
        public string EfficiencyLevel { get; set; }
        public string MemoryCharacteristic { get; set; }

        //---------------------------------------------------------------------------
        public override void Process()
        {
            CalculateAlgPrefsParams();
            SetDimensions();
            ProcessInSeries();
            ProcessOverallParams();
            ProcessStrings();
        }
        //---------------------------------------------------------------------------
        void CalculateAlgPrefsParams()
        {
            // The series count follows the recorded presented-number lists. NumberCount comes from
            // the first series only when one exists; otherwise it comes from the preferences.
            SeriesCount = Raw.PresentedNumber.Count;
            if (SeriesCount > 0)
                NumberCount = Raw.PresentedNumber[0].Count;
            else
                NumberCount = AlgPreferences.NumberCount;
            PresentationTime = AlgPreferences.PresentationTime;
        }
        //---------------------------------------------------------------------------
        void SetDimensions()
        {
            SelectedNumberCount     = new int[SeriesCount];
            CorrectNumberCount      = new int[SeriesCount];
            IncorrectNumberCount    = new int[SeriesCount];
            EfficiencyCoefficient   = new double[SeriesCount];
        }
        //---------------------------------------------------------------------------
        void ProcessInSeries()
        {
            // Replaces the array allocated in SetDimensions, so its length follows
            // Raw.SelectedNumber rather than SeriesCount. The loop below expects
            // Raw.SelectedNumber to hold at least SeriesCount series.
            SelectedNumberCount = Raw.SelectedNumber.ConvertAll(t => t.Count).ToArray();
            for (int i = 0; i < SeriesCount; i++)
            {
                // Each selected entry counts once, duplicates included: with presented {3, 7, 9,
                // 12} and selected {7, 9, 5}, correct is 2 and incorrect is 1.
                CorrectNumberCount[i] = Raw.SelectedNumber[i].Where(t => Raw.PresentedNumber[i].Contains(t)).Count();
                IncorrectNumberCount[i] = Raw.SelectedNumber[i].Where(t => !Raw.PresentedNumber[i].Contains(t)).Count();

                // Correct plus incorrect equals the selected count, so the coefficient lies
                // between -1 and 1. The example above gives (2 - 1) / 3 ≈ 0.33, and a series with
                // no selections scores 0.
                if (SelectedNumberCount[i] > 0)
                    EfficiencyCoefficient[i] = (double)(CorrectNumberCount[i] - IncorrectNumberCount[i]) / SelectedNumberCount[i];
                else
                    EfficiencyCoefficient[i] = 0;
            }
        }
        //---------------------------------------------------------------------------
        void ProcessOverallParams()
        {
            PresentedNumberOverall      = Raw.PresentedNumber.Sum(t => t.Count);
            SelectedNumberOverall       = SelectedNumberCount.Sum();
            CorrectNumberOverall        = CorrectNumberCount.Sum();
            IncorrectNumberOverall      = IncorrectNumberCount.Sum();

            // Percents use integer division and truncate: 2 correct of 3 selected gives 66. With
            // nothing selected, all three values are 0.
            if (SelectedNumberOverall > 0)
            {
                EfficiencyCoefficientOverall = (double)(CorrectNumberOverall - IncorrectNumberOverall) / SelectedNumberOverall;
                CorrectNumberPercent    = 100 * CorrectNumberOverall / SelectedNumberOverall;
                IncorrectNumberPercent  = 100 * IncorrectNumberOverall / SelectedNumberOverall;
            }
            else
            {
                EfficiencyCoefficientOverall = 0;
                CorrectNumberPercent = 0;
                IncorrectNumberPercent = 0;
            }

            TimeOverall                 = Raw.Time.Sum();
            // Average throws on an empty sequence, so an empty Time list yields 0 here; Sum
            // already returns 0 for it.
            TimeNumberAverage           = (Raw.Time.Count == 0) ? 0 : Raw.Time.Average();
            // Divides by numbers presented, not selected, so 2 correct of 4 presented gives 50.
            // ProcessStrings picks the level from this value.
            MemorizedNumberPercent      = (PresentedNumberOverall == 0) ? 0 : 100 * CorrectNumberOverall / PresentedNumberOverall;     
        }
        //---------------------------------------------------------------------------
        void ProcessStrings()
        {
            //Подбираем интервалы
            if (User.Sex == Sex.Male)
            {
                // The age's interval index picks a row of border values, and the interval of
                // MemorizedNumberPercent within that row becomes the level. Any sex other than
                // Male uses the female tables.
                var age_i = ResPreferences.AgeMale.IndexOfInterval(User.Age);
                EfficiencyLevelIndex = ResPreferences.EfficiencyLevelBorderMale[age_i].IndexOfInterval(MemorizedNumberPercent);
                EfficiencyInterval = ResPreferences.EfficiencyLevelBorderMale[age_i].FormatInterval(EfficiencyLevelIndex);
            }
            else
            {
                var age_i = ResPreferences.AgeFemale.IndexOfInterval(User.Age);
                EfficiencyLevelIndex = ResPreferences.EfficiencyLevelBorderFemale[age_i].IndexOfInterval(MemorizedNumberPercent);
                EfficiencyInterval = ResPreferences.EfficiencyLevelBorderFemale[age_i].FormatInterval(EfficiencyLevelIndex);
            }

            // Both lookups use the level index zero-based, so EfficiencyName and ReportParam each
            // need an entry for every index a border row can yield.
            EfficiencyLevel         = ResPreferences.EfficiencyName[EfficiencyLevelIndex];
            MemoryCharacteristic    = Localization.ReportParam[EfficiencyLevelIndex];

            // Incremented only after the lookups, so the stored EfficiencyLevelIndex is one
            // greater than the index used for EfficiencyLevel and MemoryCharacteristic.
            EfficiencyLevelIndex++;
        }
        //---------------------------------------------------------------------------
    }
}
