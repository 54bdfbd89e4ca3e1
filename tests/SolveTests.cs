/*
 * Checks the solver on small linear and integer models, mostly the diet model loaded by Diet. Each
 * test builds its own engine inside a using block, so no model state carries over between tests.
 * The tests change bounds, fixings, drops and objectives between Solve calls, then read back
 * objective values, primal values, duals, statuses and result codes.
 */
using System.Linq;
using selvonex;
using Xunit;

public class SolveTests
{
	/// <summary>
	/// Changes directory before reading, so that the relative names diet.mod and diet.dat resolve
	/// in the shared data directory; the data is read after the model that declares its sets and
	/// parameters.
	/// </summary>
	internal static SELVONEX Diet()
	{
		var engine = new SELVONEX();
		engine.Cd(EntityTests.DataDir);
		engine.Read("diet.mod");
		engine.ReadData("diet.dat");
		return engine;
	}

	[Fact]
	public void DietLpSolvesToTheHandWorkedOptimum()
	{
		using (var engine = Diet())
		{
			var buy = engine.GetVariable("Buy");
			var need = engine.GetConstraint("Need");
			Assert.Equal(2, need.NumInstances);
			// The level is asserted as 0 before any solve.
			Assert.Equal(0, buy.Get("bread").Value);

			engine.Solve();
			var cost = engine.GetObjective("Total_Cost");
			Assert.Equal(9, cost.Value, 6);
			Assert.Equal("solved", cost.Result);
			Assert.Equal(0, cost.ExitCode);
			Assert.True(cost.IsMinimization);
			// Values are rounded so that tiny solver noise does not break the exact array
			// comparison; they come out in FOOD order.
			Assert.Equal(new[] { 3.0, 1.0 }, buy.Select(i => System.Math.Round(i.Value, 6)));
			Assert.Equal("bas", buy.Get("milk").sstatus());
			Assert.Equal(4, need.Get("A").Body, 6);
			// Duality cross-check: 1.5 × 4 (Need A) + 0.5 × 6 (Need B) = 9, the optimal cost.
			Assert.Equal(1.5, need.Get("A").Dual, 6);
			Assert.Equal(0.5, need.Get("B").Dual, 6);
			Assert.Equal(6, need.Get("B").Lb);
			var values = buy.GetValues("lb", "rc");
			Assert.Equal(new[] { "FOOD", "Buy.lb", "Buy.rc" }, values.Headers);
			Assert.Equal(0, values.GetRow("milk").getIndex(1).Dbl);
		}
	}

	[Fact]
	public void VariablesNoRowUsesHaveInstances()
	{
		using (var engine = Diet())
		{
			engine.Eval("var spare {FOOD} >= 1, <= 5; var w >= 2;");
			var spare = engine.GetVariable("spare");
			Assert.Equal(2, spare.NumInstances);
			Assert.Equal(5, spare.Get("milk").Ub);
			Assert.Equal(2, engine.GetVariable("w").Lb);
			// A scalar variable also answers the indexer with a null key, giving the same bounds
			// as the entity itself.
			Assert.Equal(2, engine.GetVariable("w")[null].Lb);
			spare.Get("milk").Fix(3);
			engine.Solve();
			// The fixed value holds through the solve, and the objective stays 9.
			Assert.Equal(3, spare.Get("milk").Value, 6);
			Assert.Equal(9, engine.GetObjective("Total_Cost").Value, 6);
		}
	}

	[Fact]
	public void IntegerModelIsSolvedInIntegers()
	{
		using (var engine = new SELVONEX())
		{
			engine.Eval("var x integer >= 0; var y integer >= 0; maximize z: x + y; s.t. c: 2 * x + 2 * y <= 5;");
			engine.Solve();
			// Dividing the constraint by 2 gives x + y <= 2.5, so the relaxation could reach 2.5
			// but integers stop at 2.
			Assert.Equal(2, engine.GetObjective("z").Value, 6);
			var x = engine.GetVariable("x").Value;
			Assert.Equal(System.Math.Round(x), x, 6);
		}
	}

	[Fact]
	public void FixAndDropChangeTheNextSolve()
	{
		using (var engine = Diet())
		{
			var bread = engine.GetVariable("Buy").Get("bread");
			bread.Fix(0);
			engine.Solve();
			// With bread held at 0, the cost rises from 9 to 12.
			Assert.Equal(12, engine.GetObjective("Total_Cost").Value, 6);
			Assert.Equal("fix", bread.astatus());
			// Unfixing and dropping within one Eval string run in order, so the solve already sees
			// both changes and the cost falls to 6.
			engine.Eval("unfix Buy; drop Need['A']; solve;");
			Assert.Equal(6, engine.GetObjective("Total_Cost").Value, 6);
			Assert.Equal("drop", engine.GetConstraint("Need").Get("A").astatus());
			engine.GetConstraint("Need").Restore();
			engine.Solve();
			Assert.Equal(9, engine.GetObjective("Total_Cost").Value, 6);
		}
	}

	[Fact]
	public void SettersAndDroppedObjectivesTakeEffect()
	{
		using (var engine = new SELVONEX())
		{
			engine.Eval("var x >= 0, <= 4; minimize low: x; maximize high: x; s.t. c: x >= 1;");
			var x = engine.GetVariable("x");
			x.Value = 2.5;
			Assert.Equal(2.5, engine.GetValue("x").Dbl);
			var c = engine.GetConstraint("c");
			c.Dual = 7;
			// The dual written through the setter is asserted to read back through Val.
			Assert.Equal(7, c.Val);
			engine.Solve();
			Assert.Equal(1, x.Value, 6);
			// Init keeps the 2.5 assigned before the solve, while Value takes the solver's 1.
			Assert.Equal(2.5, x.Init, 6);
			engine.GetObjective("low").Drop();
			engine.Solve();
			// With low dropped, only high is left, and it pushes x to its upper bound 4.
			Assert.Equal(4, x.Value, 6);
			Assert.False(engine.GetObjective("high").IsMinimization);
			Assert.Equal("drop", engine.GetObjective("low").Astatus);
		}
	}

	[Fact]
	public void InfeasibleModelReportsInfeasible()
	{
		using (var engine = new SELVONEX())
		{
			// The bound x >= 0 and the constraint x <= -1 cannot both hold.
			engine.Eval("var x >= 0; minimize o: x; s.t. c: x <= -1;");
			engine.Solve();
			Assert.Equal("infeasible", engine.GetValue("solve_result").Str);
			Assert.Equal(200, engine.GetValue("solve_result_num").Dbl);
			Assert.Equal("infeasible", engine.GetObjective("o").Result);
		}
	}

	[Fact]
	public void GetValueReadsResultsAndIndexedReferences()
	{
		using (var engine = Diet())
		{
			engine.Eval("solve;");
			Assert.Equal("solved", engine.GetValue("solve_result").Str);
			Assert.Equal(1, engine.GetValue("Buy['milk']").Dbl, 6);
			Assert.Equal(1.5, engine.GetValue("Need['A'].dual").Dbl, 6);
			// Buy is indexed, so naming it without a subscript is rejected.
			Assert.Throws<SELVONEXException>(() => engine.GetValue("Buy"));
		}
	}
}
