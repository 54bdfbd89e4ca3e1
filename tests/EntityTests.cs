/*
 * Exercises the entity wrappers against a live engine. The tests cover setting and reading
 * parameters, filling sets, values computed by the model, reading model and data files, and
 * finding and listing entities by name. They also cover Variant comparison, Reset, and the
 * SELVONEXException raised for bad subscripts, values, files and names.
 */
using System.IO;
using System.Linq;
using selvonex;
using selvonex.Entities;
using Xunit;

public class EntityTests
{
	/// <summary>
	/// Model and data files are looked up in a data folder next to the test binaries.
	/// </summary>
	internal static readonly string DataDir = Path.Combine(System.AppContext.BaseDirectory, "data");

	[Fact]
	public void ParametersAreSetAndReadBack()
	{
		using (var engine = new SELVONEX())
		{
			engine.Eval("set S; set T; param p {S}; param q default 7; param r symbolic; param m {S, T};");
			engine.Eval("data; set S := a b c; set T := u v;");
			var p = engine.GetParameter("p");
			// Values are assigned in the order of S, so a, b and c get 1, 2 and 3 before b and c
			// are overwritten with 20 and 30.
			p.SetValues(new double[] { 1, 2, 3 });
			p.Set(new Tuple("b"), 20);
			p["c"] = new Variant(30);
			Assert.Equal(new double[] { 1, 20, 30 }, p.Select(v => v.Dbl).ToArray());
			Assert.Equal(20, p.Get("b").Dbl);
			Assert.Equal(3, p.AsArray().Length);

			var q = engine.GetParameter("q");
			Assert.True(q.HasDefault);
			Assert.Equal(7, q.Get().Dbl);
			// An int goes through the numeric branch of Set(object) as 8.0 and replaces the
			// default 7.
			q.Set(8);
			Assert.Equal(8, q[new object[0]].Dbl);

			var r = engine.GetParameter("r");
			Assert.True(r.IsSymbolic);
			r.Set("text");
			Assert.Equal(Type.STRING, r.Get().Type);
			Assert.Equal("text", r.Get().Str);

			var m = engine.GetParameter("m");
			// With rows u,v and columns a,b,c, data row v holds 21, 22, 23, and transpose stores
			// them at (a, v), (b, v), (c, v). So m["c", "v"] is 23 and m[(b, u)] is 12.
			m.SetValues(new[] { "u", "v" }, new[] { "a", "b", "c" }, new double[] { 11, 12, 13, 21, 22, 23 }, true);
			Assert.Equal(23, m["c", "v"].Dbl);
			Assert.Equal(12, m[new Tuple("b", "u")].Dbl);
			m.SetValues(new[] { new Tuple("a", "u") }, new double[] { 5 });
			Assert.Equal(5, engine.GetValue("m['a','u']").Dbl);
		}
	}

	[Fact]
	public void SetsHoldMembersAndIndexedInstances()
	{
		using (var engine = new SELVONEX())
		{
			engine.Eval("set S; set L dimen 2; set K; set M {K}; set LINK within {K, K};");
			var s = engine.GetSet("S");
			s.SetValues(new[] { "x", "y" });
			Assert.Equal(1, s.Arity);
			Assert.Equal(2, s.Size);
			Assert.True(s.Contains(new Tuple("y")));
			Assert.False(s.Contains(new Tuple("z")));

			var l = engine.GetSet("L");
			// A dimen 2 set takes two-element tuples that mix a string and a number.
			l.SetValues(new[] { new Tuple("x", 1), new Tuple("y", 2) });
			Assert.Equal(2, l.Arity);
			Assert.True(l.Contains(new Tuple("y", 2)));

			engine.Eval("data; set K := k1 k2; set M[k1] := a b c; set M[k2] := d;");
			var m = engine.GetSet("M");
			// M is indexed over K, so k1 and k2 each own a separate instance.
			Assert.Equal(2, m.NumInstances);
			Assert.Equal(3u, m.Get("k1").size());
			Assert.Equal(1u, m.Get("k2").getValues().getNumRows());

			var link = engine.GetSet("LINK");
			link.SetValues(new[] { new Tuple("k1", "k2") });
			Assert.Equal(2, link.Arity);
			Assert.True(link.Contains(new Tuple("k1", "k2")));
		}
	}

	[Fact]
	public void ModelDefinedValuesAndExpressionsAreComputed()
	{
		using (var engine = new SELVONEX())
		{
			engine.Eval("set PROD; param rate {PROD}; param avail; var Make {PROD};");
			// With avail 40 and rates bands 200, coils 140, hours is 80 and speed is 20 and 14.
			// Only bands passes rate > 150, so BIG has one member.
			engine.Eval("param hours := 2 * avail; param speed {p in PROD} := rate[p] / 10; set BIG := {p in PROD: rate[p] > 150};");
			engine.Eval("data; set PROD := bands coils; param rate := bands 200 coils 140; param avail := 40;");
			Assert.Equal(80, engine.GetParameter("hours").Get().Dbl);
			Assert.Equal(14, engine.GetParameter("speed").Get("coils").Dbl);
			Assert.Equal(new[] { 20.0, 14.0 }, engine.GetParameter("speed").Select(v => v.Dbl));
			Assert.Equal(1, engine.GetSet("BIG").Size);
			Assert.Equal(340, engine.GetValue("sum {p in PROD} rate[p]").Dbl);
			Assert.Contains("card(BIG) + 1 = 2", engine.GetOutput("display card(BIG) + 1;"));
			// Raising coils to 160 recomputes BIG, which then holds both products.
			engine.Eval("let rate['coils'] := 160;");
			Assert.Equal(2, engine.GetSet("BIG").Size);
			// An expression over variables is not accepted by GetValue, and the raised message
			// contains "does not support".
			Assert.Contains("does not support", Assert.Throws<SELVONEXException>(() => engine.GetValue("sum {p in PROD} Make[p]")).Message);
		}
	}

