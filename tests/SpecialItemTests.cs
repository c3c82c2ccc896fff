/*
 * Checks that each special item type survives a save and load through SaveLoad.RoundTrip. Every
 * test fills the trigger, target and description fields that all these items share and hands them
 * to AssertKeys. It then checks the fields particular to that item. Nested objects such as
 * MKeyList, selDirection and ItemMovement are checked only for their type. GameObject fields and
 * collections are compared with the objects that were saved.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class SpecialItemTests
{
	// trigger, target and description, which every special item saves.
	static void AssertKeys(MKeyList trigger, MKeyListTarget target, string description)
	{
		// Only the types of trigger and target are checked, so default-constructed lists pass even
		// if they come back empty.
		Assert.IsType<MKeyList>(trigger);
		Assert.IsType<MKeyListTarget>(target);
		// Every test saves the description "special", so any other text means the field was not
		// restored.
		Assert.Equal("special", description);
	}

	[Fact]
	public void SpecialItemCleansingFlameComesBackWithEveryField()
	{
		// Two ItemMovement entries are saved, so the final check sees that the count is kept as
		// well as the element type.
		var saved = new SpecialItemCleansingFlame { tilesUsed = 3, trigger = new MKeyList(), target = new MKeyListTarget(), description = "special", value = 6, item = new GameObject(), itemMovement = new List<ItemMovement> { new ItemMovement(), new ItemMovement() } };
		var loaded = SaveLoad.RoundTrip(saved, new SpecialItemCleansingFlame());
		Assert.Equal(3, loaded.tilesUsed);
		AssertKeys(loaded.trigger, loaded.target, loaded.description);
		Assert.Equal(6, loaded.value);
		// Assert.Same requires the loaded item to be the saved GameObject instance itself, not a
		// copy.
		Assert.Same(saved.item, loaded.item);
		Assert.Equal(new[] { typeof(ItemMovement), typeof(ItemMovement) }, loaded.itemMovement.Select(m => m.GetType()));
	}

	[Fact]
	public void SpecialItemCramComesBackWithEveryField()
	{
		var saved = new SpecialItemCram { type = "Food", areas = new[] { "left", "right" }, areaDistance = 2, directionalOverride = true, overrideDirection = new selDirection(), trigger = new MKeyList(), target = new MKeyListTarget(), description = "special", value = 2.5f };
		var loaded = SaveLoad.RoundTrip(saved, new SpecialItemCram());
		Assert.Equal("Food", loaded.type);
		// Compared element by element, so both area names must come back in the order left, right.
		Assert.Equal(saved.areas, loaded.areas);
		Assert.Equal(2, loaded.areaDistance);
		Assert.True(loaded.directionalOverride);
		// The override direction is checked for its type only, not for which direction it holds.
		Assert.IsType<selDirection>(loaded.overrideDirection);
		AssertKeys(loaded.trigger, loaded.target, loaded.description);
		Assert.Equal(2.5f, loaded.value);
	}

	[Fact]
	public void SpecialItemDoublePoisonComesBackWithEveryField()
	{
		var loaded = SaveLoad.RoundTrip(new SpecialItemDoublePoison { trigger = new MKeyList(), target = new MKeyListTarget(), description = "special" }, new SpecialItemDoublePoison());
		AssertKeys(loaded.trigger, loaded.target, loaded.description);
	}

	[Fact]
	public void SpecialItemRemoveStatusEffectsComesBackWithEveryField()
	{
		var loaded = SaveLoad.RoundTrip(new SpecialItemRemoveStatusEffects { trigger = new MKeyList(), target = new MKeyListTarget(), description = "special" }, new SpecialItemRemoveStatusEffects());
		AssertKeys(loaded.trigger, loaded.target, loaded.description);
	}

	[Fact]
	public void SpecialItemSpawnComesBackWithTheSameRewardItems()
	{
		// An array of two lists, each holding two GameObjects. Assert.Equal walks both levels, so
		// every list and every object in it must match the saved one in order.
		var rewards = new[] { new List<GameObject> { new GameObject(), new GameObject() }, new List<GameObject> { new GameObject(), new GameObject() } };
		var loaded = SaveLoad.RoundTrip(new SpecialItemSpawn { rewardItems = rewards, trigger = new MKeyList(), target = new MKeyListTarget(), description = "special" }, new SpecialItemSpawn());
		Assert.Equal(rewards, loaded.rewardItems);
		AssertKeys(loaded.trigger, loaded.target, loaded.description);
	}

	[Fact]
	public void SpecialItemToteComesBackWithEveryField()
	{
		// The exact float comparison of 0.25f is reliable because 0.25 is exactly representable in
		// binary.
		var loaded = SaveLoad.RoundTrip(new SpecialItemTote { type = "Bag", trigger = new MKeyList(), target = new MKeyListTarget(), description = "special", value = 0.25f }, new SpecialItemTote());
		Assert.Equal("Bag", loaded.type);
		AssertKeys(loaded.trigger, loaded.target, loaded.description);
		Assert.Equal(0.25f, loaded.value);
	}

	[Fact]
	public void SpecialItemUniqueComesBackWithTheSamePrefabs()
	{
		var prefabs = new[] { new GameObject(), new GameObject() };
		var loaded = SaveLoad.RoundTrip(new SpecialItemUnique { prefabs = prefabs, type = "Relic", trigger = new MKeyList(), target = new MKeyListTarget(), description = "special", value = 4 }, new SpecialItemUnique());
		// Each loaded prefab is compared in order with the element at the same position in the
		// saved array.
		Assert.Equal(prefabs, loaded.prefabs);
		Assert.Equal("Relic", loaded.type);
		AssertKeys(loaded.trigger, loaded.target, loaded.description);
		Assert.Equal(4, loaded.value);
	}

	[Fact]
	public void SpecialItemPochetteComesBackWithEveryField()
	{
		var loaded = SaveLoad.RoundTrip(new specialItemPochette { effect = 2, trigger = new MKeyList(), target = new MKeyListTarget(), description = "special", value = 8 }, new specialItemPochette());
		Assert.Equal(2, loaded.effect);
		AssertKeys(loaded.trigger, loaded.target, loaded.description);
		Assert.Equal(8, loaded.value);
	}
}
