/*
 * Reads a CSV file through a declared table into a set and two parameters, then inspects the table
 * entity itself. It also checks that a missing file, or a column missing from the file, raises an
 * error when the table is read.
 */
using selvonex;
using Xunit;

public class TableTests
{
	private static SELVONEX Engine()
	{
		var engine = new SELVONEX();
		engine.Cd(EntityTests.DataDir);
		// The set and parameters are declared before any table that fills them.
		engine.Eval("set FOOD; param cost {FOOD}; param weight {FOOD};");
		return engine;
	}

	[Fact]
	public void TableFillsSetAndParamsFromCsv()
	{
		using (var engine = Engine())
		{
			// FOOD <- [FOOD] fills the set from the key column, and weight ~ wt reads the
			// parameter from a column named wt.
			engine.Eval("table foods IN \"CSV\" \"foods.csv\": FOOD <- [FOOD], cost, weight ~ wt;");
			engine.ReadTable("foods");
			Assert.Equal(2, engine.GetSet("FOOD").Size);
			Assert.Equal(4, engine.GetParameter("weight")["milk"].Dbl);
			Assert.Equal(2, engine.GetParameter("cost")["bread"].Dbl);

			var table = engine.GetTable("foods");
			Assert.Equal("foods", table.Name);
			// A table has no indexing, so it holds a single instance, reachable with Get() or a
			// null key.
			Assert.True(table.IsScalar);
			Assert.Single(table.AsArray());
			Assert.NotNull(table.Get());
			Assert.NotNull(table[null]);
		}
	}

	[Fact]
	public void MissingFileOrColumnRaises()
	{
		using (var engine = Engine())
		{
			engine.Eval("table gone IN \"CSV\" \"missing.csv\": [FOOD], cost;");
			// This table maps cost to a column price, which is checked for in the same file that
			// the first test reads successfully.
			engine.Eval("table priced IN \"CSV\" \"foods.csv\": [FOOD], cost ~ price;");
			Assert.Throws<SELVONEXException>(() => engine.ReadTable("gone"));
			// The error message is expected to name the missing column.
			Assert.Contains("price", Assert.Throws<SELVONEXException>(() => engine.Eval("read table priced;")).Message);
		}
	}
}
