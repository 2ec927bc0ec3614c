using System;
using System.Windows.Forms;

namespace Basic_Calculator
{
	// The start of the program: the VB project's startup form is Main.
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.Run(new Main());
		}
	}
}
