/*
 * Checks that an engine accepts declarations and describes itself, and that a rejected declaration
 * raises an error with a message and line number. After that error the failed name stays
 * undeclared, and the engine keeps accepting new input.
 */
using selvonex;
using Xunit;

public class StartTests
{
	[Fact]
	public void EngineAcceptsDeclarationsAndDescribesItself()
	{
		using (var engine = new SELVONEX())
		{
			engine.Eval("set S; param p {S}; var x {S} >= 0;");
			Assert.Contains("selvonex", engine.ToString());
			Assert.Equal(new[] { "S" }, engine.GetParameter("p").IndexingSets);
		}
	}

	[Fact]
	public void RejectedDeclarationThrowsAndEngineGoesOn()
	{
		using (var engine = new SELVONEX())
		{
			engine.Eval("set S;");
			var e = Assert.Throws<SELVONEXException>(() => engine.Eval("param p {S} >= ;"));
			Assert.False(string.IsNullOrEmpty(e.Message));
			Assert.Equal(1, e.LineNumber);
			Assert.Throws<SELVONEXException>(() => engine.GetParameter("p"));
			engine.Eval("param p {S} >= 0;");
			Assert.Equal(1, engine.GetParameter("p").Indexarity);
		}
	}
}
