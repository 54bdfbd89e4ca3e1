/*
 * Tests output, error and option handling of the Selvonex engine. A Recorder collects whatever the
 * engine sends to its output and error handlers. The cases check options, display, show and expand
 * text, routing of errors and warnings, and async evaluation with its callback.
 */
using System.Collections.Generic;
using System.Threading;
using selvonex;
using selvonex.com;
using Xunit;

public class OutputTests
{
	/// <summary>
	/// Implements both handler interfaces, so one instance can serve as output and error handler
	/// and its three lists can be checked after each call.
	/// </summary>
	private class Recorder : IOutputHandler, IErrorHandler
	{
		public readonly List<(Kind, string)> Printed = new List<(Kind, string)>();
		public readonly List<SELVONEXException> Errors = new List<SELVONEXException>();
		public readonly List<SELVONEXException> Warnings = new List<SELVONEXException>();

		public void Output(Kind kind, string msg) => Printed.Add((kind, msg));

		public void Error(SELVONEXException e) => Errors.Add(e);

		public void Warning(SELVONEXException e) => Warnings.Add(e);
	}

	[Fact]
	public void OptionsAreSetAndReadBack()
	{
		using (var engine = new Selvonex())
		{
			engine.SetOption("a", 3);
			engine.SetOption("b", 2.5);
			engine.SetOption("c", true);
			engine.SetOption("d", "text");
			engine.Eval("option e 5;");
			Assert.Equal(3, engine.GetIntOption("a"));
			Assert.Equal(2.5, engine.GetDblOption("b"));
			Assert.True(engine.GetBoolOption("c"));
			Assert.Equal("text", engine.GetOption("d"));
			// Through the SELVONEX type, an option set by an option statement reads back as an
			// int, and an absent double option gives null. The Selvonex calls below throw instead,
			// for an absent option or non-numeric text.
			Assert.Equal(5, ((SELVONEX)engine).GetIntOption("e"));
			Assert.Contains("option e 5", engine.GetOutput("option e;"));
			Assert.Null(engine.GetOption("absent"));
			Assert.Null(((SELVONEX)engine).GetDblOption("absent"));
			Assert.False(engine.OptionExists("absent"));
			Assert.Throws<System.InvalidOperationException>(() => engine.GetIntOption("absent"));
			Assert.Throws<SELVONEXException>(() => engine.GetIntOption("d"));
		}
	}

	[Fact]
	public void DisplayShowAndExpandPrintTheModel()
	{
		using (var engine = SolveTests.Diet())
		{
			engine.Solve();
			using (var routed = new Selvonex())
			{
				var recorder = new Recorder();
				routed.SetOutputHandler(recorder);
				routed.Eval("var x; s.t. c: 2 * x >= 1;");
				routed.Expand(routed.GetConstraint("c"));
				// Expand sends the expanded constraint to the output handler tagged Kind.EXPAND
				// instead of returning it.
				Assert.Equal((Kind.EXPAND, "c: 2*x >= 1;\n"), recorder.Printed[0]);
			}
			Assert.Contains("bread 3", engine.GetOutput("display Buy;"));
			Assert.Contains("Total_Cost = 9", engine.GetOutput("display Total_Cost;"));
			Assert.StartsWith("var Buy {FOOD} >= 0;", engine.GetOutput("show Buy;"));
			Assert.Contains(">= 6;", engine.GetOutput("expand Need;"));
			// Expanding a variable lists its coefficient in the objective and in each constraint
			// it appears in.
			Assert.Contains("Buy[milk]: 3*Total_Cost + 1*Need[A] + 3*Need[B];", engine.GetOutput("expand Buy;"));
		}
	}

	[Fact]
	public void SelvonexRoutesOutputAndErrorsToHandlers()
	{
		using (var engine = new Selvonex())
		{
			var recorder = new Recorder();
			engine.SetOutputHandler(recorder);
			engine.SetErrorHandler(recorder);
			engine.Eval("set S; param p {S}; data; set S := a; param p := a 2;");
			engine.Display("p");
			engine.Show(engine.GetParameter("p"));
			// The malformed declaration reaches the error handler once without throwing out of
			// Eval, so the assertions after it still run.
			engine.Eval("param q {S} >= ;");
			Assert.Equal(new[] { Kind.DISPLAY, Kind.SHOW }, recorder.Printed.ConvertAll(o => o.Item1));
			Assert.Contains("a 2", recorder.Printed[0].Item2);
			Assert.Single(recorder.Errors);
			// With the handler cleared, the next display is not recorded and the count stays at 2.
			engine.SetOutputHandler(null);
			engine.Display("p");
			Assert.Equal(2, recorder.Printed.Count);
		}
	}

	[Fact]
	public void WarningsReachTheErrorHandlerOnlyWhenRouted()
	{
		using (var engine = new Selvonex())
		{
			var recorder = new Recorder();
			engine.SetOutputHandler(recorder);
			engine.SetErrorHandler(recorder);
			// x >= 0 and x <= -1 cannot both hold, so the solve issues a warning, which before
			// routing appears only in printed output.
			engine.Eval("var x >= 0; minimize o: x; s.t. c: x <= -1;");
			engine.Solve();
			Assert.Empty(recorder.Warnings);
			Assert.Contains(recorder.Printed, o => o.Item2.Contains("Warning"));
			engine.EnableErrorAndWarningRouting();
			engine.Solve();
			Assert.Single(recorder.Warnings);
		}
	}

	[Fact]
	public void AsyncEvalRunsItsCallbackAfterTheWork()
	{
		using (var engine = new Selvonex())
		{
			var recorder = new Recorder();
			engine.SetErrorHandler(recorder);
			using (var done = new ManualResetEventSlim())
			{
				engine.EvalAsync("param p; let p := 3;", done.Set);
				Assert.True(done.Wait(10000));
				Assert.Equal(3, engine.GetParameter("p").Get().Dbl);
				done.Reset();
				// Declaring p a second time fails; the error goes to the error handler and the
				// callback still fires.
				engine.EvalAsync("param p;", done.Set);
				Assert.True(done.Wait(10000));
				Assert.Single(recorder.Errors);
			}
		}
	}
}
