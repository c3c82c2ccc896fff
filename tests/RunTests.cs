/*
 * Checks that run configuration and player statistics survive a save and load through
 * SaveLoad.RoundTrip. Daily builds one fully filled RunType, including a private field set by
 * reflection. AssertDaily checks every one of those values on the loaded object. The same pair is
 * reused wherever a RunType is nested inside another saved object.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

public class RunTests
{
	/// <summary>
	/// requiredToUnlock is non-public, so these tests can only set and read it through reflection;
	/// the lookup runs once for the class.
	/// </summary>
	static readonly FieldInfo requiredToUnlock = typeof(RunType).GetField("requiredToUnlock", BindingFlags.NonPublic | BindingFlags.Instance);

	static RunType Daily()
	{
		var run = new RunType { name = "Daily", runTypeLanguageKey = "run_daily", validForCharacters = new List<string> { "Purse", "Tote" }, runProperties = new RunProperties() };
		// Set to true, the opposite of the bool default, so a loaded object that kept its default
		// fails the check in AssertDaily.
		requiredToUnlock.SetValue(run, true);
		return run;
	}

	static void AssertDaily(RunType loaded)
	{
		Assert.Equal("Daily", loaded.name);
		Assert.Equal("run_daily", loaded.runTypeLanguageKey);
		Assert.Equal(true, requiredToUnlock.GetValue(loaded));
		// Compared element by element in order, so the list must come back as Purse then Tote.
		Assert.Equal(new[] { "Purse", "Tote" }, loaded.validForCharacters);
		Assert.IsType<RunProperties>(loaded.runProperties);
	}

	[Fact]
	public void RunTypeComesBackWithEveryFieldAndItsName()
	{
		AssertDaily(SaveLoad.RoundTrip(Daily(), new RunType()));
	}

	[Fact]
	public void RunTypeManagerComesBackWithRunTypesHoldingTheSavedValues()
	{
		// runType and standardRunType get separate Daily objects, and each is checked in full, so
		// both nested run types must be restored.
		var loaded = SaveLoad.RoundTrip(new RunTypeManager { runType = Daily(), standardRunType = Daily(), runProperties = new RunProperties() }, new RunTypeManager());
		AssertDaily(loaded.runType);
		AssertDaily(loaded.standardRunType);
		Assert.IsType<RunProperties>(loaded.runProperties);
	}

	[Fact]
	public void MissionsComeBackWithTheSameRewards()
	{
		var rewards = new List<MissionReward> { new MissionReward(), new MissionReward() };
		var loaded = SaveLoad.RoundTrip(new Missions { dungeonLevels = 5, runTypeLanguageKey = "mission", runTypeNumber = 2, validForCharacter = 1, rewards = rewards, runProperties = new RunProperties() }, new Missions());
		Assert.Equal(5, loaded.dungeonLevels);
		Assert.Equal("mission", loaded.runTypeLanguageKey);
		Assert.Equal(2, loaded.runTypeNumber);
		Assert.Equal(1, loaded.validForCharacter);
		// The reward list is compared element by element with the saved list, using the elements'
		// own equality.
		Assert.Equal(rewards, loaded.rewards);
		Assert.IsType<RunProperties>(loaded.runProperties);
	}

	[Fact]
	public void PlayerStatTrackingComesBackWithEveryField()
	{
		var loaded = SaveLoad.RoundTrip(new PlayerStatTracking { gamesSavedandLoaded = 12, stats = new[] { new PlayerStat(), new PlayerStat() } }, new PlayerStatTracking());
		Assert.Equal(12, loaded.gamesSavedandLoaded);
		Assert.Equal(new[] { typeof(PlayerStat), typeof(PlayerStat) }, loaded.stats.Select(s => s.GetType()));
	}
}
