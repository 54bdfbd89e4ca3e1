/*
 * Checks data frames against the engine. The tests cover round trips between frames and entities,
 * filling frames from arrays, matrices and columns, and the errors raised for bad rows, columns
 * and mixed statements.
 */
using selvonex;
using Xunit;

public class DataFrameTests
{
	[Fact]
	public void DataMovesBetweenFramesAndEntities()
	{
		using (var engine = new SELVONEX())
		{
			engine.Eval("set FOOD; param cost {FOOD}; param weight {FOOD};");
			var df = new DataFrame(1, "FOOD", "cost", "weight");
			df.AddRow("bread", 2, 1);
			df.AddRow("milk", 3, 4);
			// Passing "FOOD" makes the frame keys bread and milk the set's members, so the set
			// reports size 2.
			engine.SetData(df, "FOOD");

			Assert.Equal(2, engine.GetSet("FOOD").Size);
			var back = engine.GetData("cost", "weight");
			Assert.Equal(new[] { "FOOD", "cost", "weight" }, back.Headers);
			Assert.Equal(2, back.NumRows);
			Assert.Equal(1, back.NumIndices);
			// Row values are read by column position: 0 is the FOOD key, 1 is cost and 2 is
			// weight, so milk's weight 4 sits at index 2.
			Assert.Equal(4, back.GetRow("milk").getIndex(2).Dbl);
			var cost = engine.GetParameter("cost").GetValues().GetColumn("cost");
			Assert.Equal(2u, cost.size());
			Assert.Equal(3, cost.getIndex(1).Dbl);
			Assert.Contains("bread", back.ToString());

			var fewer = new DataFrame(1, "FOOD", "cost");
			fewer.AddRow("rice", 1);
			// Refilling with only rice replaces FOOD's members, so the cost frame afterwards has
			// one row.
			engine.SetData(fewer, "FOOD");
			Assert.Equal(1, engine.GetData("cost").NumRows);
			engine.Eval("var x {FOOD} >= 0; minimize c: sum {f in FOOD} cost[f] * x[f];");
			engine.Solve();
			Assert.Equal("solved", engine.GetValue("solve_result").Str);
		}
	}

	[Fact]
	public void FramesFillFromArraysMatricesAndColumns()
	{
		var matrix = new DataFrame(2, "R", "C", "v");
		// data is laid out row-major over rows by columns: a gives 11 and 12, b gives 21 and 22,
		// so row (b, 1) holds 21.
		matrix.SetMatrix(new[] { "a", "b" }, new double[] { 1, 2 }, new double[] { 11, 12, 21, 22 });
		Assert.Equal(4, matrix.NumRows);
		Assert.Equal(21, matrix.GetRow("b", 1).getIndex(2).Dbl);

		var array = new DataFrame(1, "K", "v");
		array.SetArray(new[] { "x", "y" }, new double[] { 1, 2 });
		array.AddColumn("w", new[] { "p", "q" });
		// SetColumn overwrites v, turning y's 2 into 6; with K, v and w the frame has three
		// columns.
		array.SetColumn("v", new double[] { 5, 6 });
		Assert.Equal(3, array.NumCols);
		Assert.Equal("q", array.GetRowByIndex(1).getIndex(2).Str);
		Assert.Equal(6, array.GetRow("y").getIndex(1).Dbl);

		using (var engine = new SELVONEX())
		{
			engine.Eval("set R; set C; param v {R, C}; data; set R := a b; set C := 1 2;");
			var v = engine.GetParameter("v");
			v.SetValues(matrix);
			Assert.Equal(12, v["a", 2].Dbl);
		}
	}

	[Fact]
	public void WrongRowsColumnsAndStatementsRaise()
	{
		var df = new DataFrame(1, "K", "v");
		Assert.Throws<SELVONEXException>(() => df.AddRow("a", 1, 2));
		Assert.Throws<SELVONEXException>(() => df.GetColumn("nothing"));
		using (var engine = new SELVONEX())
		{
			engine.Eval("set S; param p {S}; param q {S, S}; data; set S := a; param p := a 1; param q := a a 2;");
			// p is indexed over S and q over S by S, and asking for both in one frame raises.
			Assert.Throws<SELVONEXException>(() => engine.GetData("p", "q"));
		}
	}
}
