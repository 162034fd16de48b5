using System;
using System.Windows.Forms;

namespace wave_01
{
	static class Program
	{
		// "parallel" as the first argument opens the parallel oscillations form
		[STAThread]
		static void Main(string[] args)
		{
			if(args.Length > 0 && args[0] == "parallel")
				Application.Run(new ParallelOscForm());
			else
				Application.Run(new NormalOscForm());
		}
	}
}
