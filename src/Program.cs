using System;
using System.Windows.Forms;

namespace Test
{
	/// <summary>
	/// Entry point of the Slide Puzzle
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// Starts the application with the main window
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.Run(new frmMain());
		}
	}
}
