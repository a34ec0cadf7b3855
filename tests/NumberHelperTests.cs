using System.Linq;
using Test.Helper;
using Xunit;

namespace Test.Tests
{
	/// <summary>
	/// Tests of the start layouts
	/// </summary>
	public class NumberHelperTests
	{
		/// <summary>
		/// Each layout holds every tile once with an even inversion count, and the count is rounded up to whole passes
		/// </summary>
		[Fact]
		public void LayoutsAreSolvablePermutationsInWholePasses()
		{
			var layouts = NumberHelper.GeneratePossibleCombinations(3, 10);

			Assert.Equal(16, layouts.Count);
			foreach (var layout in layouts)
			{
				Assert.Equal(Enumerable.Range(1, 8), layout.OrderBy(n => n));
				int inversions = Enumerable.Range(0, 8).Sum(j => Enumerable.Range(0, j).Count(k => layout[k] > layout[j]));
				Assert.Equal(0, inversions % 2);
			}
		}
	}
}