	[Fact]
	public void ModelAndDataFilesAreReadFromTheEngineDirectory()
	{
		using (var engine = new SELVONEX())
		{
			// Cd returns the directory it moved to, and the relative names given to Read and
			// ReadData are resolved against it.
			Assert.Equal(DataDir, engine.Cd(DataDir));
			engine.Read("diet.mod");
			engine.ReadData("diet.dat");
			Assert.Equal(3, engine.GetParameter("cost")["milk"].Dbl);
			Assert.Equal(3, engine.GetParameter("amt")["B", "milk"].Dbl);
			Assert.Equal(2, engine.GetSet("FOOD").Size);

			// After Reset the same files load again through model and data statements passed to
			// Eval.
			engine.Reset();
			engine.Eval("model diet.mod; data diet.dat;");
			Assert.Equal(6, engine.GetParameter("n_min")["B"].Dbl);
		}
	}

	[Fact]
	public void EntitiesAreFoundByNameAndListed()
	{
		using (var engine = new SELVONEX())
		{
			engine.Read(Path.Combine(DataDir, "diet.mod"));
			Assert.IsType<Variable>(engine.GetEntity("Buy"));
			Assert.IsType<Constraint>(engine.GetEntity("Need"));
			Assert.IsType<Objective>(engine.GetEntity("Total_Cost"));
			Assert.IsType<Set>(engine.GetEntity("FOOD"));
			Assert.Equal(new[] { "cost", "amt", "n_min" }, engine.GetParameters().AsArray().Select(p => p.Name));
			Assert.Equal(2, engine.GetSets().Size);
			Assert.Equal("Buy", engine.GetVariables().AsArray().Single().Name);
			Assert.Single(engine.GetConstraints().AsArray());
			Assert.Single(engine.GetObjectives().AsArray());
			var amt = engine.GetParameter("amt");
			Assert.Equal(2, amt.Indexarity);
			Assert.Equal(new[] { "NUTR", "FOOD" }, amt.IndexingSets);
			Assert.False(amt.IsScalar);
			Assert.StartsWith("param amt", amt.ToString());
			Assert.Throws<SELVONEXException>(() => engine.GetEntity("nothing"));
			// A typed getter given the name of an entity of another kind raises.
			Assert.Throws<SELVONEXException>(() => engine.GetVariable("cost"));
		}
	}

	[Fact]
	public void VariantsCompareAndEqualAcrossKinds()
	{
		var number = new Variant(2);
		var text = new Variant("2");
		Assert.Equal(Type.NUMERIC, number.Type);
		Assert.Equal("2", number.ToString());
		// A number and a string with the same text are not equal, while a Variant equals a
		// VariantRef holding the same number.
		Assert.NotEqual(number, text);
		Assert.True(number.Equals(new VariantRef(2)));
		// A number orders before a string, and numbers compare by value, so 10 is greater than 9.
		Assert.True(number.CompareTo(text) < 0);
		Assert.True(new Variant(10).CompareTo(new Variant(9)) > 0);
		Assert.True(number.Compare(new Variant("a"), new Variant("b")) < 0);
		// The nested tuple's element is spread into the outer tuple, which prints as (a, 1).
		Assert.Equal("(a, 1)", new Tuple(new Tuple("a"), 1).ToString());
	}

	[Fact]
	public void ResetForgetsModelAndData()
	{
		using (var engine = new SELVONEX())
		{
			engine.Eval("param p := 1;");
			engine.Reset();
			// Reset drops the declaration of p, so the name can be declared again as a set.
			Assert.Throws<SELVONEXException>(() => engine.GetParameter("p"));
			engine.Eval("set p;");
			Assert.Equal(1, engine.GetSet("p").Arity);
		}
	}

	[Fact]
	public void BadSubscriptsValuesFilesAndNamesRaise()
	{
		using (var engine = new SELVONEX())
		{
			engine.Eval("set S; param p {S}; param n; data; set S := a b;");
			var p = engine.GetParameter("p");
			// z is not a member of S, so the message names a subscript outside the set; a
			// two-element subscript does not fit the one-dimensional p.
			Assert.Contains("outside", Assert.Throws<SELVONEXException>(() => p.Set(new Tuple("z"), 1)).Message);
			Assert.Throws<SELVONEXException>(() => p.Set(new Tuple("a", "b"), 1));
			Assert.Throws<SELVONEXException>(() => engine.GetParameter("n").Set("text"));
			Assert.Throws<SELVONEXException>(() => engine.ReadData("missing.dat"));
			Assert.Throws<SELVONEXException>(() => engine.Eval("data; param undeclared := 1;"));
		}
	}
}
