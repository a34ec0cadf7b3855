/*
 * Builds random permutations of the values 1 to dim*dim-1 and keeps only those with an even
 * inversion count. Shuffle is an in-place Fisher–Yates pass, and GeneratePossibleCombinations
 * calls it over and over on its own working lists. Every call draws from one shared Random.
 */
using System;
using System.Collections.Generic;

namespace Test.Helper
{
    public class NumberHelper
    {
        /// <summary>
        /// This single instance is shared by every Shuffle call, so successive shuffles draw from
        /// one random stream.
        /// </summary>
        private static Random rng = new Random();

        public static void Shuffle<T>(List<T> arr)
        {
            // n walks down from Count, and each step swaps slot n with a random slot in 0..n,
            // fixing position n. Lists of zero or one item are left unchanged.
            int n = arr.Count;
            while (n > 1)
            {
                n--;
                int k = rng.Next(n + 1);
                T value = arr[k];
                arr[k] = arr[n];
                arr[n] = value;
            }
        }

        public static List<List<int>> GeneratePossibleCombinations(int dim, int n)
        {
            // For dim 3 this is 8, so the values are 1 to 8.
            int stateLength = dim * dim - 1;
            List<List<int>> sequences = new List<List<int>>();
            List<List<int>> combinations = new List<List<int>>();

            // Each row holds 1..stateLength rotated to start at i. With stateLength 8 and i=2, j
            // runs 2..10 and gives 2..7, then 8, a skipped 0 (9%9) and 1.
            for (int i = 1; i <= stateLength; i++)
            {
                sequences.Add(new List<int>());
                for (int j = i; j <= stateLength + i; j++)
                {
                    int x = j < stateLength ? j % stateLength : j % (stateLength + 1);
                    if (x != 0)
                    {
                        sequences[i - 1].Add(x);
                    }
                }
            }

            int ind = 0;
            while (ind < n)
            {
                foreach (var seq in sequences)
                {
                    int i = 0;
                    bool stop = false;
                    while (!stop)
                    {
                        Shuffle(seq);

                        if (i < n)
                        {
                            // The copy keeps stored combinations unchanged when seq is shuffled
                            // again later.
                            int[] num = seq.ToArray();
                            int count = 0;
                            // Counts inversions, meaning pairs where an earlier element is larger
                            // than a later one; k==j never counts. For example, [2,1,3] gives 1,
                            // which is odd, so that row is reshuffled.
                            for (int j = 1; j < num.Length; j++)
                            {
                                for (int k = j; k >= 0; k--)
                                {
                                    if (num[k] > num[j])
                                    {
                                        count++;
                                    }
                                }
                            }

                            if (count % 2 == 0)
                            {
                                // Here ind always equals combinations.Count, so each accepted
                                // array goes into its own new list.
                                if (combinations.Count == 0 || combinations.Count - 1 < ind)
                                {
                                    combinations.Add(new List<int>());
                                }
                                combinations[ind++].AddRange(num);
                                i++;
                                stop = true;
                            }
                        }
                        else
                        {
                            return combinations;
                        }
                    }
                }
            }

            return combinations;
        }
    }
}
