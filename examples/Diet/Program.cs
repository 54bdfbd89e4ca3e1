using System;
using selvonex;

// Reads a small diet model and its data, solves it, then solves again with cheaper milk.
class Program
{
	static void Main()
	{
		using (var engine = new SELVONEX())
		{
			engine.Cd(AppContext.BaseDirectory);
			engine.Read("diet.mod");
			engine.ReadData("diet.dat");
			engine.Solve();
			Console.WriteLine($"Total cost: {engine.GetObjective("Total_Cost").Value}");
			foreach (var buy in engine.GetVariable("Buy"))
				Console.WriteLine($"{buy} = {buy.Value}");

			engine.GetParameter("cost").SetValues(new double[] { 2, 1 });
			engine.Solve();
			Console.WriteLine($"Total cost with milk at 1: {engine.GetObjective("Total_Cost").Value}");
		}
	}
}
