// Stand-in for the testing shell's framework: helpers of Pet.Core.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pet.Core
{
    public static class PetRandom
    {
        static readonly Random Rnd = new Random();

        /// <summary>
        /// count numbers from min to maxExclusive - 1 in random order, none of them in denied;
        /// distinct unless withRepetition.
        /// </summary>
        public static int[] Permutation(int min, int maxExclusive, int count, bool withRepetition, IEnumerable<int> denied)
        {
            var allowed = Enumerable.Range(min, maxExclusive - min).Except(denied).ToList();
            if (withRepetition)
                return Enumerable.Range(0, count).Select(i => allowed[Rnd.Next(allowed.Count)]).ToArray();
            return Randomize(allowed).Take(count).ToArray();
        }

        /// <summary>A copy of the list in random order (Fisher-Yates).</summary>
        public static List<T> Randomize<T>(List<T> list)
        {
            var copy = new List<T>(list);
            for (int i = copy.Count - 1; i > 0; i--)
            {
                int j = Rnd.Next(i + 1);
                var t = copy[i]; copy[i] = copy[j]; copy[j] = t;
            }
            return copy;
        }
    }

    public static class PetMessage
    {
        public static DialogResult ShowOK(string text)
        {
            return MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK);
        }
    }

    public static class PetCursor
    {
        public static void Show() { Cursor.Show(); }
        public static void Hide() { Cursor.Hide(); }
    }

    public static class ArrayExtensions
    {
        public static int FirstIndexOf(this int[] array, int value)
        {
            return Array.IndexOf(array, value);
        }

        /// <summary>
        /// Ascending borders split the values into Length + 1 intervals: below borders[0] is 0,
        /// from borders[i - 1] up to below borders[i] is i, from the last border on is Length.
        /// </summary>
        public static int IndexOfInterval(this int[] borders, int value)
        {
            return borders.Count(b => b <= value);
        }

        public static string FormatInterval(this int[] borders, int index)
        {
            if (index == 0)
                return "< " + borders[0];
            if (index == borders.Length)
                return ">= " + borders[index - 1];
            return borders[index - 1] + " - " + (borders[index] - 1);
        }
    }

    /// <summary>What a running test tells its host.</summary>
    public class Params
    {
        /// <summary>Raised with true when the test is completed, false when it is stopped.</summary>
        public event Action<bool> TestingStopped;

        public void StopTesting(bool completed)
        {
            TestingStopped?.Invoke(completed);
        }
    }
}
