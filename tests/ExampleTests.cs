/*
 * Runs Program.Main with the console redirected to a string and compares the three printed lines
 * exactly, trailing spaces and newlines included.
 */
using System;
using System.IO;
using Xunit;

public class ExampleTests {
	[Fact]
	public void ExampleRunsEachJob() {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main();
		Assert.Equal("Round 2: log panel shown False, fight 7, sent inquiresFight 7 0\n"
			+ "turned 180, running True, body Prefabs/component/fight/Fbx/10003_BODY_03\n"
			+ "hidden shown hidden shown hidden \n", output.ToString());
	}
}
