/*
 * Checks result processing on hand-built raw results. AddSeries records one series and Process
 * runs the series through Program.Process with the default settings and norms. The tests check the
 * counts, coefficients, percents and times. They then check how sex and age choose the norm row
 * that gives the level and the characteristic text.
 */
using System.Collections.Generic;

using Host;
using Module00032.Classes;
using Pet.Core.Base;
using Pet.Infrastructure;
using Pet.Types;
using Xunit;

namespace Module00032.Tests
{
    public class ProcessingTests
    {
        // Processes through the host's join: default settings and norms, the testee, the strings.
        internal static Processing Process(Res raw, Sex sex, int age)
        {
            var loc = Localization.Load<Loc>(Program.Folder.Localization);
            var algPref = new AlgPref { Localization = loc };
            algPref.Default();
            return Program.Process(raw, algPref, new User { Sex = sex, Age = age }, loc);
        }

        /// <summary>
        /// Presents firstNumber to firstNumber + 11. The right picks are the first correct of
        /// those, and the wrong picks go on from firstNumber + 12, so none of them was presented.
        /// For example, AddSeries(raw, 12, 5, 2, t) presents 12–23 and picks 12–16 and 24–25.
        /// </summary>
        internal static void AddSeries(Res raw, int firstNumber, int correct, int incorrect, double time)
        {
            var presented = new List<int>();
            for (int i = 0; i < 12; i++)
                presented.Add(firstNumber + i);
            var selected = presented.GetRange(0, correct);
            for (int i = 0; i < incorrect; i++)
                selected.Add(firstNumber + 12 + i);
            raw.PresentedNumber.Add(presented);
            raw.SelectedNumber.Add(selected);
            raw.Time.Add(time);
        }

        // 7, 5 and 1 picks, of them 5, 4 and 1 right, of 12 shown each: 10 of 36 remembered.
        internal static Res ThreeSeries()
        {
            var raw = new Res();
            // Starts of 12, 41 and 71 keep the three series' numbers apart: 12–25, 41–53 and
            // 71–82.
            AddSeries(raw, 12, 5, 2, 30.5);
            AddSeries(raw, 41, 4, 1, 40);
            AddSeries(raw, 71, 1, 0, 50.5);
            return raw;
        }

        [Fact]
        public void ThreeSeriesOfAMaleTesteeArePlacedByTheMaleNormsOfHisAge()
        {
            var p = Process(ThreeSeries(), Sex.Male, 34);

            Assert.Equal(3, p.SeriesCount);
            Assert.Equal(12, p.NumberCount);
            Assert.Equal(new[] { 7, 5, 1 }, p.SelectedNumberCount);
            Assert.Equal(new[] { 5, 4, 1 }, p.CorrectNumberCount);
            Assert.Equal(new[] { 2, 1, 0 }, p.IncorrectNumberCount);
            // The expected values equal (correct − incorrect) / selected: (5 − 2) / 7 = 3/7, (4 −
            // 1) / 5 = 0.6 and (1 − 0) / 1 = 1.
            Assert.Equal(new[] { 3.0 / 7, 0.6, 1.0 }, p.EfficiencyCoefficient);
            Assert.Equal(36, p.PresentedNumberOverall);
            Assert.Equal(13, p.SelectedNumberOverall);
            Assert.Equal(10, p.CorrectNumberOverall);
            Assert.Equal(3, p.IncorrectNumberOverall);
            // Over all series this gives (10 − 3) / 13 = 7/13.
            Assert.Equal(7.0 / 13, p.EfficiencyCoefficientOverall, 10);
            // 10 of 13 picks is 76.9 % and 3 of 13 is 23.1 %, so the percents are truncated to
            // whole numbers.
            Assert.Equal(76, p.CorrectNumberPercent);
            Assert.Equal(23, p.IncorrectNumberPercent);
            // The times 30.5 + 40 + 50.5 give 121, and the average divides that by the 3 series.
            Assert.Equal(121, p.TimeOverall, 10);
            Assert.Equal(121 / 3.0, p.TimeNumberAverage, 10);
            // 10 of 36 is 27 %: the male row of the age 34 (27, 40, 52, 65) places it second; the
            // female row and the male rows of the neighbouring ages would place it first.
            Assert.Equal(27, p.MemorizedNumberPercent);
            Assert.Equal("Ниже среднего", p.EfficiencyLevel);
            Assert.Equal("Объём кратковременной памяти на числа ниже среднего", p.MemoryCharacteristic);
        }

        [Fact]
        public void FemaleTesteeIsPlacedByTheFemaleNorms()
        {
            var p = Process(ThreeSeries(), Sex.Female, 34);

            // 27 % is below the first border (29) of the female row of the age 34.
            Assert.Equal(27, p.MemorizedNumberPercent);
            Assert.Equal("Низкий", p.EfficiencyLevel);
            Assert.Equal("Кратковременная память на числа развита слабо", p.MemoryCharacteristic);
        }

        [Fact]
        public void SeriesWithoutPicksGiveZeroCoefficientsAndPercents()
        {
            var raw = new Res();
            // A single series with no picks and 15 s, so every division by the picks must yield 0
            // instead of failing.
            AddSeries(raw, 12, 0, 0, 15);

            var p = Process(raw, Sex.Male, 30);

            Assert.Equal(new[] { 0 }, p.SelectedNumberCount);
            Assert.Equal(new[] { 0.0 }, p.EfficiencyCoefficient);
            Assert.Equal(0, p.EfficiencyCoefficientOverall);
            Assert.Equal(0, p.CorrectNumberPercent);
            Assert.Equal(0, p.IncorrectNumberPercent);
            // 0 % lies below the first border of any norm row, which places it at the lowest
            // level.
            Assert.Equal(0, p.MemorizedNumberPercent);
            Assert.Equal("Низкий", p.EfficiencyLevel);
        }
    }
}
