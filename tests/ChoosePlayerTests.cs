/*
 * Runs Program.Main with the given arguments, captures its console output and checks the two
 * labels and six ship lock lines it prints.
 */
using System;
using System.IO;
using Xunit;

public class ChoosePlayerTests {
	private static string[] Run (params string[] args) {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString().Split(Environment.NewLine);
	}

	[Fact]
	public void LabelsFollowSavedLanguage () {
		Assert.Equal(new[] { "Back", "Spaceship Selection" }, Run("EN")[..2]);
		Assert.Equal(new[] { "Retour", "Choix du vaisseau" }, Run("en")[..2]);
	}

	[Fact]
	public void ShipsUnlockOnlyAfterThreeMedals () {
		// The medal arguments become level1Medal to level5Medal, and the slice skips the two label
		// lines.
		Assert.Equal(new[] { "Ship 1: unlocked", "Ship 2: unlocked", "Ship 3: unlocked", "Ship 4: locked", "Ship 5: locked", "Ship 6: unlocked" }, Run("EN", "3", "3", "2", "0", "3")[2..8]);
	}
}
